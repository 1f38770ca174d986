/*
 * Shows one citizen's registry record in a full-screen DevExpress window, fetching everything
 * through the RestAPI service and building the render tree in code. OnInitializedAsync fetches
 * permission data and then calls GetCittadino, which chains nucleus, address, civil-status, SIATEL
 * and birthplace lookups into shared fields. The left, central and right columns and the tab area
 * read those fields at render time. Navigate calls GetCittadino again to move through OrderedData
 * without recreating the component, so a previous record's state stays unless a loader resets or
 * overwrites it. The tab area picks a TableView component by the selected tab's label and passes
 * it a parameter set built for that label.
 */
using DevExpress.Blazor;

using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ComunicazioniSIATEL;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiModello;
using Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiUtente;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.TabGenerator;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using NucleoDTO = Torlanex.ProgettoAnagrafe.SOAPServices.NucleoDTO;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read
{
    public class ReadCittadinoAnagrafe : ComponentBase
    {
        /// <summary>
        /// Every server call goes through this service with a relative route: Get for reads, Post
        /// for the nucleus composition, and PostAndGetString for the composed address texts.
        /// </summary>
        [Inject] private RestAPI Apis { get; set; } = null!;
        [Inject] private CittadinoAnagrafeTabGenerator TabGenerator { get; set; } = null!;

        /// <summary>
        /// Navigate walks this list, and its order decides what previous and next mean. When it is
        /// empty, RenderDetail renders no navigation buttons at all.
        /// </summary>
        [Parameter] public List<CittadinoAnagrafeRowDTO> OrderedData { get; set; } = new();
        /// <summary>
        /// Id of the citizen being shown. Zero skips the load in OnInitializedAsync and hides all
        /// three content columns. Navigate overwrites it directly instead of waiting for the parent
        /// to pass a new value.
        /// </summary>
        [Parameter] public int Codice { get; set; } = 0;
        /// <summary>
        /// Bound to the DxWindow's Visible parameter. The window's VisibleChanged callback writes
        /// back only to this local copy.
        /// </summary>
        [Parameter] public bool IsVisible { get; set; } = false;
        [Parameter] public bool HasNavigation { get; set; }
        [Parameter] public EventCallback<CittadinoAnagrafeDTO> SaveData { get; set; }
        [Parameter] public EventCallback Close { get; set; }

        /// <summary>
        /// Tab id mapped to its display label. The label, not the id, is what SelectedTabShow and
        /// GetParameters switch on.
        /// </summary>
        private Dictionary<int, string> Tabs = new();
        public bool IsEditing { get; set; } = false;
        public bool IsLoading { get; set; } = false;
        public bool IsDropDownVisible { get; set; } = false;
        public bool IsTableExpanded { get; set; } = false;
        public bool IsDetailFormVisible { get; set; } = false;
        /// <summary>
        /// Until a tab is chosen or Tabs.First() is taken, this is the default pair with a null
        /// Value. Both switches send that to their default branch, the birth-data tab.
        /// </summary>
        private KeyValuePair<int, string> SelectedTab { get; set; }

        /// <summary>
        /// Holds a non-null Cittadinanza until GetCittadino replaces the whole object with the
        /// server response.
        /// </summary>
        CittadinoAnagrafeDTO Model { get; set; } = new CittadinoAnagrafeDTO() { Cittadinanza = new StatoDTO() };
        NucleoDTO Nucleo { get; set; } = new NucleoDTO();
        protected StatiCiviliDTO StatoCivile { get; set; } = new StatiCiviliDTO();
        protected ComuniRowDTOFiltro ComuneNascita { get; set; } = new ComuniRowDTOFiltro();
        protected ComuniRowDTOFiltro ComuneResidenza { get; set; } = new ComuniRowDTOFiltro();
        protected ComuniRowDTOFiltro ComuneAIRE { get; set; } = new ComuniRowDTOFiltro();
        protected AreaCircolazioneDefinizioneDTO Indirizzo { get; set; } = new AreaCircolazioneDefinizioneDTO();
        /// <summary>
        /// Full address text from HandleNucleo or the non-resident fallback. Only GetParameters
        /// reads it, for the Nucleo Attuale tab.
        /// </summary>
        protected string IndirizzoText { get; set; } = "";
        /// <summary>
        /// Address shown in the central column. It starts as a copy of IndirizzoText, but
        /// GetNucleoInCorso can replace it with the last-known address while a nucleus change is in
        /// progress.
        /// </summary>
        protected string IndirizzoColumn { get; set; } = "";
        /// <summary>
        /// Set only by HandleNucleo. GetNucleoInCorso reads it, so HandleNucleo must run first.
        /// </summary>
        protected bool HasNucleoInCorso { get; set; }
        protected bool IsPopUpVisible { get; set; } = false;
        /// <summary>
        /// Stays false until GetTabs finishes. The tab control receives it as IsEnabled, so tabs
        /// can't be used before then.
        /// </summary>
        protected bool HasLoadedTabs { get; set; }
        protected string Title { get; set; } = "Anagrafe Cittadino";
        protected string PopUpMessage { get; set; }
        protected string SIATELMessage { get; set; }
        /// <summary>
        /// Same default that HandleComunicazioniSIATEL restores before it applies each response.
        /// </summary>
        protected string SIATELIcon { get; set; } = "warningTriangle";
        protected string StatoCivileRiepilogoTitle { get; set; } = "";
        protected List<string> StatoCivileRiepilogoText { get; set; } = new List<string>();
        protected string IndirizzoLabel { get; set; } = "Indirizzo";
        protected ButtonRenderStyle CFButtonStyle { get; set; } = ButtonRenderStyle.Warning;

        /// <summary>
        /// The order is fixed: permissions, then the citizen, then tabs built from the loaded
        /// Model. The tab generator needs Model filled in to decide which tabs apply.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            IsLoading = true;

            await HandlePermessiUtente();

            if (Codice != 0)
            {
                // GetCittadino fills Model, the address fields, civil status and SIATEL state
                // before the tabs are generated from Model.
                await GetCittadino();

                Tabs = await TabGenerator.GenerateCATabs(Model);

                // Selects the first generated tab so the tab area opens on it. This relies on the
                // dictionary's enumeration order.
                SelectedTab = Tabs.First();
            }

            // The loader is cleared and a render is forced before GetTabs runs. That way the
            // detail appears while the second tab generation is still pending.
            IsLoading = false;
            StateHasChanged();
            // Runs in both cases, including Codice 0. It is the only place HasLoadedTabs becomes
            // true, which enables the tab control.
            await GetTabs();
        }

        /// <summary>
        /// Rebuilds Tabs from the current Model and then marks the tabs as loaded.
        /// </summary>
        private async Task GetTabs()
        {
            Tabs = await TabGenerator.GenerateCATabs(Model);
            HasLoadedTabs = true;
        }

        /// <summary>
        /// The three permission requests are awaited one after another, before any citizen data is
        /// requested.
        /// </summary>
        private async Task HandlePermessiUtente()
        {
            await Apis.Get<PermessiUtenteDTO>("api/PermessiUtenti");

            await Apis.Get<List<PermessiModelloRowDTO>>("api/PermessiModelli/ByUtente");
            await Apis.Get<List<PermessiModelloRowDTO>>("api/PermessiModelli/ByGruppo");
        }

        public void CloseModal()
        {
            Close.InvokeAsync();
        }

        /// <summary>
        /// Step order matters. HandleNucleo must set IndirizzoText and HasNucleoInCorso before
        /// GetNucleoInCorso and the non-resident check read them. Model must be assigned before
        /// GetStatoCivile, which builds its route from Model.Codice.
        /// </summary>
        private async Task GetCittadino()
        {
            var response = await Apis.Get<CittadinoAnagrafeDTO>($"/api/CittadiniAnagrafe/{Codice}");

            // The current nucleus is looked up by citizen id. A Codice of 0 in the response sends
            // HandleNucleo to its last-known-address branch.
            var nucleoAttualeResponse = await Apis.Get<NucleoDTO>($"/api/Nuclei/ReadNucleoComponente/{Codice}");
            Nucleo = nucleoAttualeResponse;
            // These resets matter when Navigate reloads another citizen. Without them, the
            // previous record's address and label would survive whenever no new address is
            // composed.
            IndirizzoText = "";
            IndirizzoColumn = "";
            IndirizzoLabel = "Indirizzo";
            await HandleNucleo();
            await GetNucleoInCorso();

            Model = response;
            // With Nome "Anna" and Cognome "Neri" this gives "Anagrafe Cittadino - Anna Neri".
            Title = "Anagrafe Cittadino - " + Model.Nome + " " + Model.Cognome;

            await GetStatoCivile();
            await GetStatoCivileRiepilogo();
            await HandleComunicazioniSIATEL();

            // The non-resident data is always requested, but it is used only when no address was
            // composed above and the response carries a non-zero IDCittadino.
            DatiNonResidentiDTO datiNonResidenti = await Apis.Get<DatiNonResidentiDTO>($"/api/CittadiniAnagrafe/NonResidenti/{Codice}");

            if (string.IsNullOrEmpty(IndirizzoText) && datiNonResidenti.IDCittadino != 0)
            {
                // Resolves the residence municipality to get its name for the sentence below.
                var residenza = await GetComuneByID(datiNonResidenti.IDComuneResidenza);
                // With Indirizzo "Via A 1" and a municipality named "B", IndirizzoText becomes
                // "Via A 1 nel comune di B". With no name, the bare address is used. Only
                // IndirizzoText is set here, not IndirizzoColumn.
                if (!string.IsNullOrEmpty(residenza.Descrizione))
                    IndirizzoText = datiNonResidenti.Indirizzo + " nel comune di " + residenza.Descrizione;
                else
                    IndirizzoText = datiNonResidenti.Indirizzo;

                // The label changes only for a citizen who is not resident and whose AIRE state is
                // none of Si, PossibileEmigrazioneAperta or ComunicatoEmigrazione.
                if (Model.Risiede != TipoResidenza.Residente && Model.AIRE != TipoAIRE.Si && Model.AIRE != TipoAIRE.PossibileEmigrazioneAperta && Model.AIRE != TipoAIRE.ComunicatoEmigrazione)
                {
                    IndirizzoLabel = "Indirizzo Ultimo Dichiarato fuori dal Comune";
                }
            }

            // With no birth municipality, an empty DTO is stored so the central column and the
            // birth-data tab still receive an object.
            var comune = Model.NascitaComune != null ? await GetComuneByID(Model.NascitaComune.Codice) : new ComuniRowDTOFiltro();
            ComuneNascita = comune;

            StateHasChanged();
        }

        /// <summary>
        /// Takes the last known civil-status row and loads its full record by that row's Codice.
        /// When the first call returns null, StatoCivile keeps whatever it held before.
        /// </summary>
        private async Task GetStatoCivile()
        {
            var ultimoStatoCivile = await Apis.Get<StatiCiviliUltimoRowDTO>($"/api/CittadiniAnagrafe/UltimoConosciuto/{Model.Codice}");

            if (ultimoStatoCivile != null)
            {
                StatoCivile = await Apis.Get<StatiCiviliDTO>("/api/StatiCivili/" + ultimoStatoCivile.Codice);
            }

            StateHasChanged();
        }

        /// <summary>
        /// Maps the SIATEL alignment code of this citizen's fiscal code to a message, an icon and
        /// the fiscal-code button style for the central column.
        /// </summary>
        private async Task HandleComunicazioniSIATEL()
        {
            var siatel = await Apis.Get<SIATELDTO>($"/api/ComunicazioniSIATEL/{Codice}");
            // Icon and style are reset first because only the two validated cases change them.
            // Without the reset, a Success state from a previously shown record would carry over
            // after Navigate.
            SIATELIcon = "warningTriangle";
            CFButtonStyle = ButtonRenderStyle.Warning;

            // Only the two validated alignment codes switch the button to Success. Every other
            // code keeps the Warning style and the warning icon set above.
            switch (siatel.CodiceAllineamento)
            {
                case TipoCodiceAllineamento.InteroSIATELPositivoConUnica:
                    SIATELMessage = "Codice Fiscale validato tramite SIATEL";
                    SIATELIcon = "confirm";
                    CFButtonStyle = ButtonRenderStyle.Success;
                    break;
                case TipoCodiceAllineamento.UnivocoAgenziaEntrateCFAllineatoDiversiSIATEL:
                    SIATELMessage = "Codice Fiscale validato tramite SAIA con Agenzia Entrate";
                    SIATELIcon = "confirm";
                    CFButtonStyle = ButtonRenderStyle.Success;
                    break;
                case TipoCodiceAllineamento.UnivocoAgenziaEntrateCFDifformeDiversiSIATEL:
                    SIATELMessage = "Codice Fiscale Cambiato";
                    break;
                case TipoCodiceAllineamento.CodiceInCorso:
                    SIATELMessage = "Codice Fiscale non Presente";
                    break;
                case TipoCodiceAllineamento.InteroSIATELNegativoInCorso:
                    SIATELMessage = "Codice Fiscale Omocodice";
                    break;
                case TipoCodiceAllineamento.InteroSIATELNegativoConUnica:
                    SIATELMessage = "Codice Fiscale Presente aggiornato Agenzia delle entrate";
                    break;
                case TipoCodiceAllineamento.AltroAgenziaEntrate:
                    SIATELMessage = "Codice Fiscale Presente con Differenze";
                    break;
                default:
                    SIATELMessage = "Stato del Codice Fiscale non presente";
                    break;
            }

            StateHasChanged();
        }

        /// <summary>
        /// Builds the address from one of two sources. If the citizen has a current nucleus, it
        /// uses that nucleus's current address. If not, it uses the citizen's last known address
        /// and relabels it.
        /// </summary>
        private async Task HandleNucleo()
        {
            if (Nucleo.Codice != 0)
            {
                // The window runs from now to the last day DateTime can represent, so the
                // composition covers everything from the present onward.
                NucleoAllaDataRequestDTO nucleoAllaDataReq = new NucleoAllaDataRequestDTO()
                {
                    IDNucleo = Nucleo.Codice,
                    DataDal = DateTime.Now,
                    DataAl = new DateTime(9999, 12, 31)
                };

                MovimentazioneNulceoAllaDataWrapperDTO movimentazione = await Apis.Post<NucleoAllaDataRequestDTO, MovimentazioneNulceoAllaDataWrapperDTO>("/api/Nuclei/ComposizioneNucleoAllaData", nucleoAllaDataReq);
                // The movement result is read only for the in-progress flag. That flag later
                // decides whether GetNucleoInCorso replaces the column address.
                HasNucleoInCorso = movimentazione.CreazionePraticaInCorso;

                var indirizzoResponse = await Apis.Get<AreaCircolazioneDefinizioneDTO>($"/api/Nuclei/IndirizzoAttuale/{Nucleo.Codice}");

                Indirizzo = indirizzoResponse;

                // Without a circulation area there is no address to compose, and IndirizzoText
                // stays empty.
                if (Indirizzo.AreaCircolazione != null)
                {
                    // Copies every address part of the nucleus's current address into the request.
                    // IDNucleo lets the server compose the text after the toponymy step for this
                    // nucleus.
                    var reqComponiStradarioDopoToponomastica = new AreaCircolazioneDopoToponomasticaRequestDTO()
                    {
                        Codice = Indirizzo.AreaCircolazione.Codice,
                        Civico = Indirizzo.Civico,
                        Barrato = Indirizzo.Barrato,
                        Scala = Indirizzo.Scala,
                        Piano = Indirizzo.Piano,
                        CivicoInterno = Indirizzo.CivicoInterno,
                        Tipo = Indirizzo.Tipologia,
                        DescrizioneResidenza = Indirizzo.ResidenzaDescrizione,
                        StileEsposizioneFrazione = TipoEsposizioneFrazione.UsaDefault,
                        IDNucleo = Nucleo.Codice
                    };

                    // The server returns the finished address as plain text. It fills both the tab
                    // text and the column text.
                    string composizioneIndirizzo = await Apis.PostAndGetString<AreaCircolazioneDopoToponomasticaRequestDTO>("/api/AreeCircolazioni/ComoponiDescrizioneDopoToponomastica", reqComponiStradarioDopoToponomastica);

                    IndirizzoText = composizioneIndirizzo;
                    IndirizzoColumn = IndirizzoText;

                }
            }
            else
            {
                // There is no nucleus, so no change can be in progress. Clearing the flag also
                // drops a true value left by a previously navigated record.
                HasNucleoInCorso = false;
                // This branch is keyed by the citizen's Codice, not by a nucleus id, because there
                // is no nucleus.
                var indirizzoUltimoResponse = await Apis.Get<AreaCircolazioneDefinizioneDTO>($"/api/Nuclei/IndirizzoUltimo/{Codice}");
                Indirizzo = indirizzoUltimoResponse;

                // A missing response, a missing area, or an area code of zero all leave the
                // address text empty.
                if (Indirizzo != null && Indirizzo.AreaCircolazione != null && Indirizzo.AreaCircolazione.Codice != 0)
                {
                    var reqComponiStradarioEx = new AreaCircolazioneComponiDescrizioneRequestDTO()
                    {
                        Codice = Indirizzo.AreaCircolazione.Codice,
                        Civico = Indirizzo.Civico,
                        Barrato = Indirizzo.Barrato,
                        Scala = Indirizzo.Scala,
                        Piano = Indirizzo.Piano,
                        CivicoInterno = Indirizzo.CivicoInterno,
                        Tipo = Indirizzo.Tipologia,
                        DescrizioneResidenza = Indirizzo.ResidenzaDescrizione,
                        StileEsposizioneFrazione = TipoEsposizioneFrazione.UsaDefault
                    };

                    string composizione = await Apis.PostAndGetString<AreaCircolazioneComponiDescrizioneRequestDTO>("/api/AreeCircolazioni/ComoponiDescrizioneAreaCircolazioneEx", reqComponiStradarioEx);
                    IndirizzoText = composizione;
                    IndirizzoColumn = IndirizzoText;
                    // The label tells the user that this is the last known address, not a current
                    // residence.
                    IndirizzoLabel = "Indirizzo Ultimo Conosciuto";

                }
            }

            StateHasChanged();
        }

        /// <summary>
        /// Runs only while a nucleus change is in progress. It replaces just IndirizzoColumn with
        /// the citizen's last known address, so the central column shows that address while the
        /// Nucleo Attuale tab keeps the current nucleus address in IndirizzoText.
        /// </summary>
        private async Task GetNucleoInCorso()
        {
            if (HasNucleoInCorso)
            {
                // Same endpoint and same zero-code rule as the no-nucleus branch of HandleNucleo.
                var nucleoInCorsoResponse = await Apis.Get<AreaCircolazioneDefinizioneDTO>($"/api/Nuclei/IndirizzoUltimo/{Codice}");
                if (nucleoInCorsoResponse.AreaCircolazione != null && nucleoInCorsoResponse.AreaCircolazione.Codice != 0)
                {
                    var reqComponiStradarioEx = new AreaCircolazioneComponiDescrizioneRequestDTO()
                    {
                        Codice = nucleoInCorsoResponse.AreaCircolazione.Codice,
                        Civico = nucleoInCorsoResponse.Civico,
                        Barrato = nucleoInCorsoResponse.Barrato,
                        Scala = nucleoInCorsoResponse.Scala,
                        Piano = nucleoInCorsoResponse.Piano,
                        CivicoInterno = nucleoInCorsoResponse.CivicoInterno,
                        Tipo = nucleoInCorsoResponse.Tipologia,
                        DescrizioneResidenza = nucleoInCorsoResponse.ResidenzaDescrizione,
                        StileEsposizioneFrazione = TipoEsposizioneFrazione.UsaDefault
                    };

                    string composizione = await Apis.PostAndGetString<AreaCircolazioneComponiDescrizioneRequestDTO>("/api/AreeCircolazioni/ComoponiDescrizioneAreaCircolazioneEx", reqComponiStradarioEx);
                    IndirizzoColumn = composizione;
                }
            }

            StateHasChanged();
        }

        /// <summary>
        /// On success, fills the civil-status summary shown in the central column. On failure, it
        /// raises the info popup with the server's message and leaves any earlier title and text as
        /// they were.
        /// </summary>
        private async Task GetStatoCivileRiepilogo()
        {
            ResponseInfoDTO statoCivileRiepilogo = await Apis.Get<ResponseInfoDTO>($"/api/CittadiniAnagrafe/StatoCivileRiepilogo/{Codice}");

            if (statoCivileRiepilogo.Eseguito)
            {
                StatoCivileRiepilogoTitle = "Riepilogo Stato Civile";
                // The message queue is split on line feeds, so "A\nB" becomes the list ["A", "B"],
                // one entry per summary line.
                StatoCivileRiepilogoText = statoCivileRiepilogo.CodaMessaggi.Split("\n").ToList();
            }
            else
            {
                // The popup is rendered by RenderModelContent while IsPopUpVisible is true. Its
                // Confirm callback clears the flag.
                PopUpMessage = $"Durante il recupero del dettaglio Stato Civile si è verificato il seguente errore: {statoCivileRiepilogo.CodaMessaggi}";
                IsPopUpVisible = true;
            }

            StateHasChanged();
        }

        /// <summary>
        /// Fetches one municipality by id. Both callers rely on an empty Descrizione when the name
        /// is missing.
        /// </summary>
        private async Task<ComuniRowDTOFiltro> GetComuneByID(int id)
        {
            return await Apis.Get<ComuniRowDTOFiltro>($"/api/Comuni/{id}");
        }

        /// <summary>
        /// True when the shown citizen is the last entry of OrderedData. Callers check Count &gt; 0
        /// first.
        /// </summary>
        protected bool IsLast()
        {
            return OrderedData.Last().Codice == Codice;
        }

        /// <summary>
        /// True when the shown citizen is the first entry of OrderedData. Callers check Count &gt;
        /// 0 first.
        /// </summary>
        protected bool IsFirst()
        {
            return OrderedData.First().Codice == Codice;
        }

        /// <summary>
        /// Moves one step through OrderedData and reloads the detail in place. The previous and
        /// next buttons are hidden on the first and last record, which keeps the step inside the
        /// list when it is called from them.
        /// </summary>
        protected async Task Navigate(NavigationEnum nav)
        {
            int selection = OrderedData.FindIndex(d => d.Codice == Codice);
            // With codes [5, 8, 9] and Codice 8, selection is 1. NEXT gives offset 2 (code 9) and
            // PREV gives offset 0 (code 5).
            int offset = nav == NavigationEnum.NEXT ? selection + 1 : selection - 1;

            this.Codice = OrderedData[offset].Codice;

            // Only GetCittadino runs here. The tab collection and SelectedTab are not regenerated,
            // so the open tab stays as it was.
            await GetCittadino();

            StateHasChanged();
        }

        /// <summary>
        /// Callback from the tab control. While the table is expanded, the detail row is dropped
        /// from the layout and the header is disabled.
        /// </summary>
        protected void HandleTableExpanded(bool isExpanded)
        {
            IsTableExpanded = isExpanded;
        }

        protected void HandleDetailFormVisible(bool isVisible)
        {
            IsDetailFormVisible = isVisible;
        }

        /// <summary>
        /// Storing the pair is enough. The next render calls SelectedTabShow and GetParameters with
        /// the new label.
        /// </summary>
        protected void HandleSelectedTab(KeyValuePair<int, string> selected)
        {
            SelectedTab = selected;
        }

        /// <summary>
        /// Maps the selected tab's label to a component type in the TableView namespace by building
        /// its full name as a string. The labels must match the ones the tab generator produces,
        /// and the class names must match the types exactly.
        /// </summary>
        private Type SelectedTabShow()
        {
            // No assembly is named, so Type.GetType searches only the calling assembly and the
            // core library. If a name does not resolve, it returns null.
            var genericTab = $"Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView";
            switch (SelectedTab.Value)
            {
                case "Dati Nascita":
                    return Type.GetType(genericTab + ".DatiNascita");
                case "Altre Cittadinanze":
                    return Type.GetType(genericTab + ".AltreCittadinanze");
                case "Altri Dati Conosciuti":
                    return Type.GetType(genericTab + ".AltriDatiConosciuti");
                case "AIRE":
                    return Type.GetType(genericTab + ".AIRE");
                case "ANPR":
                    return Type.GetType(genericTab + ".ANPRCA");
                case "APR4":
                    return Type.GetType(genericTab + ".APR4");
                case "Cambi d'Indirizzo":
                    return Type.GetType(genericTab + ".CambiIndirizzo");
                case "Censimenti":
                    return Type.GetType(genericTab + ".Censimenti");
                case "Contatti":
                    return Type.GetType(genericTab + ".Contatti");
                case "Decesso":
                    return Type.GetType(genericTab + ".Decesso");
                case "Dematerializzazione del Cartaceo":
                    return Type.GetType(genericTab + ".DematerializzazioneCartaceo");
                case "Documenti Allegati al Cittadino":
                    return Type.GetType(genericTab + ".DocumentiAllegatiCitt");
                case "Documenti Prodotti":
                    return Type.GetType(genericTab + ".DocumentiProdotti");
                case "Istruttorie Amministrative":
                    return Type.GetType(genericTab + ".IstruttorieAmministrativeCitt");
                case "Leva Militare":
                    return Type.GetType(genericTab + ".LevaCA");
                case "Note al Cittadino":
                    return Type.GetType(genericTab + ".NoteCittadino");
                case "Nucleo Attuale":
                    return Type.GetType(genericTab + ".NucleoAttuale");
                case "Nucleo in Corso di Definizione":
                    return Type.GetType(genericTab + ".NucleoInCorso");
                case "Nucleo Storico":
                    return Type.GetType(genericTab + ".NucleoStorico");
                case "Permessi di Soggiorno":
                    return Type.GetType(genericTab + ".PermessiSoggiorno");
                case "Storico Cittadinanza":
                    return Type.GetType(genericTab + ".PerditeCittadinanza");
                case "Stato Civile":
                    return Type.GetType(genericTab + ".StatoCivileCA");
                case "Documenti":
                    return Type.GetType(genericTab + ".DocumentiCA");
                case "Variazione di Generalità":
                    return Type.GetType(genericTab + ".VariazioneGenerali");
                // Unknown labels and the unset default tab fall back to the birth-data component.
                // GetParameters falls back to the matching parameters.
                default:
                    return Type.GetType(genericTab + ".DatiNascita");
            }
        }

        /// <summary>
        /// Builds the parameter set for the component chosen by SelectedTabShow, by the same label.
        /// DynamicComponent passes each key as a parameter name, so every key must be a parameter
        /// of that component.
        /// </summary>
        private IDictionary<string, object> GetParameters()
        {
            var dictionary = new Dictionary<string, object>();
            switch (SelectedTab.Value)
            {
                case "Dati Nascita":
                    // nameof makes the key the field's own name, so renaming Model or
                    // ComuneNascita here also renames the parameter the tab receives.
                    dictionary.Add(nameof(Model), Model);
                    dictionary.Add(nameof(ComuneNascita), ComuneNascita);
                    break;
                case "Nucleo Attuale":
                    dictionary.Add(nameof(Nucleo), Nucleo);
                    dictionary.Add(nameof(Indirizzo), Indirizzo);
                    dictionary.Add(nameof(IndirizzoText), IndirizzoText);
                    dictionary.Add(nameof(HasNucleoInCorso), HasNucleoInCorso);
                    break;
                case "Nucleo in Corso di Definizione":
                    dictionary.Add(nameof(Nucleo), Nucleo);
                    dictionary.Add(nameof(Indirizzo), Indirizzo);
                    // Written as a literal because no local member has this name. The value is the
                    // citizen's Codice.
                    dictionary.Add("IdCittadino", Codice);
                    break;
                case "Stato Civile":
                case "Nucleo Storico":
                case "APR4":
                    // These three tabs take the citizen id under the name CodiceCittadino, not
                    // IdCittadino.
                    dictionary.Add("CodiceCittadino", Codice);
                    break;
                case "ANPR":
                case "AIRE":
                case "Decesso":
                case "Altre Cittadinanze":
                case "Documenti Prodotti":
                case "Storico Cittadinanza":
                case "Permessi di Soggiorno":
                case "Variazione di Generalità":
                case "Note al Cittadino":
                case "Cambi d'Indirizzo":
                case "Leva Militare":
                case "Contatti":
                case "Documenti Allegati al Cittadino":
                case "Dematerializzazione del Cartaceo":
                case "Documenti":
                case "Istruttorie Amministrative":
                    dictionary.Add("IdCittadino", Codice);
                    break;
                case "Altri Dati Conosciuti":
                    dictionary.Add(nameof(Model), Model);
                    break;

                case "Censimenti":
                    dictionary.Add("IdCittadino", Codice);
                    dictionary.Add(nameof(Indirizzo), Indirizzo);
                    break;
                // Must stay in step with the default of SelectedTabShow, which also shows the
                // birth-data component.
                default:
                    dictionary.Add(nameof(Model), Model);
                    dictionary.Add(nameof(ComuneNascita), ComuneNascita);

                    break;
            }
            return dictionary;
        }

        /// <summary>
        /// Builds the whole window by hand. Each sequence number is a fixed constant per call site,
        /// which the renderer uses to match frames between renders, so the numbers must not be
        /// computed or reused at another call site.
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
            // Writes the window's visibility back to the local parameter only. The parent is not
            // notified.
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<DxGridLayout>(12);
                content.AddComponentParameter(13, "CssClass", "DetailView");
                content.AddComponentParameter(14, "RowSpacing", "20px");
                content.AddAttribute(15, "Rows", (RenderFragment)(rows =>
                {
                    rows.OpenComponent<DxGridLayoutRow>(16);
                    rows.AddComponentParameter(17, "Height", "auto");
                    rows.CloseComponent();
                    rows.OpenComponent<DxGridLayoutRow>(19);
                    rows.AddComponentParameter(20, "Height", "auto");
                    rows.CloseComponent();
                    rows.OpenComponent<DxGridLayoutRow>(22);
                    rows.AddComponentParameter(23, "Height", "minmax(0, 1fr)");
                    rows.CloseComponent();
                }));
                content.AddAttribute(24, "Items", (RenderFragment)(items =>
                {
                    items.OpenComponent<DxGridLayoutItem>(25);
                    items.AddComponentParameter(26, "Row", 0);
                    items.AddAttribute(27, "Template", (RenderFragment)(header =>
                    {
                        header.OpenComponent<DxButton>(28);
                        header.AddComponentParameter(29, "RenderStyle", ButtonRenderStyle.Primary);
                        header.AddComponentParameter(30, "CssClass", "back-button");
                        header.AddComponentParameter(31, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
                        header.CloseComponent();
                        // The header is disabled while the tab table is expanded.
                        header.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(33);
                        header.AddComponentParameter(34, "Tooltip", "Dettaglio");
                        header.AddComponentParameter(35, "IconCss", "galvitra-button detail");
                        header.AddComponentParameter(36, "IsNew", true);
                        header.AddComponentParameter(37, "IsDisabled", IsTableExpanded);
                        header.CloseComponent();
                    }));
                    items.CloseComponent();

                    // The detail row is left out completely while the table is expanded, so row 2,
                    // sized minmax(0, 1fr), takes the freed height.
                    if (!IsTableExpanded)
                    {
                        items.OpenComponent<DxGridLayoutItem>(38);
                        items.AddComponentParameter(39, "CssClass", "anagrafeDivider");
                        items.AddComponentParameter(40, "Row", 1);
                        items.AddAttribute(41, "Template", (RenderFragment)RenderDetail);
                        items.CloseComponent();
                    }

                    // The numbering jumps because RenderDetail and RenderModelContent use the
                    // sequence numbers in between.
                    items.OpenComponent<DxGridLayoutItem>(174);
                    items.AddComponentParameter(175, "Row", 2);
                    items.AddComponentParameter(176, "Area", "footer");
                    items.AddComponentParameter(177, "CssClass", "TablesDetailViewContent");
                    items.AddAttribute(178, "Template", (RenderFragment)(footer =>
                    {
                        footer.OpenComponent<Loader.Loader>(179);
                        footer.AddComponentParameter(180, "IsLoading", IsLoading);
                        footer.CloseComponent();
                        footer.OpenComponent<Modal.TablesDetailViewContent.TableDetailsViewContent>(182);
                        footer.AddComponentParameter(183, "HandleChangeSelect", EventCallback.Factory.Create<KeyValuePair<int, string>>(this, HandleSelectedTab));
                        footer.AddComponentParameter(184, "HandleTableExpanded", EventCallback.Factory.Create<bool>(this, HandleTableExpanded));
                        footer.AddComponentParameter(185, "IsTableExpanded", IsTableExpanded);
                        footer.AddComponentParameter(186, "TabsCollection", Tabs);
                        // Tabs exist after OnInitializedAsync's first load, but this stays false
                        // until GetTabs sets HasLoadedTabs.
                        footer.AddComponentParameter(187, "IsEnabled", HasLoadedTabs);
                        footer.AddComponentParameter(188, "SelectedMenuItem", SelectedTab);
                        footer.AddAttribute(189, "ChildContent", (RenderFragment)(tab =>
                        {
                            // The tab body is skipped while loading, so the dynamic component is
                            // never built from a half-loaded Model or Nucleo.
                            if (!IsLoading)
                            {
                                tab.OpenComponent<DynamicComponent>(190);
                                // SelectedTabShow and GetParameters are evaluated on every render.
                                // Changing SelectedTab or any loaded field updates the tab body.
                                tab.AddComponentParameter(191, "Type", SelectedTabShow());
                                tab.AddComponentParameter(192, "Parameters", GetParameters());
                                tab.CloseComponent();
                            }
                        }));
                        footer.CloseComponent();
                    }));
                    items.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Lays out the record row as three columns: a 150px previous button, the flexible record
        /// content, and a 150px next button.
        /// </summary>
        private void RenderDetail(RenderTreeBuilder detail)
        {
            detail.OpenComponent<DxGridLayout>(42);
            detail.AddAttribute(43, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(44);
                rows.AddComponentParameter(45, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            detail.AddAttribute(46, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(47);
                columns.AddComponentParameter(48, "Width", "150px");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(50);
                columns.AddComponentParameter(51, "Width", "minmax(0,1fr)");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(53);
                columns.AddComponentParameter(54, "Width", "150px");
                columns.CloseComponent();
            }));
            detail.AddAttribute(55, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(56);
                items.AddComponentParameter(57, "Row", 0);
                items.AddComponentParameter(58, "Column", 0);
                items.AddComponentParameter(59, "CssClass", "DetailViewNavigation");
                items.AddAttribute(60, "Template", (RenderFragment)(previous =>
                {
                    // Both navigation buttons exist only when OrderedData has entries. Show then
                    // hides the previous button on the first record.
                    if (OrderedData.Count > 0)
                    {
                        previous.OpenComponent<Modal.Navigation.DetailViewNavigation>(61);
                        previous.AddComponentParameter(62, "Show", !IsFirst());
                        previous.AddComponentParameter(63, "NavEnum", NavigationEnum.PREV);
                        previous.AddComponentParameter(64, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                        previous.AddComponentParameter(65, "CssClass", "previous-record-button");
                        previous.CloseComponent();
                    }
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(67);
                items.AddComponentParameter(68, "Row", 0);
                items.AddComponentParameter(69, "Column", 1);
                items.AddComponentParameter(70, "CssClass", "DetailViewModelContent");
                items.AddAttribute(71, "Template", (RenderFragment)RenderModelContent);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(164);
                items.AddComponentParameter(165, "Row", 0);
                items.AddComponentParameter(166, "Column", 2);
                items.AddComponentParameter(167, "CssClass", "DetailViewNavigation");
                items.AddAttribute(168, "Template", (RenderFragment)(next =>
                {
                    if (OrderedData.Count > 0)
                    {
                        next.OpenComponent<Modal.Navigation.DetailViewNavigation>(169);
                        // Hides the next button on the last record, which keeps Navigate's NEXT
                        // step inside the list.
                        next.AddComponentParameter(170, "Show", !IsLast());
                        next.AddComponentParameter(171, "NavEnum", NavigationEnum.NEXT);
                        next.AddComponentParameter(172, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                        next.AddComponentParameter(173, "CssClass", "next-record-button");
                        next.CloseComponent();
                    }
                }));
                items.CloseComponent();
            }));
            detail.CloseComponent();
        }

        /// <summary>
        /// Renders the record body as left, central and right columns with 1px separators between
        /// them. Widths are 20%, 1px, 45%, 1px and 25%, under an overlay whose classes follow
        /// IsEditing.
        /// </summary>
        private void RenderModelContent(RenderTreeBuilder model)
        {
            model.OpenElement(72, "div");
            // The backdrop element switches between the visible and hidden classes on IsEditing.
            // The container below gets the overlayed class while editing.
            model.AddAttribute(73, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
            model.CloseElement();
            model.OpenElement(75, "div");
            model.AddAttribute(76, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            model.OpenComponent<DxGridLayout>(77);
            model.AddComponentParameter(78, "CssClass", "DetailViewModelContent");
            model.AddComponentParameter(79, "ColumnSpacing", "4%");
            model.AddAttribute(80, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(81);
                rows.AddComponentParameter(82, "Height", "min-content");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(84);
                rows.AddComponentParameter(85, "Height", "50px");
                rows.CloseComponent();
            }));
            model.AddAttribute(86, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(87);
                columns.AddComponentParameter(88, "Width", "20%");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(90);
                columns.AddComponentParameter(91, "Width", "1px");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(93);
                columns.AddComponentParameter(94, "Width", "45%");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(96);
                columns.AddComponentParameter(97, "Width", "1px");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(99);
                columns.AddComponentParameter(100, "Width", "25%");
                columns.CloseComponent();
            }));
            model.AddAttribute(101, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(102);
                items.AddComponentParameter(103, "Row", 0);
                items.AddComponentParameter(104, "Column", 0);
                items.AddComponentParameter(105, "ColumnSpan", 1);
                items.AddAttribute(106, "Template", (RenderFragment)(left =>
                {
                    // None of the three content columns renders while Codice is 0, so an empty
                    // Model is never shown.
                    if (Codice != 0)
                    {
                        left.OpenComponent<LeftColumn>(107);
                        left.AddComponentParameter(108, "Model", Model);
                        left.CloseComponent();
                    }
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(110);
                items.AddComponentParameter(111, "CssClass", "DetailViewSeparatorColumn");
                items.AddComponentParameter(112, "Row", 0);
                items.AddComponentParameter(113, "Column", 1);
                items.AddComponentParameter(114, "ColumnSpan", 1);
                items.AddAttribute(115, "Template", (RenderFragment)(separator =>
                {
                    separator.AddMarkupContent(116, "<div></div>");
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(118);
                items.AddComponentParameter(119, "Row", 0);
                items.AddComponentParameter(120, "Column", 2);
                items.AddComponentParameter(121, "ColumnSpan", 1);
                items.AddAttribute(122, "Template", (RenderFragment)(central =>
                {
                    if (Codice != 0)
                    {
                        central.OpenComponent<CentralColumn>(123);
                        central.AddComponentParameter(124, "StatoCivile", StatoCivile);
                        central.AddComponentParameter(125, "ComuneNascita", ComuneNascita);
                        central.AddComponentParameter(126, "CFButtonStyle", CFButtonStyle);
                        central.AddComponentParameter(127, "StatoCivileRiepilogoText", StatoCivileRiepilogoText);
                        central.AddComponentParameter(128, "StatoCivileRiepilogoTitle", StatoCivileRiepilogoTitle);
                        central.AddComponentParameter(129, "SIATELIcon", SIATELIcon);
                        central.AddComponentParameter(130, "SIATELMessage", SIATELMessage);
                        // The central column receives IndirizzoColumn, not IndirizzoText, under
                        // the parameter name Indirizzo. While a nucleus change is in progress,
                        // this is the last known address.
                        central.AddComponentParameter(131, "Indirizzo", IndirizzoColumn);
                        central.AddComponentParameter(132, "IndirizzoLabel", IndirizzoLabel);
                        central.AddComponentParameter(133, "Model", Model);
                        central.AddComponentParameter(134, "Title", Title);
                        central.AddComponentParameter(135, "Nucleo", Nucleo);
                        central.CloseComponent();
                    }
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(137);
                items.AddComponentParameter(138, "CssClass", "DetailViewSeparatorColumn");
                items.AddComponentParameter(139, "Row", 0);
                items.AddComponentParameter(140, "Column", 3);
                items.AddComponentParameter(141, "ColumnSpan", 1);
                items.AddAttribute(142, "Template", (RenderFragment)(separator =>
                {
                    separator.AddMarkupContent(143, "<div></div>");
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(145);
                items.AddComponentParameter(146, "Row", 0);
                items.AddComponentParameter(147, "Column", 4);
                items.AddComponentParameter(148, "ColumnSpan", 1);
                items.AddAttribute(149, "Template", (RenderFragment)(right =>
                {
                    if (Codice != 0)
                    {
                        // The right column gets only the citizen id, unlike the left and central
                        // columns, which receive loaded fields.
                        right.OpenComponent<RightColumn>(150);
                        right.AddComponentParameter(151, "Codice", Codice);
                        right.CloseComponent();
                    }
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(153);
                items.AddComponentParameter(154, "Row", 1);
                items.AddComponentParameter(155, "Column", 2);
                items.AddComponentParameter(156, "ColumnSpan", 1);
                items.AddComponentParameter(157, "CssClass", "column-attachment");
                items.AddAttribute(158, "Template", (RenderFragment)(attachment =>
                {
                    // The popup sits in row 1 under the central column. It is rendered only while
                    // GetStatoCivileRiepilogo's failure flag is set.
                    if (IsPopUpVisible)
                    {
                        attachment.OpenComponent<Popups.InfoPopUp>(159);
                        attachment.AddComponentParameter(160, "PopupVisible", IsPopUpVisible);
                        attachment.AddComponentParameter(161, "Text", PopUpMessage);
                        // Confirming clears the flag, and the next render removes the popup.
                        attachment.AddComponentParameter(162, "Confirm", EventCallback.Factory.Create(this, new Action(() => IsPopUpVisible = false)));
                        attachment.CloseComponent();
                    }
                }));
                items.CloseComponent();
            }));
            model.CloseComponent();
            model.CloseElement();
        }
    }
}
