/*
 * Drives a full-screen window for issuing a paper identity card to one citizen. On initialization
 * it uses the REST service to load parameters, citizen and address data, the citizen's latest
 * card, notes and pending certification practices. From these it sets flags, copies data into
 * Model, appends captions to SelectableTabs and repeatedly overwrites SelectedTab. The tab body is
 * a DynamicComponent whose type and parameters are chosen by the selected caption, so captions
 * must match exactly across SelectableTabs, SelectedTabShow, GetParameters and RenderForm. Issuing
 * goes from Genera to KeepGenerating, either directly or through the confirm popup, then to an
 * insert endpoint, and ends in a print-confirmation modal whose choice ConfirmStampa posts as the
 * card's new state.
 */
using DevExpress.Blazor;

using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.NumeratoriProcedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.Report;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.CartaIdentita;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.SearchFilter;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using System.Linq.Expressions;


namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Certificazione.FormEmettiCartaIdentita
{
    /// <summary>
    /// The component renders entirely from BuildRenderTree. State changed in handlers reaches the
    /// screen through the re-render that follows an EventCallback, or through an explicit
    /// StateHasChanged.
    /// </summary>
    public class FormEmettiCI : ComponentBase
    {
        /// <summary>
        /// Every server read and write in this component goes through this service, via Get,
        /// GetString, GetValueType, Post and PostAndGetString.
        /// </summary>
        [Inject]
        private WebApplication.Common.Services.RestAPI Apis { get; set; }

        /// <summary>
        /// Feeds the window's Visible parameter. The window's VisibleChanged callback writes back
        /// only to this local copy, so the parent's value wins again at its next render.
        /// </summary>
        [Parameter]
        public bool IsVisible { get; set; }
        /// <summary>
        /// Citizen whose card is issued. The citizen combo box is enabled only when this is zero,
        /// and InitializeComponent invokes Close when it is zero.
        /// </summary>
        [Parameter]
        public int IdCittadino { get; set; }
        /// <summary>
        /// Invoked by the header's back button and by InitializeComponent when IdCittadino is zero.
        /// </summary>
        [Parameter]
        public EventCallback Close { get; set; }
        /// <summary>
        /// True for the whole of OnInitializedAsync. While it is set, the Loader shows and
        /// RenderTabs leaves out the DynamicComponent, so tab components never see half-loaded
        /// data.
        /// </summary>
        protected bool IsLoading { get; set; }
        /// <summary>
        /// Validity in years, sent to the expiry endpoint by ValidateDataEmissione. It starts from
        /// the parameters table and is then replaced by HandleSelectedCittadino according to the
        /// citizen's age.
        /// </summary>
        private short AnniValidità { get; set; }
        /// <summary>
        /// These three codes come from the parameters table. They are compared with the citizen's
        /// citizenship code and current marital status code.
        /// </summary>
        private string CittadinanzaItaliana { get; set; }
        private string CodiceConiugato { get; set; }
        private string CodiceVedovanza { get; set; }
        protected bool FiltraLottiUtente { get; set; }
        /// <summary>
        /// Set to true once a previous card with a non-zero citizen id has been loaded.
        /// </summary>
        protected bool OldCartaNumeroObbligatorio { get; set; }
        protected bool IsOldCartaStatoVisible { get; set; }
        protected bool IsRiportaCognomeMaritoEnabled { get; set; }
        protected bool IsRiportaStatoCivileEnabled { get; set; }
        protected bool CheckAssensoGenitori { get; set; }
        protected bool CheckRiportaGenitori { get; set; }
        /// <summary>
        /// Shows MessageRevoca as a heading under the Genera e Stampa button.
        /// </summary>
        protected bool IsMessageRevocaVisible { get; set; }
        /// <summary>
        /// Set when the previous card has not yet expired and is Emessa or RiprodottaCODA. Together
        /// with IsMotivoRevocaObbligatorio it decides which insert endpoint KeepGenerating uses.
        /// </summary>
        protected bool IsVecchiaCartaDaRevocare { get; set; }
        /// <summary>
        /// Both values are passed to the old-card tab. They are set only when the previous card
        /// qualifies as a duplicate or for proroga.
        /// </summary>
        protected bool IsDuplicatoDisponibile { get; set; }
        protected bool IsRinnovaEnabled { get; set; }
        /// <summary>
        /// Starts true and is cleared only when CaricaNote finds a blocking note. It gates both the
        /// Genera e Stampa button and the first check in Genera.
        /// </summary>
        protected bool IsEmettiEnabled { get; set; } = true;
        /// <summary>
        /// When true, CaricaNote checks the citizen's non-expatriation notes and sets
        /// Model.ValidaEspatrio. It is switched off again if such a note exists.
        /// </summary>
        protected bool IsCheckEspatrioEnabled { get; set; }
        protected bool IsCheckCognomeMaritoEnabled { get; set; }
        /// <summary>
        /// These three flags are set by HandleSelectedCittadino from the birth date. Genera reads
        /// them to demand parental assent, and under 14 to offer reporting the parents.
        /// </summary>
        protected bool IsNecessarioAssenso { get; set; }
        protected bool IsAssensoGenitoriVisible { get; set; }
        protected bool IsRiportaGenitoriVisible { get; set; }
        /// <summary>
        /// Set only in the adult branch of HandleSelectedCittadino. While it is set, Genera refuses
        /// to continue until Model.DichiarazioneDonazioneOrgani has a value.
        /// </summary>
        protected bool isDonazioneOrganiEnabled { get; set; }
        /// <summary>
        /// One popup flag and one text are shared by every message, so a later message replaces an
        /// earlier one. InitializeComponent runs CaricaNote before HandlePratiche, so a citizen
        /// with both blocking notes and practices sees only the practices text.
        /// </summary>
        protected bool isPopUpVisible { get; set; }
        protected bool isStampaPopUpVisible { get; set; }
        /// <summary>
        /// Opened by Genera for a citizen under 14 without parent data. Its Confirm runs
        /// KeepGenerating, which closes it again.
        /// </summary>
        protected bool IsCloseConfirmPopUpVisible { get; set; }
        protected bool IsDetailCittadinoAnagrafeOpen { get; set; }
        /// <summary>
        /// Sent to the new-card tab and also written as the button's HTML form attribute, so the
        /// Genera e Stampa button submits the form that carries this id.
        /// </summary>
        protected string FormId { get; set; } = "EmettiCartaIdentitàForm";
        /// <summary>
        /// When true, the detail row is left out of the layout and the header is rendered disabled,
        /// leaving the space to the tab area.
        /// </summary>
        protected bool IsTableExpanded { get; set; }
        /// <summary>
        /// Opened by KeepGenerating after a successful insert and closed by ConfirmStampa once a
        /// print state has been chosen.
        /// </summary>
        protected bool IsStampaConfermaFormVisible { get; set; }
        /// <summary>
        /// Stays null until a radio button is picked. ConfirmStampa refuses to proceed while it is
        /// null.
        /// </summary>
        protected StatusStampa? StatoStampa { get; set; }
        /// <summary>
        /// Either the server-composed address text or a fixed not-available message. It is shown
        /// read-only in the form.
        /// </summary>
        private string IndirizzoCittadino { get; set; } = "";
        /// <summary>
        /// The card being issued. It is bound to the forms, filled during initialization and posted
        /// as is to the insert endpoints.
        /// </summary>
        protected CartaIdentitaDTO Model { get; set; } = new CartaIdentitaDTO();
        /// <summary>
        /// Holds fields copied from the previous card. Its Numero becomes NumeroDaRevocare when
        /// issuing with revocation.
        /// </summary>
        protected CartaIdentitaDTO OldModel { get; set; } = new CartaIdentitaDTO();
        /// <summary>
        /// The raw previous-card data, passed to the old-card tab as VecchiDati.
        /// </summary>
        protected DatiCartaIdentitaDTO VecchiaCartaDati { get; set; } = new DatiCartaIdentitaDTO();
        protected CittadinoAnagrafeSimpleRowDTO SelectedCittadino { get; set; } = new CittadinoAnagrafeSimpleRowDTO();
        protected CittadinoAnagrafeDTO CittadinoAnagrafe { get; set; } = new CittadinoAnagrafeDTO();
        protected IBrowserFile LoadedPhoto { get; set; }
        protected IBrowserFile LoadedSignature { get; set; }
        /// <summary>
        /// InitializeComponent sets this to false before examining the previous card. It becomes
        /// true again only when that card has more than 180 days of validity left.
        /// </summary>
        protected bool IsMotivoRevocaObbligatorio { get; set; } = true;
        protected bool IsMotivoRevocaVisible { get; set; } = true;
        protected bool IsMotivoRevocaSorted { get; set; } = true;
        /// <summary>
        /// A readable label for the previous card's organ-donation declaration, shown on the
        /// old-card tab.
        /// </summary>
        protected string OldDichiarazioneOrgani { get; set; } = "";
        /// <summary>
        /// Id of the latest card as returned by the server. An empty or null value means no card
        /// was found and the old-card lookup is skipped.
        /// </summary>
        protected string LastCartaIdentitaId { get; set; } = "";
        protected string MessageRevoca { get; set; } = "";
        protected string PopUpText { get; set; } = "";
        protected string StampaPopUpText { get; set; } = "";
        /// <summary>
        /// Each key is the tab count at the moment of insertion, and the value is the caption used
        /// for routing. Tabs are appended in this order: new card 0, old card 1, old digital record
        /// 2, then notes and practices. With both present, notes get 3 and practices get 4; with
        /// practices alone, practices get 3.
        /// </summary>
        protected Dictionary<int, string> SelectableTabs = new Dictionary<int, string>
        {
            { 0, "Nuova Carta d'Identità" },
        };
        /// <summary>
        /// A default KeyValuePair has a null Value. A null caption matches no case, so it renders
        /// NuovaCI with an empty parameter set.
        /// </summary>
        public KeyValuePair<int, string> SelectedTab { get; set; }
        /// <summary>
        /// Search flags passed unchanged to the citizen combo box.
        /// </summary>
        protected FlagRicercaCittadino CittadinoFlags = new FlagRicercaCittadino
        {
            AIREDecedutoStato = false,
            AIREDecedutoVincolo = true,
            APRDecedutoStato = false,
            APRDecedutoVincolo = true,
            APRResidenteStato = true,
            APRResidenteVincolo = false,
            APRTemporaneoStato = false,
            APRTemporaneoVincolo = false
        };


        /// <summary>
        /// Tab selection follows the order of the steps, and the last assignment wins. The result
        /// is practices if any exist, else notes, else the old card when it needs attention, else
        /// the new card.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            IsLoading = true;

            // Only the new-card tab exists at this point, so it is the starting selection.
            SelectedTab = SelectableTabs.FirstOrDefault();

            // Report lookups run before any citizen data is loaded.
            await InitializeFotoFirma();
            await InitializeComponent();

            // Clearing the flag lets RenderTabs create the tab component, now with complete data.
            IsLoading = false;
        }
        /// <summary>
        /// Each form edit is passed through CustomUtils.OnItemUpdating, whose returned model
        /// replaces Model before the re-render.
        /// </summary>
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            Model = CustomUtils.OnItemUpdating(Model,pair);
            StateHasChanged();
        }
        /// <summary>
        /// Called by the tab strip. The next render recomputes both the component type and its
        /// parameters for the new caption.
        /// </summary>
        protected void HandleSelectedTab(KeyValuePair<int,string> selected)
        {
            SelectedTab = selected;
            StateHasChanged();
        }
        /// <summary>
        /// Builds a namespace-qualified type name from the caption. Type.GetType searches only the
        /// calling assembly and the core library for a name without an assembly part, and returns
        /// null on a miss. The null-forgiving operator does not guard against that. Both old-card
        /// captions resolve to VecchiaCI, but GetParameters gives each its own set.
        /// </summary>
        private Type SelectedTabShow()
        {
            var path = "Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Certificazione.FormEmettiCartaIdentita.TableView";
            switch(SelectedTab.Value)
            {
                case "Nuova Carta d'Identità":
                return Type.GetType($"{path}.NuovaCI")!;
                case "Vecchia Carta d'Identità":
                return Type.GetType($"{path}.VecchiaCI")!;
                case "Vecchio Cartellino Digitale":
                return Type.GetType($"{path}.VecchiaCI")!; 
                case "Note al Cittadino":
                return Type.GetType($"{path}.NoteCittadinoCI")!;
                case "Pratiche in Corso":
                return Type.GetType($"{path}.PraticheInCorsoCI")!;
                default:
                return Type.GetType($"{path}.NuovaCI")!;
            }
            
        }
        /// <summary>
        /// Builds a fresh dictionary on every render, so values are snapshots of the current
        /// fields. Each key must name a parameter of the target component, because DynamicComponent
        /// throws for a name the component does not declare.
        /// </summary>
        private IDictionary<string,object> GetParameters()
        {
            switch(SelectedTab.Value)
            {
                case "Nuova Carta d'Identità":
                // The callbacks below are created with this component as receiver, so invoking
                // them from the tab re-renders this window.
                return new Dictionary<string, object>
                {
                    {"Model", Model},
                    {"FiltraLottiUtente", FiltraLottiUtente},
                    {"IsCheckEspatrioEnabled", IsCheckEspatrioEnabled},
                    {"IsNecessarioAssenso",IsNecessarioAssenso},
                    {"IsAssensoGenitoriVisible",IsAssensoGenitoriVisible},
                    {"IsRiportaGenitoriVisible",IsRiportaGenitoriVisible},
                    {"IsRiportaStatoCivileEnabled",IsRiportaStatoCivileEnabled},
                    {"IsRiportaCognomeMaritoEnabled",IsRiportaCognomeMaritoEnabled},
                    {"isDonazioneOrganiEnabled", isDonazioneOrganiEnabled},
                    {"CheckAssensoGenitori",CheckAssensoGenitori},
                    {"HandleAssensoGenitori", EventCallback.Factory.Create<bool>(this,args => {HandleAssensoGenitori(args);})},
                    {"CheckRiportaGenitori", CheckRiportaGenitori},
                    {"FormId", FormId},
                    {"OnGenera", EventCallback.Factory.Create(this, () => {return Genera();})},
                    {"CittadinoAnagrafe", CittadinoAnagrafe!},
                    {"LoadedPhoto", LoadedPhoto!},
                    {"LoadedSignature",LoadedSignature!}
                };
                case "Vecchia Carta d'Identità":
                // SetMotivoRevoca writes Model.Motivo. KeepGenerating checks that value before
                // issuing with revocation.
                return new Dictionary<string, object>
                {
                    {"OldModel", OldModel},
                    {"Model", Model},
                    {"VecchiDati", VecchiaCartaDati},
                    {"HandleCheckDuplicato", EventCallback.Factory.Create<bool>(this, args => { HandleCheckDuplicato(args); })},
                    {"SetMotivoRevoca", EventCallback.Factory.Create<MotiviRevoca?>(this, args => SetMotivoRevoca(args))},
                    {"DichiarazioneOrgani", OldDichiarazioneOrgani},
                    {"IsVecchioStatoVisible", IsOldCartaStatoVisible},
                    {"IsMotivazioniVisible", IsMotivoRevocaVisible},
                    {"IsRinnovaEnabled", IsRinnovaEnabled},
                    {"DuplicatoDisponibile", IsDuplicatoDisponibile}
                };
                case "Vecchio Cartellino Digitale":
                // VecchiaCI is given no parameters for this caption.
                return new Dictionary<string, object>
                {
                    
                };
                // Both the notes and the practices tabs receive only the selected citizen's code,
                // under different parameter names.
                case "Note al Cittadino":
                return new Dictionary<string, object>
                {
                    {"IdSelectedCittadino" , SelectedCittadino.Codice}
                };
                case "Pratiche in Corso":
                return new Dictionary<string, object>
                {
                    {"IdCittadino", SelectedCittadino.Codice}
                };
                // Reached for a null or unknown caption, and pairs with the NuovaCI fallback in
                // SelectedTabShow.
                default:
                return new Dictionary<string, object>();
            }
        }

        /// <summary>
        /// A null reason is accepted here. KeepGenerating then blocks issuing with revocation until
        /// a reason is chosen.
        /// </summary>
        protected void SetMotivoRevoca(MotiviRevoca? motivo)
        {
            Model.Motivo = motivo;
        }
        protected void HandleTableExpanded(bool isExpanded)
        {
            IsTableExpanded = isExpanded;
        }
        /// <summary>
        /// Sets up in this order: parameters, expiry, citizen, then the latest Revocabile card, or
        /// failing that the NonRevocabile one. The two old-card tabs are added whatever the lookup
        /// returns. A card with a non-zero citizen id copies its physical data and profession into
        /// Model. An unexpired Emessa or RiprodottaCODA card raises the revocation warning. With
        /// more than 180 days left the reason is mandatory and Duplicato is set: 200 days left
        /// gives 200 &gt; 180, so a reason is required, while 100 days left gives only the warning.
        /// Proroga needs an Emessa card expiring on or after a fixed cutoff.
        /// </summary>
        private async Task InitializeComponent()
        {
            if(IdCittadino == 0)
            {
                await Close.InvokeAsync();
            }

            var parametri = await Apis.Get<ParametroDTO>("/api/TabelleParametri");
            AnniValidità = parametri.CartaIdentitaAnniScadenza;
            CittadinanzaItaliana = parametri.CittadinanzaItaliana;
            CodiceConiugato = parametri.CodiceConiugato;
            CodiceVedovanza = parametri.CodiceVedovanza;

            Model.DataEmissione = DateTime.Now;

            await ValidateDataEmissione();
            await GetCittadino(IdCittadino);
            await HandleSelectedCittadino(new() { Codice = SelectedCittadino.Codice });

            var lastCartaIdentità = await Apis.GetString($"{"/api/CittadiniAnagrafe/LastCodiceCartaIdentita"}/{IdCittadino}?StatusCarta={StatusCarta.Revocabile}");

            LastCartaIdentitaId = lastCartaIdentità!;
            SelectableTabs.Add(SelectableTabs.Count, "Vecchia Carta d'Identità");
            SelectableTabs.Add(SelectableTabs.Count , "Vecchio Cartellino Digitale");

            if (string.IsNullOrEmpty(LastCartaIdentitaId))
            {
                lastCartaIdentità = await Apis.GetString($"{"/api/CittadiniAnagrafe/LastCodiceCartaIdentita"}/{IdCittadino}?StatusCarta={StatusCarta.NonRevocabile}");
                LastCartaIdentitaId = lastCartaIdentità!;
            }

            IsMotivoRevocaObbligatorio = false;

            if(!string.IsNullOrEmpty(LastCartaIdentitaId))
            {
                var old = await Apis.Get<DatiCartaIdentitaDTO>("/api/CittadiniAnagrafe/CartaIdentita/" + LastCartaIdentitaId);
                VecchiaCartaDati = old;
                if(old.IDCittadino != 0)
                {
                    OldCartaNumeroObbligatorio = true;

                    OldModel.ValidaEspatrio = old.ValidaEspatrio;
                    OldModel.DataEmissione = old.DataEmissione;
                    OldModel.DataScadenza = old.DataScadenza;
                    OldModel.Capelli = old.Capelli;
                    OldModel.Occhi = old.Occhi;
                    OldModel.Numero = old.Numero;
                    OldModel.Segni = old.Segni;
                    OldModel.Statura = old.Statura;
                    OldModel.RiportaCognomeMarito = old.RiportaCognomeMarito;
                    OldModel.RiportaStatoCivile = old.RiportaStatoCivile;

                    Model.Professione = old.Professione != default ? old.Professione : 0;
                    Model.Capelli = old.Capelli;
                    Model.Occhi = old.Occhi;
                    Model.Segni = old.Segni;
                    Model.Statura = old.Statura;
                    if(IsRiportaCognomeMaritoEnabled)
                    {
                        Model.RiportaCognomeMarito = OldModel.RiportaCognomeMarito;
                    }
                    if(IsRiportaCognomeMaritoEnabled)
                    {
                        Model.RiportaStatoCivile = OldModel.RiportaStatoCivile;
                    }

                    if (old.DataScadenza >= DateTime.Now && (old.Stato == StatusCarta.Emessa || old.Stato == StatusCarta.RiprodottaCODA))
                    {
                        IsMessageRevocaVisible = true;
                        IsVecchiaCartaDaRevocare = true;
                        if (old.DataScadenza.AddDays(-180) > DateTime.Now)
                        {
                            IsMotivoRevocaObbligatorio = true;
                            MessageRevoca = $"Attenzione, Carta d'Identità non Scaduta: procedere alla Revoca";
                            Model.Duplicato = true;
                            IsDuplicatoDisponibile = true;
                            if (old.Stato == StatusCarta.Emessa && old.DataScadenza >= new DateTime(2008,6,26))
                            {
                                MessageRevoca += " oppure prorogarla";
                                IsRinnovaEnabled = true;
                            }
                        }
                        else
                        {
                            MessageRevoca = $"Attenzione, Carta d'Identità entro i 180 giorni della Scadenza";
                            if (old.Stato == StatusCarta.Emessa && old.DataScadenza >= new DateTime(2008, 6, 26))
                            {
                                MessageRevoca += " con possibilità di proroga";
                                IsRinnovaEnabled = true;
                            }
                        }
                        IsMotivoRevocaVisible = true;
                        IsMotivoRevocaSorted = false;
                        Model.Motivo = default;

                        SelectedTab = SelectableTabs.FirstOrDefault(tab => tab.Value == "Vecchia Carta d'Identità");
                    }
                    else
                    {
                        if(old.Stato == StatusCarta.Emessa && old.DataScadenza > new DateTime(2008, 6, 26))
                        {
                            MessageRevoca = $"Attenzione, Carta d'Identità scaduta dopo il 26 giugno 2008 con possibilità di proroga";
                            IsMessageRevocaVisible = true;

                            SelectedTab = SelectableTabs.FirstOrDefault(tab => tab.Value == "Vecchia Carta d'Identità");
                            IsRinnovaEnabled = true;
                        }

                        IsMotivoRevocaVisible = false;
                        IsOldCartaStatoVisible = true;
                    }
                    Model.DichiarazioneDonazioneOrgani = old.DichiarazioneDonazioneOrgani;
                    if (old.DichiarazioneDonazioneOrgani == TipoDichiarazioneDonazioneOrgani.Consenso)
                    {
                        OldDichiarazioneOrgani = "Dichiarato il Consenso";
                    }
                    else if (old.DichiarazioneDonazioneOrgani == TipoDichiarazioneDonazioneOrgani.Negazione)
                    {
                        OldDichiarazioneOrgani = "Dichiarata la Negazione";
                    }
                    else
                    {
                        OldDichiarazioneOrgani = "Nessuna Dichiarazione";
                    }
                }
            } 

            await CaricaNote();
            await HandlePratiche();
        }

        /// <summary>
        /// Written straight into Model. The old-card tab calls this through the
        /// HandleCheckDuplicato callback.
        /// </summary>
        protected void HandleCheckDuplicato(bool isChecked)
        {
            Model.Duplicato = isChecked;
        }

        /// <summary>
        /// Asks for every certification practice of this citizen, active ones only. Any returned
        /// row adds the practices tab, selects it and opens the popup, replacing any text
        /// CaricaNote set.
        /// </summary>
        private async Task HandlePratiche()
        {
            PraticheByIdCittadinoRequestDTO body = new PraticheByIdCittadinoRequestDTO
            {
                Fase = FiltroFasePratiche.ElencoCompleto,
                FiltroPratica = FiltroTipoPratiche.Certificazione,
                IDCittadino = IdCittadino,
                IncludiDisattivi = false,
                Stato = FiltroCompletamentoPratiche.ElencoCompleto
            };
            var list = await Apis.Post<PraticheByIdCittadinoRequestDTO, List<PraticheByIdCittadinoRowDTO>>
                ("/api/Pratiche/PraticheByIdCittadino", body);
            // Count() on the returned list only tests for at least one row. An empty list leaves
            // tabs and popup untouched.
            if(list.Count() > 0)
            {
                // The key is the current count, so the tab lands after the notes tab when that one
                // exists.
                SelectableTabs.Add(SelectableTabs.Count, "Pratiche in Corso");
                SelectedTab = SelectableTabs.FirstOrDefault(tab => tab.Value == "Pratiche in Corso");
                PopUpText = "Il Cittadino ha Pratiche in Corso";
                isPopUpVisible = true;
            }
        }
        /// <summary>
        /// Runs after the previous-card handling and before HandlePratiche. It may add the notes
        /// tab, block issuing and set expatriation validity, and it selects the notes tab whenever
        /// that tab exists.
        /// </summary>
        private async Task CaricaNote()
        {
            // The bool values format as True in the query, so only active certification notes are
            // listed.
            var notesList = await Apis.Get<List<NoteRowDTO>>($"{"/api/CittadiniAnagrafe/Note"}/{IdCittadino}?SoloAttive={true}&SoloCertificazione={true}");

            // The tab appears if at least one note is returned, whether or not any note is
            // blocking.
            if(notesList.Count() > 0)
            {
                SelectableTabs.Add(SelectableTabs.Count, "Note al Cittadino");
            }

            // This blocking check is separate from the list above. A blocking result with an empty
            // note list still adds the notes tab.
            bool isNoteBloccanti = await Apis.GetValueType<bool>($"{"/api/CittadiniAnagrafe/NoteCartaIdentitaBloccata"}/{IdCittadino}");
            bool isNoteCartaIdentitaNonEspatrio = false;
            if (isNoteBloccanti)
            {
                PopUpText = "Carta Identità non emettibile per il Cittadino";
                isPopUpVisible = true;
                // Disables both the button and Genera for the rest of the component's life,
                // because nothing sets the flag back to true.
                IsEmettiEnabled = false;
                // Keys come from Count and never collide, so only this caption check prevents a
                // second notes tab with the same caption.
                if (!SelectableTabs.Any(tab => tab.Value == "Note al Cittadino"))
                {
                    SelectableTabs.Add(SelectableTabs.Count, "Note al Cittadino");
                }
            }
            if (IsCheckEspatrioEnabled)
            {
                isNoteCartaIdentitaNonEspatrio = await Apis.GetValueType<bool>($"{"/api/CittadiniAnagrafe/NoteCartaIdentitaNonEspatrio"}/{IdCittadino}");
                // Citizenship decides first. A non-Italian citizen gets false whatever the notes
                // say. An Italian citizen gets the inverse of the note flag: a non-expatriation
                // note gives false, no note gives true.
                if (CittadinoAnagrafe.Cittadinanza.Codice != CittadinanzaItaliana)
                {
                    Model.ValidaEspatrio = false;
                }
                else
                {
                    Model.ValidaEspatrio = !isNoteCartaIdentitaNonEspatrio;
                }
                if (isNoteCartaIdentitaNonEspatrio)
                {
                    // Locks the checkbox once a non-expatriation note has forced the value.
                    IsCheckEspatrioEnabled = false;
                }
            }
            // Runs after the tabs are added, so it overrides the old-card selection made earlier.
            if( SelectableTabs.Any(tab => tab.Value == "Note al Cittadino"))
            {
                SelectedTab = SelectableTabs.FirstOrDefault(tab => tab.Value == "Note al Cittadino");
            }
        }

        /// <summary>
        /// A Model built with a default DateTime has year 1, which fails the 1800 test and is
        /// replaced with now. The server then computes the expiry from AnniValidità, and every call
        /// overwrites Model.DataScadenza.
        /// </summary>
        private async Task ValidateDataEmissione()
        {
            if(Model.DataEmissione.Year < 1800)
            {
                Model.DataEmissione = DateTime.Now;
            }
            // The request carries the years currently in AnniValidità. A change of age bracket
            // therefore needs another call to update the expiry.
            CarteIdentitaScadenzaStandardizzataRequestDTO request = new CarteIdentitaScadenzaStandardizzataRequestDTO
            {
                AnniValidita = AnniValidità,
                DateEmissione = Model.DataEmissione,
                IDCittadino = IdCittadino
            };
            var response = await Apis.Post<CarteIdentitaScadenzaStandardizzataRequestDTO, CarteIdentitaScadenzaStandardizzataResponseDTO>("/api/CittadiniAnagrafe/CarteIdentitaScadenzaStandardizzata",request);
            Model.DataScadenza = response.DataScadenza;
        }
        /// <summary>
        /// Posts two report queries with one body object, one for photo positions and one for
        /// signature positions. Each returned report is wrapped with its image kind.
        /// </summary>
        private async Task InitializeFotoFirma()
        {
            FormReportDTO body = new FormReportDTO();
            body.Tipo = TipoByForm._1;
            body.Posizione = "FotoCarteIdentita";

            var response = await Apis.Post<FormReportDTO, ByFormReportsResponseDTO>("/api/Report/ByFormReports", body);
            if(response.ReportList.Count > 0)
            {
                for (int i = 0; i < response.ReportList.Count; i++)
                {
                    FotoFirmaButtonType button = new();
                    button.File = response.ReportList[i];
                    button.Tipo = TipoImmagine.Foto;
                }
            }

            // The same body is reused, so Tipo keeps its value and only Posizione changes.
            body.Posizione = "FirmaCartaIdentita";

            response = await Apis.Post<FormReportDTO, ByFormReportsResponseDTO>("/api/Report/ByFormReports", body);
            if (response.ReportList.Count > 0)
            {
                for (int i = 0; i < response.ReportList.Count; i++)
                {
                    FotoFirmaButtonType button = new();
                    button.File = response.ReportList[i];
                    button.Tipo = TipoImmagine.Firma;
                }
            }
        }
        /// <summary>
        /// Fetches the display text and rebuilds SelectedCittadino, which feeds the combo box, the
        /// view button and the notes and practices tabs. The card's citizen id comes from the
        /// argument.
        /// </summary>
        private async Task GetCittadino(int idCittadino)
        {
            var nomeCittadino = await Apis.GetString($"{"/api/CittadiniAnagrafe/Descrizione/"}{idCittadino}");
            SelectedCittadino = new CittadinoAnagrafeSimpleRowDTO()
            {
                Descrizione = nomeCittadino,
                Codice = IdCittadino
            };
            Model.IDCittadino = idCittadino;
        }
        /// <summary>
        /// Runs once during setup and again whenever the combo box selects a citizen. A null
        /// selection or code zero clears both the selection and the card's citizen id.
        /// </summary>
        private async Task HandleSelectedCittadino(CittadinoAnagrafeSimpleRowDTO cittadino)
        {
            if (cittadino is not null && cittadino.Codice != 0)
            {
                await GetCittadino(cittadino.Codice);
                // The full record supplies birth date, sex, citizenship and profession for the
                // rules below.
                var anagrafeResult = await Apis.Get<CittadinoAnagrafeDTO>($"{"/api/CittadiniAnagrafe"}/{cittadino.Codice}");
                CittadinoAnagrafe = anagrafeResult;
                var indirizzoUltimo = await Apis.Get<AreaCircolazioneDefinizioneDTO>($"{"/api/Nuclei/IndirizzoUltimo"}/{CittadinoAnagrafe!.Codice}");
                // When no area is returned, the address becomes the fixed message and every age,
                // profession, citizenship and marital-status rule below is skipped. The expiry
                // then keeps the parameter-year value computed earlier.
                if (indirizzoUltimo.AreaCircolazione == null)
                {
                    IndirizzoCittadino = "DATI INDIRIZZO NON DISPONIBILI";
                }
                else
                {
                    // The last address parts are copied into a request so the server can compose
                    // one address string.
                    var aree = new AreaCircolazioneDefinizioneRequestDTO
                    {
                        Codice = indirizzoUltimo.AreaCircolazione.Codice,
                        Barrato = indirizzoUltimo.Barrato,
                        Civico = indirizzoUltimo.Civico,
                        CivicoInterno = indirizzoUltimo.CivicoInterno,
                        Piano = indirizzoUltimo.Piano,
                        ResidenzaDescrizione = indirizzoUltimo.ResidenzaDescrizione,
                        Scala = indirizzoUltimo.Scala,
                        Tipologia = indirizzoUltimo.Tipologia
                    };
                    var composerResult = await Apis.PostAndGetString<AreaCircolazioneDefinizioneRequestDTO>("/api/AreeCircolazioni/ComponiDescrizione", aree);
                    IndirizzoCittadino = composerResult;

                    // Worked examples by age. Two years old: now minus 3 years is before the birth
                    // date, giving 3 years. Exactly 3 years old also gives 3, because the
                    // comparison is <=. Ten years old gives 5. Thirty years old takes the
                    // parameter years and enables the organ-donation check.
                    if (DateTime.Now.AddYears(-3) <= CittadinoAnagrafe.NascitaData)
                    {
                        AnniValidità = 3;
                    }
                    else if (DateTime.Now.AddYears(-18) < CittadinoAnagrafe.NascitaData)
                    {
                        AnniValidità = 5;
                    }
                    else
                    {
                        // Re-read here because AnniValidità may already have been replaced for a
                        // previous citizen.
                        var parametri = await Apis.Get<ParametroDTO>("/api/TabelleParametri");
                        AnniValidità = parametri.CartaIdentitaAnniScadenza;
                        isDonazioneOrganiEnabled = true;
                    }

                    // Recomputes the expiry with the age-based years. The earlier result used the
                    // parameter value.
                    await ValidateDataEmissione();

                    // Uses the same strict comparison as the validity rule. A citizen exactly 18
                    // years old is not treated as a minor, and the under-14 test is strict as
                    // well.
                    if (DateTime.Now.AddYears(-18) < CittadinoAnagrafe.NascitaData)
                    {
                        IsNecessarioAssenso = true;
                        IsAssensoGenitoriVisible = true;
                        if (DateTime.Now.AddYears(-14) < CittadinoAnagrafe.NascitaData)
                        {
                            IsRiportaGenitoriVisible = true;
                        }
                    }

                    // A previous card loaded afterwards in InitializeComponent overwrites this
                    // value with its own profession.
                    if (CittadinoAnagrafe.Professione is not null)
                    {
                        Model.Professione = (int)CittadinoAnagrafe.Professione.Codice;
                    }

                    // Only forces false. An Italian citizen's ValidaEspatrio is left as it is
                    // here.
                    if (CittadinoAnagrafe!.Cittadinanza.Codice != CittadinanzaItaliana)
                    {
                        Model.ValidaEspatrio = false;
                    }

                    // Women whose current status code equals the married or widowed parameter
                    // enable the husband's-surname checkbox. The emptiness guard stops an empty
                    // code from matching.
                    if (CittadinoAnagrafe.Sesso == TipoSesso.Femminile)
                    {
                        var result = await Apis.Get<StatiCiviliAttualeDTO>($"{"/api/CittadiniAnagrafe/StatoCivileAttuale"}/{CittadinoAnagrafe.Codice}");
                        if(!string.IsNullOrEmpty(result.Codice) && (result.Codice == CodiceConiugato || result.Codice == CodiceVedovanza))
                        {
                            IsCheckCognomeMaritoEnabled = true;
                        }
                    }
                }
            }
            else
            {
                Model.IDCittadino = 0;
                SelectedCittadino = new();
            }
        }

        /// <summary>
        /// Stores the assent checkbox value that Genera checks for minors with expatriation
        /// validity.
        /// </summary>
        protected void HandleAssensoGenitori(bool isChecked)
        {
            CheckAssensoGenitori = isChecked;
        }
        /// <summary>
        /// Called by each radio button and stores the chosen print outcome.
        /// </summary>
        protected void HandleStampa(StatusStampa? stampa)
        {
            StatoStampa = stampa;
        }
        /// <summary>
        /// Both the modal's cancel action and the form submit come here, so the modal cannot be
        /// dismissed without choosing a state. A chosen state hides the modal and posts a
        /// card-state change for Model.Numero.
        /// </summary>
        protected async Task ConfirmStampa()
        {
            // With no choice, the modal stays open and its own popup asks for one.
            if(StatoStampa == null)
            {
                StampaPopUpText = "Confermare lo status di Stampa";
                isStampaPopUpVisible = true;
                return;
            }
            IsStampaConfermaFormVisible = false;
            if(StatoStampa != null) 
            {
                // Maps each outcome to a card state: lost document to CancellataDistrutta,
                // reusable document to the enum's default value, and correct print to Emessa.
                switch ((StatusStampa)StatoStampa)
                {
                    case StatusStampa.StampaAnnullataDocumentoPerso:
                    {
                        CartaIdentitaSetStatoRequestDTO annullaBody = new CartaIdentitaSetStatoRequestDTO
                        {
                            Numero = Model.Numero,
                            Stato = StatusCarta.CancellataDistrutta,
                        };
                        // A failed result shows the server's CodaMessaggi after the message. A
                        // successful one shows a confirmation.
                        ResponseInfoDTO annullaResponse = await Apis.Post
                        <CartaIdentitaSetStatoRequestDTO, ResponseInfoDTO>
                        ("/api/CittadiniAnagrafe/CarteIdentitaSetStato", annullaBody);
                        if (!annullaResponse.Eseguito)
                        {
                            PopUpText = "Annullamento della Carta d'Identità non effettuato: " + annullaResponse.CodaMessaggi;
                            isPopUpVisible = true;
                            break;
                        }
                        PopUpText = "Annullamento della Carta d'Identità Eseguito";
                        isPopUpVisible = true;
                        break;
                    }
                    case StatusStampa.StampaAnnullataDocumentoRiemettibile:
                    {
                        // The target state is default(StatusCarta), the first value of that enum.
                        CartaIdentitaSetStatoRequestDTO annullaBody = new CartaIdentitaSetStatoRequestDTO
                        {
                            Numero = Model.Numero,
                            Stato = default(StatusCarta),
                        };
                        ResponseInfoDTO annullaResponse = await Apis.Post
                        <CartaIdentitaSetStatoRequestDTO, ResponseInfoDTO>
                        ("/api/CittadiniAnagrafe/CarteIdentitaSetStato", annullaBody);
                        if (!annullaResponse.Eseguito)
                        {
                            PopUpText = "Ripresa in carico della Carta d'Identità  non effettuato: " + annullaResponse.CodaMessaggi;
                            isPopUpVisible = true;
                            break;
                        }
                        PopUpText = "Ripresa in carico della Carta d'Identità Eseguito";
                        isPopUpVisible = true;
                        break;

                    }
                    case StatusStampa.StampaCorretta:
                    {
                        CartaIdentitaSetStatoRequestDTO body = new CartaIdentitaSetStatoRequestDTO
                        {
                            Numero = Model.Numero,
                            Stato = StatusCarta.Emessa,
                        };
                        ResponseInfoDTO response = await Apis.Post<CartaIdentitaSetStatoRequestDTO, ResponseInfoDTO>("/api/CittadiniAnagrafe/CarteIdentitaSetStato", body);
                        // For a correct print only a failure is reported. Success closes the modal
                        // without a popup.
                        if (!response.Eseguito)
                        {
                            PopUpText = "Mutazione  della Carta d'Identità  non effettuato: " + response.CodaMessaggi;
                            isPopUpVisible = true;
                        }
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Applies the checks in order, and the first match decides. Blocked issuing stops. A minor
        /// with expatriation validity and no assent stops. A citizen under 14 without parent data
        /// asks for confirmation. An adult needs a donation declaration. Example: a ten-year-old
        /// without expatriation validity fails every test and goes straight to KeepGenerating.
        /// </summary>
        protected async Task Genera()
        {
            if (!IsEmettiEnabled)
            {
                PopUpText = "Carta Identità non emettibile per il Cittadino";
                isPopUpVisible = true;
                return;
            }
            if(Model.ValidaEspatrio && IsNecessarioAssenso && !CheckAssensoGenitori)
            {
                PopUpText = "Il cittadino è minorenne. Per apporre la Validità dell'Espatrio è necessario l'Assenso dei Genitori";
                isPopUpVisible = true;
            }
            else if(Model.ValidaEspatrio && IsNecessarioAssenso && IsRiportaGenitoriVisible && !CheckRiportaGenitori)
            {
                // The text goes into the shared PopUpText, and the confirm popup reads it from
                // there.
                PopUpText = $"Il cittadino è minore di anni 14. Nell'apporre la Validità dell'Espatrio è possibile anche riportare i Dati dei Genitori o di chi che ne fa le veci.{Environment.NewLine}  Tale opzione non è stata selezionata.{Environment.NewLine} Proseguire senza indicare i genitori ed emettere comunque la carta d'Identità?";
                IsCloseConfirmPopUpVisible = true;
            }
            else if(isDonazioneOrganiEnabled)
            {
                if(!Model.DichiarazioneDonazioneOrgani.HasValue) 
                {
                    PopUpText = "Il cittadino è maggiorenne. E' necessaria un'indicazione sulla Donazione degli Organi.";
                    isPopUpVisible = true;
                    return;
                }
                // Both this path and the else branch continue directly, so only the
                // missing-declaration case stops here.
                await KeepGenerating();
            }
            else
            {
                await KeepGenerating();
            }
        }
        /// <summary>
        /// Issues the card directly from Genera or from the under-14 confirm popup, and skips
        /// Genera's checks in the second case. A card within 180 days of expiry issues through the
        /// plain insert with ForzaSenzaRevoca set. A card with more days left must have a reason
        /// and goes through the insert with revocation.
        /// </summary>
        protected async Task KeepGenerating()
        {
            // Closes the confirm popup when issuing was started from it.
            if(IsCloseConfirmPopUpVisible)
            {
                IsCloseConfirmPopUpVisible = false;
            }
            ResponseInfoDTO response = new();
            if(!(IsVecchiaCartaDaRevocare && IsMotivoRevocaObbligatorio))
            {
                Model.CIE = false;
                // Compare the 100 and 200 day examples: 100 days leaves the reason optional, so
                // this sends true, while a card with no previous revocable data also sends true.
                Model.ForzaSenzaRevoca = !IsMotivoRevocaObbligatorio;
                response = await Apis.Post<CartaIdentitaDTO, ResponseInfoDTO>("/api/CittadiniAnagrafe/InsertCartaIdentita",Model);
            }
            else
            {
                // The old-card tab is reselected so the user can pick the missing reason there.
                if (Model.Motivo == null)
                {
                    PopUpText = "Selezionare un motivo per la revoca prima di proseguire.";
                    SelectedTab = SelectableTabs.FirstOrDefault(x => x.Value == "Vecchia Carta d'Identità");
                    isPopUpVisible = true;
                    return;
                }
                // The previous card's number tells the server which card to revoke.
                Model.NumeroDaRevocare = OldModel.Numero;
                Model.CIE = false;
                response = await Apis.Post<CartaIdentitaDTO, ResponseInfoDTO>("/api/CittadiniAnagrafe/InsertCartaIdentitaConRevoca",Model);
            }
            // A failure shows a generic message. Success opens the print-confirmation modal, whose
            // choice then updates the card state.
            if (!response.Eseguito)
            {
                PopUpText = "Errore nella generazione Carta Identità";
                isPopUpVisible = true;
            }
            else
            {
                IsStampaConfermaFormVisible = true;
            }
        }

        /// <summary>
        /// Renders the hand-built root window. Sequence numbers are fixed per call site because
        /// Blazor's diffing matches frames by them, so reusing or reordering them between renders
        /// breaks updates.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddComponentParameter(1, "VerticalAlignment", VerticalAlignment.Top);
            builder.AddComponentParameter(2, "HorizontalAlignment", HorizontalAlignment.Center);
            builder.AddComponentParameter(3, "Width", "100vw");
            builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
            builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
            builder.AddComponentParameter(7, "ShowFooter", false);
            builder.AddComponentParameter(8, "ShowHeader", false);
            builder.AddComponentParameter(9, "Visible", IsVisible);
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, (bool value) => { IsVisible = value; }));
            // The window body comes from RenderWindowContent, which is re-evaluated on every
            // render.
            builder.AddAttribute(11, "ChildContent", (RenderFragment)RenderWindowContent);
            builder.CloseComponent();
        }

        /// <summary>
        /// Lays out three rows: the header, the detail form and the tab area. The last row takes
        /// the remaining height through minmax(0, 1fr).
        /// </summary>
        private void RenderWindowContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "CssClass", "DetailView");
            builder.AddComponentParameter(2, "RowSpacing", "20px");
            builder.AddAttribute(3, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddComponentParameter(1, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(2);
                rows.AddComponentParameter(3, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(4);
                rows.AddComponentParameter(5, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(4, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddComponentParameter(1, "Row", 0);
                items.AddAttribute(2, "Template", (RenderFragment)RenderHeader);
                items.CloseComponent();
                // Expanding the table removes the detail row entirely, which also removes the
                // popups and modals rendered inside RenderDetail.
                if (!IsTableExpanded)
                {
                    items.OpenComponent<DxGridLayoutItem>(3);
                    items.AddComponentParameter(4, "Row", 1);
                    items.AddAttribute(5, "Template", (RenderFragment)RenderDetail);
                    items.CloseComponent();
                }
                items.OpenComponent<DxGridLayoutItem>(6);
                items.AddComponentParameter(7, "Row", 2);
                items.AddComponentParameter(8, "Area", "footer");
                items.AddComponentParameter(9, "CssClass", "TablesDetailViewContent");
                items.AddAttribute(10, "Template", (RenderFragment)RenderTabs);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Shows the loader, a back button that forwards clicks to the parent's Close callback, and
        /// a title header that is disabled while the table is expanded.
        /// </summary>
        private void RenderHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader.Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();
            builder.OpenComponent<DxButton>(2);
            builder.AddComponentParameter(3, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(4, "CssClass", "back-button");
            builder.AddComponentParameter(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
            builder.CloseComponent();
            builder.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(6);
            builder.AddComponentParameter(7, "Title", "Emissione Carte d'Identità");
            builder.AddComponentParameter(8, "IsNew", true);
            builder.AddComponentParameter(9, "IsDisabled", IsTableExpanded);
            builder.CloseComponent();
        }

        /// <summary>
        /// Places the form between two empty navigation columns, then adds each popup or modal only
        /// while its flag is set. Clearing a flag removes the component from the tree.
        /// </summary>
        private void RenderDetail(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddComponentParameter(1, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(2, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(0);
                columns.AddComponentParameter(1, "Width", "150px");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(2);
                columns.AddComponentParameter(3, "Width", "minmax(0,1fr)");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(4);
                columns.AddComponentParameter(5, "Width", "150px");
                columns.CloseComponent();
            }));
            builder.AddAttribute(3, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddComponentParameter(1, "Row", 0);
                items.AddComponentParameter(2, "Column", 0);
                items.AddComponentParameter(3, "CssClass", "DetailViewNavigation");
                items.AddAttribute(4, "Template", (RenderFragment)(navigation => { }));
                items.CloseComponent();
                items.OpenComponent<DxGridLayoutItem>(5);
                items.AddComponentParameter(6, "Row", 0);
                items.AddComponentParameter(7, "Column", 1);
                items.AddComponentParameter(8, "CssClass", "DetailViewModelContent");
                items.AddAttribute(9, "Template", (RenderFragment)RenderModelContent);
                items.CloseComponent();
                items.OpenComponent<DxGridLayoutItem>(10);
                items.AddComponentParameter(11, "Row", 0);
                items.AddComponentParameter(12, "Column", 2);
                items.AddComponentParameter(13, "CssClass", "DetailViewNavigation");
                items.AddAttribute(14, "Template", (RenderFragment)(navigation => { }));
                items.CloseComponent();
            }));
            builder.CloseComponent();

            if (isPopUpVisible)
            {
                builder.OpenComponent<InfoPopUp>(4);
                builder.AddComponentParameter(5, "PopupVisible", isPopUpVisible);
                builder.AddComponentParameter(6, "Text", PopUpText);
                // Closing the info popup only clears the flag, and PopUpText stays until the next
                // message overwrites it.
                builder.AddComponentParameter(7, "Confirm", EventCallback.Factory.Create(this, () => { isPopUpVisible = false; }));
                builder.CloseComponent();
            }
            if (IsDetailCittadinoAnagrafeOpen)
            {
                builder.OpenComponent<ReadCittadinoAnagrafe>(8);
                builder.AddComponentParameter(9, "IsVisible", IsDetailCittadinoAnagrafeOpen);
                builder.AddComponentParameter(10, "Close", EventCallback.Factory.Create(this, () => { IsDetailCittadinoAnagrafeOpen = false; }));
                builder.AddComponentParameter(11, "Codice", SelectedCittadino.Codice);
                builder.AddComponentParameter(12, "HasNavigation", false);
                builder.CloseComponent();
            }
            if (IsCloseConfirmPopUpVisible)
            {
                builder.OpenComponent<CloseConfirmPopup>(13);
                builder.AddComponentParameter(14, "PopupVisible", IsCloseConfirmPopUpVisible);
                builder.AddComponentParameter(15, "Text", PopUpText);
                builder.AddComponentParameter(16, "Cancel", EventCallback.Factory.Create(this, () => { IsCloseConfirmPopUpVisible = false; }));
                // Confirming continues straight into KeepGenerating. Genera's checks do not run
                // again.
                builder.AddComponentParameter(17, "Confirm", EventCallback.Factory.Create(this, KeepGenerating));
                builder.CloseComponent();
            }
            if (IsStampaConfermaFormVisible)
            {
                builder.OpenComponent<SmallFormModal>(18);
                // Cancelling the modal runs ConfirmStampa, so with no state chosen the modal stays
                // open with a warning.
                builder.AddComponentParameter(19, "CancelAction", EventCallback.Factory.Create(this, ConfirmStampa));
                builder.AddComponentParameter(20, "IsVisible", IsStampaConfermaFormVisible);
                builder.AddComponentParameter(21, "Height", "400");
                builder.AddComponentParameter(22, "Width", "500");
                builder.AddComponentParameter(23, "Title", "Conferma Stampa");
                builder.AddComponentParameter(24, "FormID", "confermaStampa");
                builder.AddAttribute(25, "ChildContent", (RenderFragment)RenderConfermaStampa);
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Wraps the form in a two-row grid and puts the form in the first row.
        /// </summary>
        private void RenderModelContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "CssClass", "DetailViewDataColumns");
            builder.AddComponentParameter(2, "ColumnSpacing", "4%");
            builder.AddAttribute(3, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddComponentParameter(1, "Height", "min-content");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(2);
                rows.AddComponentParameter(3, "Height", "50px");
                rows.CloseComponent();
            }));
            builder.AddAttribute(4, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddComponentParameter(1, "Row", 0);
                items.AddAttribute(2, "Template", (RenderFragment)RenderForm);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The EditForm supplies validation and the citizen fields. The button below submits by
        /// form id, so it works only while the new-card tab is shown, and it is disabled on any
        /// other tab or when issuing is blocked.
        /// </summary>
        private void RenderForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddComponentParameter(1, "Model", Model);
            // The edit context argument is ignored, and the same fragment renders for every
            // context.
            builder.AddAttribute(2, "ChildContent", (RenderFragment<EditContext>)(editContext => RenderCittadinoForm));
            builder.CloseComponent();

            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "d-flex justify-content-center mt-5");
            builder.OpenComponent<DxButton>(5);
            builder.AddComponentParameter(6, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(7, "Text", "Genera e Stampa");
            builder.AddComponentParameter(8, "SubmitFormOnClick", true);
            builder.AddComponentParameter(9, "Enabled", SelectedTab.Value == "Nuova Carta d'Identità" && IsEmettiEnabled);
            builder.AddComponentParameter(10, "Attributes", new Dictionary<string, object>
            {
                ["title"] = "Genera e Stampa",
                ["form"] = FormId ?? ""
            });
            builder.CloseComponent();
            builder.CloseElement();

            // The revocation or proroga warning built in InitializeComponent appears under the
            // button.
            if (IsMessageRevocaVisible)
            {
                builder.OpenElement(11, "div");
                builder.OpenElement(12, "h3");
                builder.AddAttribute(13, "class", "revoca-title mt-5");
                builder.AddContent(14, MessageRevoca);
                builder.CloseElement();
                builder.CloseElement();
            }
        }

        /// <summary>
        /// Validates Model through its data annotations. Edits go through OnItemUpdating. Picking a
        /// citizen reruns HandleSelectedCittadino, but the picker is enabled only when no citizen
        /// id was passed in.
        /// </summary>
        private void RenderCittadinoForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DataAnnotationsValidator>(0);
            builder.CloseComponent();
            builder.OpenComponent<DxFormLayout>(1);
            builder.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(3, "CssClass", "");
            builder.AddComponentParameter(4, "Data", Model);
            builder.AddComponentParameter(5, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(layout =>
            {
                layout.OpenComponent<DxFormLayoutItem>(0);
                layout.AddComponentParameter(1, "CssClass", "FormItemCaption");
                layout.AddComponentParameter(2, "Field", "Model.IDCittadino");
                layout.AddComponentParameter(3, "ColSpanMd", 6);
                layout.AddComponentParameter(4, "Caption", CustomUtils.GetDisplayName<CartaIdentitaDTO>("IDCittadino") + " *");
                layout.AddAttribute(5, "ChildContent", (RenderFragment<object>)(context => field =>
                {
                    field.OpenComponent<CittadinoAnagrafeComboBox>(0);
                    // Cast to a nullable int to match the combo box's bound value type.
                    field.AddComponentParameter(1, "BindedValue", (int?)SelectedCittadino.Codice);
                    field.AddComponentParameter(2, "BindedText", SelectedCittadino.Descrizione);
                    field.AddComponentParameter(3, "InputId", "cittadino");
                    field.AddComponentParameter(4, "Flags", CittadinoFlags);
                    field.AddComponentParameter(5, "IsEnabled", IdCittadino == 0);
                    field.AddComponentParameter(6, "HandleSelect", EventCallback.Factory.Create<CittadinoAnagrafeSimpleRowDTO>(this, HandleSelectedCittadino));
                    field.CloseComponent();
                    field.OpenComponent<ValidationMessage<int>>(7);
                    field.AddComponentParameter(8, "For", (Expression<Func<int>>)(() => Model.IDCittadino));
                    field.CloseComponent();
                }));
                layout.CloseComponent();

                layout.OpenComponent<DxFormLayoutItem>(6);
                layout.AddComponentParameter(7, "ColSpanMd", 1);
                layout.AddAttribute(8, "ChildContent", (RenderFragment<object>)(context => field =>
                {
                    field.OpenComponent<DxButton>(0);
                    field.AddComponentParameter(1, "RenderStyle", ButtonRenderStyle.Primary);
                    field.AddComponentParameter(2, "CssClass", "TitleButton");
                    field.AddComponentParameter(3, "IconCssClass", "galvitra-button user");
                    // Opens the read-only citizen record window. The button is enabled only when a
                    // citizen is selected.
                    field.AddComponentParameter(4, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => { IsDetailCittadinoAnagrafeOpen = true; }));
                    field.AddComponentParameter(5, "Enabled", SelectedCittadino.Codice != 0);
                    field.AddComponentParameter(6, "Attributes", new Dictionary<string, object>
                    {
                        ["title"] = "Visualizza Cittadino Anagrafe"
                    });
                    field.CloseComponent();
                }));
                layout.CloseComponent();

                layout.OpenComponent<DxFormLayoutItem>(9);
                layout.AddComponentParameter(10, "CssClass", "FormItemCaption");
                layout.AddComponentParameter(11, "ColSpanMd", 4);
                layout.AddComponentParameter(12, "Caption", "Indirizzo");
                layout.AddAttribute(13, "ChildContent", (RenderFragment<object>)(context => field =>
                {
                    field.OpenComponent<DxTextBox>(0);
                    // The address is for display only. Its change callback exists to complete the
                    // text box's binding.
                    field.AddComponentParameter(1, "Enabled", false);
                    field.AddComponentParameter(2, "InputId", "cittadinoIndirizzo");
                    field.AddComponentParameter(3, "Text", IndirizzoCittadino);
                    field.AddComponentParameter(4, "TextChanged", EventCallback.Factory.Create<string>(this, (string value) => { IndirizzoCittadino = value; }));
                    field.AddComponentParameter(5, "TextExpression", (Expression<Func<string>>)(() => IndirizzoCittadino));
                    field.CloseComponent();
                }));
                layout.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The form id matches the modal's FormID, so the modal's submit reaches OnSubmit.
        /// OnSubmit, unlike OnValidSubmit, does not wait for validation before calling
        /// ConfirmStampa.
        /// </summary>
        private void RenderConfermaStampa(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddComponentParameter(1, "Model", Model);
            builder.AddComponentParameter(2, "OnSubmit", EventCallback.Factory.Create<EditContext>(this, ConfirmStampa));
            builder.AddAttribute(3, "ChildContent", (RenderFragment<EditContext>)(editContext => RenderStatoStampa));
            builder.AddAttribute(4, "id", "confermaStampa");
            builder.CloseComponent();
        }

        /// <summary>
        /// Draws three radio buttons in one group. The bases 0, 6 and 12 are spaced because each
        /// radio uses six sequence numbers, from base to base plus five.
        /// </summary>
        private void RenderStatoStampa(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(0);
            builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(2, "Data", Model);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(layout =>
            {
                layout.OpenComponent<DxFormLayoutGroup>(0);
                layout.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Vertical);
                layout.AddComponentParameter(2, "Caption", "Conferma Stampa");
                layout.AddComponentParameter(3, "ColSpanMd", 12);
                layout.AddAttribute(4, "ChildContent", (RenderFragment)(group =>
                {
                    group.OpenComponent<DxFormLayoutItem>(0);
                    group.AddComponentParameter(1, "CssClass", "FormItemCaption");
                    group.AddComponentParameter(2, "ColSpanMd", 12);
                    group.AddAttribute(3, "ChildContent", (RenderFragment<object>)(context => radios =>
                    {
                        AddStatoStampaRadio(radios, 0, StatusStampa.StampaCorretta, "Stampa Avvenuta Correttamente");
                        AddStatoStampaRadio(radios, 6, StatusStampa.StampaAnnullataDocumentoRiemettibile, "Stampa Interrotta con Documento Riutilizzabile");
                        AddStatoStampaRadio(radios, 12, StatusStampa.StampaAnnullataDocumentoPerso, "Stampa Interrotta con Documento Annullato");
                    }));
                    group.CloseComponent();
                }));
                layout.CloseComponent();
            }));
            builder.CloseComponent();

            if (isStampaPopUpVisible)
            {
                builder.OpenComponent<InfoPopUp>(4);
                builder.AddComponentParameter(5, "PopupVisible", isStampaPopUpVisible);
                builder.AddComponentParameter(6, "Text", StampaPopUpText);
                builder.AddComponentParameter(7, "Confirm", EventCallback.Factory.Create(this, () => { isStampaPopUpVisible = false; }));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Every radio shares a group name and the StatoStampa expression, so exactly one is
        /// checked. Choosing one calls HandleStampa.
        /// </summary>
        private void AddStatoStampaRadio(RenderTreeBuilder builder, int sequence, StatusStampa value, string text)
        {
            builder.OpenComponent<DxRadio<StatusStampa?>>(sequence);
            builder.AddComponentParameter(sequence + 1, "GroupName", "ricevutaRadioGroup");
            builder.AddComponentParameter(sequence + 2, "GroupValueExpression", (Expression<Func<StatusStampa?>>)(() => StatoStampa));
            builder.AddComponentParameter(sequence + 3, "Value", (StatusStampa?)value);
            builder.AddComponentParameter(sequence + 4, "GroupValueChanged", EventCallback.Factory.Create<StatusStampa?>(this, (StatusStampa? tipo) => { HandleStampa(tipo); }));
            builder.AddAttribute(sequence + 5, "ChildContent", (RenderFragment)(content => content.AddContent(0, text)));
            builder.CloseComponent();
        }

        /// <summary>
        /// Passes the live tab dictionary and selection to the tab strip. The tab body is created
        /// only after loading, and its type and parameters are recomputed from SelectedTab on every
        /// render.
        /// </summary>
        private void RenderTabs(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Modal.TablesDetailViewContent.TableDetailsViewContent>(0);
            builder.AddComponentParameter(1, "HandleChangeSelect", EventCallback.Factory.Create<KeyValuePair<int, string>>(this, HandleSelectedTab));
            builder.AddComponentParameter(2, "HandleTableExpanded", EventCallback.Factory.Create<bool>(this, HandleTableExpanded));
            builder.AddComponentParameter(3, "IsTableExpanded", IsTableExpanded);
            builder.AddComponentParameter(4, "TabsCollection", SelectableTabs);
            builder.AddComponentParameter(5, "SelectedMenuItem", SelectedTab);
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(content =>
            {
                if (!IsLoading)
                {
                    content.OpenComponent<DynamicComponent>(0);
                    content.AddComponentParameter(1, "Type", SelectedTabShow());
                    content.AddComponentParameter(2, "Parameters", GetParameters());
                    content.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }
    }
}
