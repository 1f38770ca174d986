/*
 * Loads, edits and saves one civil status citizen record (CittadiniStatoCivileDTO) and links it to
 * the matching registry citizen (CittadinoAnagrafeMascheraDTO). Element holds the record as loaded
 * and Model is the copy bound to the form; cancelling copies Element back into Model. After the
 * load, HandleCittadinoAnagrafe works out the alignment state and loads the registry record. In
 * the SUBENTRO environment it then searches ANSC for an id, first by ANPR id, then by fiscal code,
 * then by personal data. Syncronize copies the registry data into Model, and Save checks the ANSC
 * id before posting or putting Model.
 */
using Blazored.LocalStorage;
using BlazorBootstrap;
using DevExpress.Data;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Homepage;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.Cittadini.Dettaglio.DetailedForm;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Cittadino;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Newtonsoft.Json;
using System.Text.Json;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.Cittadini.Dettaglio
{
    public partial class NewAndEdit : ComponentBase
    {
        /// <summary>
        /// Every server call in the component goes through this client, with the route built by
        /// joining path segments into one string.
        /// </summary>
        [Inject] private RestAPI Apis { get; set; }
        /// <summary>
        /// The current OTP is appended to every ANSC search route and goes into the body of the
        /// personal-data search; HandleEdit calls VerificaANPR only when it is non-blank.
        /// </summary>
        [Inject] private IStateHandler<OtpDTO> OTPState { get; set; }
        [Inject] private ToastService Toast { get; set; }

        /// <summary>
        /// Key of the civil status record; 0 means a new record, so nothing is fetched and
        /// OnInitializedAsync opens straight into edit mode.
        /// </summary>
        [Parameter] public int Codice { get; set; } = 0;
        /// <summary>
        /// Registry citizen code; 0 means no registry match. GetCittadino replaces it with the
        /// loaded IDCittadino, and OnSearchFinish with the chosen row, before
        /// HandleCittadinoAnagrafe reads it.
        /// </summary>
        [Parameter] public int CodiceAnagrafe { get; set; } = 0;
        /// <summary>
        /// ANPR subject id, taken either from the raccordo data or from
        /// AnagrafeModel.IdSchedaSoggettoANPR after a registry load.
        /// </summary>
        [Parameter] public long CodiceANPR { get; set; } = 0;
        /// <summary>
        /// Set from AnagrafeModel.Codice after a registry load. When CercaANPR is on and this is
        /// non-zero, the ANPR branch moves this value into CodiceAnagrafe.
        /// </summary>
        [Parameter] public long CodCitt { get; set; } = 0;
        [Parameter] public bool IsVisible { get; set; } = false;
        /// <summary>
        /// Raised only after a save whose returned Codice is non-zero.
        /// </summary>
        [Parameter] public EventCallback SaveData { get; set; }
        [Parameter] public EventCallback Close { get; set; }

        /// <summary>
        /// Starts as NonTrovato and is set by HandleCittadinoAnagrafe, OnSearchFinish and Actions.
        /// </summary>
        private StatoAllineamento statoAllineamento { get; set; } = StatoAllineamento.NonTrovato;

        /// <summary>
        /// True while the form accepts input; HandleEdit toggles it, and a new record or a registry
        /// import turns it on.
        /// </summary>
        public bool IsEditing { get; set; } = false;
        public bool IsLoading { get; set; } = false;
        public bool IsDropDownVisible { get; set; } = false;
        protected bool IsSearchAndGetVisible { get; set; } = false;
        public bool IsCittadinoAnagrafeVisible { get; set; } = false;
        /// <summary>
        /// Copied from the registry record. When true, residence and AIRE values from ANPR take
        /// priority in Syncronize unless they are empty.
        /// </summary>
        public bool RilevaDatiAggiuntiviANPR { get; set; } = false;

        /// <summary>
        /// Display rows for the five comune pickers. HandleComuni resolves them from codes, and
        /// HandleSelectedComune keeps them in step with the matching Model fields.
        /// </summary>
        public ComuniRowDTOFiltro ComuneNascita { get; set; } = new ComuniRowDTOFiltro();
        public ComuniRowDTOFiltro ComuneResidenza { get; set; } = new ComuniRowDTOFiltro();
        public ComuniRowDTOFiltro ComuneAIRE { get; set; } = new ComuniRowDTOFiltro();
        public ComuniRowDTOFiltro ComuneAttoOriginale { get; set; } = new ComuniRowDTOFiltro();
        public ComuniRowDTOFiltro ComuneAttoTrascritto { get; set; } = new ComuniRowDTOFiltro();

        /// <summary>
        /// Key is the heading and value is the message; HandleCittadinoAnagrafe rebuilds it when
        /// there is no registry link.
        /// </summary>
        protected Dictionary<string, string> SearchAndGetText { get; set; } = new Dictionary<string, string>
        {
            { "Avviso:", "il presente Cittadino non ha una corrispondenza in Anagrafe. E' possibile ricercarlo in ANPR." }
        };

        protected string? PopUpText { get; set; } = "";
        protected string? PopUpTitle { get; set; } = "";
        /// <summary>
        /// Last id found by an ANSC search; it is compared with Model.IdAnsc and written into Model
        /// once the user confirms.
        /// </summary>
        protected string CriteriRicercaId { get; set; }
        protected bool IsPopUpVisible { get; set; }

        /// <summary>
        /// Search filters start with all four criteria set to Libero.
        /// </summary>
        protected RicercaCittadinoVincoli Vincoli { get; set; } = new RicercaCittadinoVincoli
        {
            FiltroResidente = TipoResidente.Libero,
            FiltroSesso = Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels.TipoSesso.Libero,
            FiltroDeceduto = TipoDeceduto.Libero,
            FiltroAIRE = TipoAIRE.Libero
        };

        /// <summary>
        /// Snapshot of the record as loaded; HandleEdit copies it back into Model when an edit is
        /// cancelled.
        /// </summary>
        public CittadiniStatoCivileDTO Element { get; set; } = new CittadiniStatoCivileDTO
        {
            NascitaAtti = new AttoDTO{}
        };

        /// <summary>
        /// Working copy that is bound to the form and sent by Save. It never shares its NascitaAtti
        /// instance with Element or AnagrafeModel.
        /// </summary>
        public CittadiniStatoCivileDTO Model = new CittadiniStatoCivileDTO
        {
            NascitaAtti = new AttoDTO{}
        };
        /// <summary>
        /// Registry record that GetCittadinoAnagrafe replaces as a whole and that Syncronize reads.
        /// </summary>
        public CittadinoAnagrafeMascheraDTO AnagrafeModel = new CittadinoAnagrafeMascheraDTO
        {
            NascitaAtti = new AttoDTO{}
        };

        protected string Title { get; set; } = "Cittadino Stato Civile";
        protected string ANSCPopupText { get; set; } = string.Empty;

        /// <summary>
        /// Set when Model.IdAnsc is replaced by an id from an ANSC search; cancelling an edit
        /// clears it.
        /// </summary>
        protected bool IsRed { get; set; } = false;
        /// <summary>
        /// Copied from AnagrafeModel.CercaAnpr. When true and CodCitt is non-zero, the ANPR
        /// raccordo lookup runs before registry data is used.
        /// </summary>
        protected bool CercaANPR { get; set; } = false;
        /// <summary>
        /// Shows the confirmation for overwriting the ANSC id; HandleANSCPopUp clears it.
        /// </summary>
        protected bool ANSCMismatch { get; set; } = false;

        protected bool IsTableModalOpen { get; set; } = false;

        /// <summary>
        /// The load runs between the two IsLoading assignments; a new record, with Codice 0, then
        /// opens directly in edit mode.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            IsLoading = true;
            await GetCittadino();
            IsLoading = false;

            if (Codice == 0)
            {
                IsEditing = true;
            }
        }

        /// <summary>
        /// The form sends a field name and value pair; CustomUtils applies it to Model and returns
        /// the model, and StateHasChanged redraws the form.
        /// </summary>
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        /// <summary>
        /// When CercaANPR is on and CodCitt is non-zero, fetches raccordo data for CodiceAnagrafe.
        /// A non-zero ANPR id swaps CodiceAnagrafe for CodCitt and reruns HandleCittadinoAnagrafe;
        /// a zero id shows a popup instead. OnSearchFinish and Actions use the same block.
        /// </summary>
        private async Task ActionANPR()
        {
            if (CercaANPR)
            {
                if (CodCitt != 0)
                {
                    var raccordoANPRdatiDTO = await Apis.Get<RaccordoANPRDatiDTO>("/api/CittadiniAnagrafe/EstraiDatiRaccordoANPR" + "/" + CodiceAnagrafe);
                    if (raccordoANPRdatiDTO.IdSchedaSoggettoANPR != 0)
                    {
                        CodiceANPR = raccordoANPRdatiDTO.IdSchedaSoggettoANPR;
                        CodiceAnagrafe = (int)CodCitt;

                        await HandleCittadinoAnagrafe();
                    }
                    else
                    {
                        PopUpTitle = "Attenzione:";
                        PopUpText = "Impossibile aggiornare la scheda del cittadino poichè non individuato in ANPR";
                        IsPopUpVisible = true;
                    }
                }
            }
        }

        #region Functions

        /// <summary>
        /// The close callback is started without being awaited.
        /// </summary>
        public void CloseModal()
        {
            Close.InvokeAsync();
        }

        public void HandleSearchAndGet(bool isVisible)
        {
            IsSearchAndGetVisible = isVisible;
        }

        /// <summary>
        /// Works as a toggle. When not editing it enters edit mode. When editing an existing record
        /// it cancels by restoring Model from Element. When editing a new record it closes the
        /// component.
        /// </summary>
        public async Task HandleEdit()
        {
            IsLoading = true;

            if (!IsEditing)
            {
                IsEditing = true;
                // Runs only with both an IdAnsc and an OTP. VerificaANPR(true) stores the found id
                // in CriteriRicercaId without touching Model, and a differing id opens a
                // confirmation instead of overwriting.
                if (!String.IsNullOrWhiteSpace(Model.IdAnsc) && !String.IsNullOrWhiteSpace(OTPState.CurrentState.Otp))
                {
                    await VerificaANPR(true);
                    if (CriteriRicercaId != null && CriteriRicercaId != Model.IdAnsc)
                    {
                        ANSCPopupText = $"Attenzione, l'id ANSC individuato ({CriteriRicercaId}) risulta diverso ({Model.IdAnsc}). Sovrascrivere?";
                        ANSCMismatch = true;
                    }
                }
            }
            else if (Codice != 0)
            {
                // Each field of the loaded snapshot is copied back, which discards the user's
                // changes.
                Model.Codice = Element.Codice;
                Model.IDCittadino = Element.IDCittadino;
                Model.Cognome = Element.Cognome;
                Model.Nome = Element.Nome;
                Model.Sesso = Element.Sesso;
                Model.NascitaData = Element.NascitaData;
                Model.NascitaComune = Element.NascitaComune;
                Model.NascitaDataTipo = Element.NascitaDataTipo;
                Model.NascitaDataNote = Element.NascitaDataNote;
                Model.ResidenzaComune = Element.ResidenzaComune;
                Model.Cittadinanza = Element.Cittadinanza;
                Model.ResidenzaIndirizzo = Element.ResidenzaIndirizzo;
                // Model gets its own copy of the birth act so Element keeps the loaded values.
                Model.NascitaAtti = CopiaAtto(Element.NascitaAtti);
                Model.IDStatoCivileAnagrafico = Element.IDStatoCivileAnagrafico;
                Model.AIREIscrizioneComune = Element.AIREIscrizioneComune;
                Model.CodiceFiscale = Element.CodiceFiscale;
                Model.IdAnsc = Element.IdAnsc;

                // The picker descriptions are resolved again, because the user may have changed
                // them during the edit.
                await HandleComuni(Model);

                IsEditing = false;
                IsRed = false;
                StateHasChanged();
            }
            else
            {
                await Close.InvokeAsync();
            }
            IsLoading = false;
        }

        public async Task Save()
        {
            IsLoading = true;
            CittadiniStatoCivileDTO result;


            //Solo verificare ID Ansc se l'utente ha inserito un id Ansc
            var param = await Apis.Get<StatoCivileParametroDTO>("/api/Parametri");

            // In any other environment the IdAnsc is saved without an ANSC lookup.
            if (param.ANSCAmbiente == Ambiente.SUBENTRO)
            {

                criteriRicercaIntestatarioResponseDTO resultRicercaResult = new criteriRicercaIntestatarioResponseDTO();


                if (!string.IsNullOrEmpty(Model.IdAnsc))
                {

                    resultRicercaResult = await Apis.Get<criteriRicercaIntestatarioResponseDTO>("/api/CittadiniStatoCivile/ANSCRicercaIntestatarioIDAnsc" + "/" + OTPState.CurrentState.Otp + "/" + Model.IdAnsc);
                    // A null response, a null list and an empty list all count as not found; the
                    // save stops before anything is sent, so IsLoading has to be reset here.
                    if (resultRicercaResult is null || resultRicercaResult.soggetti is null || resultRicercaResult.soggetti.Count == 0)
                    {
                        IsLoading = false;
                        PopUpText = "L'ID ANSC risulta non presente in banca dati ANSC!";
                        PopUpTitle = "Attenzione:";
                        IsPopUpVisible = true;
                        return;
                    }
                }
            }

            // A part typed as a digit is turned into a Roman numeral: "1" becomes "I" and "2"
            // becomes "II", and any other value, such as "I", is left as it is. The change is made
            // on Model itself, so it stays even if the save fails.
            if (Model.NascitaAtti.ParteOriginale == "1")
                Model.NascitaAtti.ParteOriginale = "I";
            if (Model.NascitaAtti.ParteOriginale == "2")
                Model.NascitaAtti.ParteOriginale = "II";
            if (Model.NascitaAtti.ParteTrascritto == "1")
                Model.NascitaAtti.ParteTrascritto = "I";
            if (Model.NascitaAtti.ParteTrascritto == "2")
                Model.NascitaAtti.ParteTrascritto = "II";
            result = new CittadiniStatoCivileDTO();

            // A Model.Codice of 0 is created with a POST; any other value is updated with a PUT.
            if (Model.Codice == 0)
            {
                result = await Apis.Post<CittadiniStatoCivileDTO, CittadiniStatoCivileDTO>("/api/CittadiniStatoCivile", Model);
            }
            else
            {
                result = await Apis.Put<CittadiniStatoCivileDTO, CittadiniStatoCivileDTO>("/api/CittadiniStatoCivile", Model);
            }
            IsLoading = false;

            // A returned Codice of 0 is treated as failure and shown as a toast; otherwise the
            // parent is told through SaveData.
            if (result.Codice == 0)
            {
                Toast.Notify(new(ToastType.Danger, $"Errore nell'inserimento del cittadino."));
            }
            else
            {
                await SaveData.InvokeAsync();
            }
        }

        /// <summary>
        /// The finally block makes HandleCittadinoAnagrafe run even when the load throws, and also
        /// for a new record, where the CodiceAnagrafe parameter alone decides the registry lookup.
        /// </summary>
        private async Task GetCittadino()
        {
            try
            {
                if (Codice != 0)
                {
                    var cittadinoRaw = await Apis.Get<CittadiniStatoCivileDTO>("/api/CittadiniStatoCivile" + "/" + Codice);
                    // A null IDCittadino becomes 0, which means the record has no registry link.
                    CodiceAnagrafe = cittadinoRaw.IDCittadino ?? 0;
                    // Element and Model are built separately from the same DTO, and each gets its
                    // own copy of the birth act.
                    HandleElement(cittadinoRaw);
                    HandleModel(cittadinoRaw);
                    Title = $"Cittadino Stato Civile - {Model.Nome} {Model.Cognome}";
                    await HandleComuni(cittadinoRaw);
                }

            }
            finally
            {
                await HandleCittadinoAnagrafe();
            }
        }

        /// <summary>
        /// First it sets statoAllineamento from CodiceAnagrafe and Codice. Then, for a non-zero
        /// registry code, it loads the registry record, searches for an ANSC id, imports the
        /// registry data when the record is new, and refreshes the link codes.
        /// </summary>
        private async Task HandleCittadinoAnagrafe()
        {
            if (CodiceAnagrafe == 0)
            {
                SearchAndGetText = new Dictionary<string, string>
                {
                    { "Avviso:", "il presente Cittadino non ha una corrispondenza in Anagrafe. E' possibile ricercarlo in ANPR." }
                };
                statoAllineamento = StatoAllineamento.NonTrovato;
            }
            else if (Codice != 0)
            {
                // When Eseguito is false, statoAllineamento keeps its previous value. When
                // Bloccate is true the record counts as NonAllineato, otherwise as Allineato.
                var allineamento = await Apis.Get<ResponseInfoDTO>("/api/CittadiniStatoCivile/Allineamento" + "/" + Codice);
                if (allineamento.Eseguito)
                {
                    if (allineamento.Bloccate)
                    {
                        statoAllineamento = StatoAllineamento.NonAllineato;
                    }
                    else
                    {
                        statoAllineamento = StatoAllineamento.Allineato;
                    }
                }
            }
            else
            {
                statoAllineamento = StatoAllineamento.NonTrovato;
            }

            if (CodiceAnagrafe != 0)
            {
                await GetCittadinoAnagrafe(CodiceAnagrafe);

                //RILEVAZIONE ANSC ID
                if (AnagrafeModel.IDRiferimento != 0)
                {
                    // The flags, the ANSC search and the import below run only when the registry
                    // record has a non-zero IDRiferimento.
                    RilevaDatiAggiuntiviANPR = AnagrafeModel.RilevaDatiAggiuntiviANPR;
                    CercaANPR = AnagrafeModel.CercaAnpr;

                    var param = await Apis.Get<StatoCivileParametroDTO>("/api/Parametri");

                    if (param.ANSCAmbiente == Ambiente.SUBENTRO)
                    {

                        // Each search is tried only when the one before produced no subjects:
                        // first the ANPR id, then the fiscal code, then the personal data.
                        criteriRicercaIntestatarioResponseDTO resultRicercaResult = new criteriRicercaIntestatarioResponseDTO();
                        if(AnagrafeModel.IdSchedaSoggettoANPR != 0)
                        {
                            //Ricerca per ID ANPR
                            resultRicercaResult = await Apis.Get<criteriRicercaIntestatarioResponseDTO>("/api/CittadiniStatoCivile/ANSCRicercaIntestatarioIDAnpr" + "/" + AnagrafeModel.IdSchedaSoggettoANPR + "/" + OTPState.CurrentState.Otp);
                        }
                        
                        
                        //Ricerca da codice fiscale se presente
                        if ((resultRicercaResult is null || resultRicercaResult.soggetti is null || resultRicercaResult.soggetti is not null && resultRicercaResult.soggetti.Count() == 0))
                        {
                            if (!string.IsNullOrEmpty(AnagrafeModel.CodiceFiscale))
                            {
                                resultRicercaResult = await Apis.Get<criteriRicercaIntestatarioResponseDTO>("/api/CittadiniStatoCivile/ANSCRicercaIntestatarioCF" + "/" + AnagrafeModel.CodiceFiscale + "/" + OTPState.CurrentState.Otp);
                            }
                        }

                        //Ricerca per Nome e per Cognome e per Sesso e per Comune di nascita e per data nascita se presenti
                        if ((resultRicercaResult is null || resultRicercaResult.soggetti is null || resultRicercaResult.soggetti is not null && resultRicercaResult.soggetti.Count() == 0))
                        {

                            // All five values have to be present. The date check rejects any date
                            // up to 31 December 1799, so an unset date fails and the search is
                            // skipped.
                            if (!string.IsNullOrEmpty(AnagrafeModel.Nome)
                            && !string.IsNullOrEmpty(AnagrafeModel.Cognome)
                            && AnagrafeModel.NascitaData > new DateTime(1799, 12, 31)
                            && AnagrafeModel.Sesso != Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso.NonDefinito
                            && AnagrafeModel.NascitaComune.Codice != 0)
                            {


                                var ricercaDatiAnag = new ANSCRicercaIntestatarioDatiAnagDTO
                                {
                                    CodiceComuneCittadino = AnagrafeModel.NascitaComune.Codice,
                                    CognomeCittadino = AnagrafeModel.Cognome,
                                    NomeCittadino = AnagrafeModel.Nome,
                                    DataNascitaCittadino = AnagrafeModel.NascitaData,
                                    otp = OTPState.CurrentState.Otp,
                                    SessoCittadino = AnagrafeModel.Sesso
                                };
                                resultRicercaResult = await Apis.Post<ANSCRicercaIntestatarioDatiAnagDTO, criteriRicercaIntestatarioResponseDTO>("/api/CittadiniStatoCivile/ANSCRicercaIntestatarioDatiAnag", ricercaDatiAnag);
                            }
                        }



                        if (resultRicercaResult is not null && resultRicercaResult.soggetti is not null && resultRicercaResult.soggetti.Count > 0)
                        {
                            // Picks the first subject with an empty CodiceFiscale, and index 0
                            // when there is none. For example, with fiscal codes "A", "" and "B",
                            // index 1 is chosen.
                            int indiceSoggetto = 0;
                            foreach (var (value, i) in resultRicercaResult.soggetti.Select((value, i) => (value, i)))
                            {
                                if (value.CodiceFiscale.Length == 0)
                                {
                                    indiceSoggetto = i;
                                    break;
                                }
                            }

                            // Unlike the path through HandleEdit, this one writes the found id
                            // into Model at once and marks it with IsRed, without asking the user.
                            if (String.IsNullOrEmpty(Model.IdAnsc) || Model.IdAnsc != resultRicercaResult.soggetti[indiceSoggetto].Id)
                            {
                                CriteriRicercaId = resultRicercaResult.soggetti[indiceSoggetto].Id;
                                Model.IdAnsc = resultRicercaResult.soggetti[indiceSoggetto].Id;
                                IsRed = true;
                            }
                        }
                    }
                    //RILEVAZIONE ANSC ID END
                    if (Codice == 0)
                    {
                        // For a new record, Actions copies the registry data into Model, resolves
                        // the comuni and opens edit mode.
                        await Actions();
                    }
                    // The link codes are refreshed from the registry record after the import, so
                    // later ANPR lookups use these values.
                    CodiceAnagrafe = AnagrafeModel.IDRiferimento;
                    CodCitt = AnagrafeModel.Codice;
                    CodiceANPR = AnagrafeModel.IdSchedaSoggettoANPR;

                    // The extra ANPR residence data is fetched only when the record has an ANPR id
                    // and the registry asks for it.
                    if (AnagrafeModel.IdSchedaSoggettoANPR != 0 && RilevaDatiAggiuntiviANPR)
                    {
                        await RilevaDatiAggiuntivi(AnagrafeModel.IDRiferimento, AnagrafeModel.IdSchedaSoggettoANPR);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the candidate ANSC id when there is one; the popup closes either way.
        /// </summary>
        protected void HandleIdAnscOverride()
        {
            if (CriteriRicercaId != null && !String.IsNullOrEmpty(CriteriRicercaId))
            {
                Model.IdAnsc = CriteriRicercaId;
                IsRed = true;
            }

            IsPopUpVisible = false;
        }

        protected void HandlePopUp(bool isVisible)
        {
            IsPopUpVisible = isVisible;
        }

        /// <summary>
        /// A raccordo Id of 0 means no ANPR data, and Model is left unchanged. Otherwise the
        /// residence comune (when non-zero) and the address are taken from ANPR.
        /// </summary>
        protected async Task RilevaDatiAggiuntivi(int codice, long idSchedaSoggettoANPR)
        {
            var raccordo = await Apis.Get<CittadinoRaccordoANPRDTO>("/api/CittadiniAnagrafe" + "/RaccordoANPR" + "?IDCittadino=" + codice + "&IdSchedaSoggettoANPR=" + idSchedaSoggettoANPR);


            if (raccordo.Id != 0)
            {
                if (raccordo.ResidenzaIdComune != 0)
                {
                    Model.ResidenzaComune = raccordo.ResidenzaIdComune;
                    ComuneResidenza = await GetComuneByID(raccordo.ResidenzaIdComune);
                }

                // The three parts are joined with single spaces, so "Via", "Roma" and "10" give
                // "Via Roma 10", and missing parts leave extra spaces.
                Model.ResidenzaIndirizzo = $"{raccordo.ResidenzaToponimoSpecie} {raccordo.ResidenzaToponimoDenominazione} {raccordo.ResidenzaNumeroCivicoNumero}";

                // For a foreign residence the ANPR comune becomes the AIRE comune. A non-resident
                // record, if one is found, then replaces the residence comune and the address set
                // above.
                if (raccordo.ResidenzaTipoIndirizzo == TipoResidenzaIndirizzo.Residenza_Estera)
                {
                    Model.AIREIscrizioneComune = raccordo.ResidenzaIdComune;
                    ComuneAIRE = await GetComuneByID(raccordo.ResidenzaIdComune);

                    var nonResidente = await Apis.Get<Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini.DatiNonResidentiDTO>("/api/CittadiniAnagrafe/NonResidenti" + "/" + codice);
                    if (nonResidente.IDCittadino != 0)
                    {
                        Model.ResidenzaComune = nonResidente.IDComuneResidenza;
                        ComuneResidenza = await GetComuneByID(nonResidente.IDComuneResidenza);
                        Model.ResidenzaIndirizzo = nonResidente.Indirizzo;
                    }
                }
            }
        }
        /// <summary>
        /// Searches ANSC using Model's own data rather than the registry record. It has no ANPR-id
        /// step, and Model.NascitaComune is a plain code here. With isClickEdit true it only
        /// records the found id in CriteriRicercaId.
        /// </summary>
        protected async Task VerificaANPR(bool isClickEdit = false)
        {
            var param = await Apis.Get<StatoCivileParametroDTO>("/api/Parametri");

            if (param.ANSCAmbiente == Ambiente.SUBENTRO)
            {
                criteriRicercaIntestatarioResponseDTO resultRicercaResult = new criteriRicercaIntestatarioResponseDTO();
               if (resultRicercaResult.soggetti is not null && resultRicercaResult.soggetti.Count() == 0)
                {
                    //Ricerca da codice fiscale se presente
                    if (!string.IsNullOrEmpty(Model.CodiceFiscale))
                    {
                        resultRicercaResult = await Apis.Get<criteriRicercaIntestatarioResponseDTO>("/api/CittadiniStatoCivile/ANSCRicercaIntestatarioCF" + "/" + Model.CodiceFiscale + "/" + OTPState.CurrentState.Otp);
                    }
                }

               // A null response, a null list and an empty list all lead on to the personal-data
               // search.
               if (resultRicercaResult is null || resultRicercaResult.soggetti is null || resultRicercaResult.soggetti is not null && resultRicercaResult.soggetti.Count() == 0)
                {
                    //Ricerca per Nome e per Cognome e per Sesso e per Comune di nascita e per data nascita se presenti
                    if (!string.IsNullOrEmpty(Model.Nome)
                    && !string.IsNullOrEmpty(Model.Cognome)
                    && Model.NascitaData > new DateTime(1799, 12, 31)
                    && Model.Sesso != Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso.NonDefinito
                    && Model.NascitaComune != 0)
                    {

                        
                        var ricercaDatiAnag = new ANSCRicercaIntestatarioDatiAnagDTO
                        {
                            CodiceComuneCittadino = Model.NascitaComune,
                            CognomeCittadino = Model.Cognome,
                            NomeCittadino = Model.Nome,
                            DataNascitaCittadino = Model.NascitaData,
                            otp = OTPState.CurrentState.Otp,
                            SessoCittadino = Model.Sesso
                        };
                        resultRicercaResult = await Apis.Post<ANSCRicercaIntestatarioDatiAnagDTO, criteriRicercaIntestatarioResponseDTO>("/api/CittadiniStatoCivile/ANSCRicercaIntestatarioDatiAnag", ricercaDatiAnag);
                    }
                }

                if (resultRicercaResult is not null && resultRicercaResult.soggetti is not null && resultRicercaResult.soggetti.Count > 0)
                {
                    // Same choice as in HandleCittadinoAnagrafe: the first subject without a
                    // fiscal code, otherwise the first subject.
                    int indiceSoggetto = 0;
                    foreach (var (value, i) in resultRicercaResult.soggetti.Select((value, i) => (value, i)))
                    {
                        if (value.CodiceFiscale.Length == 0)
                        {
                            indiceSoggetto = i;
                            break;
                        }
                    }
                    if (String.IsNullOrEmpty(Model.IdAnsc) || Model.IdAnsc != resultRicercaResult.soggetti[indiceSoggetto].Id)
                    {
                        CriteriRicercaId = resultRicercaResult.soggetti[indiceSoggetto].Id;
                        // When called from HandleEdit the id is only recorded, so the user can
                        // confirm the overwrite through the ANSC popup.
                        if(CriteriRicercaId != null && !String.IsNullOrEmpty(CriteriRicercaId) && !isClickEdit)
                        {
                            Model.IdAnsc = CriteriRicercaId;
                            IsRed = true;
                        }
                        
                    }
                }
            }
        }
        /// <summary>
        /// Closes the table modal and passes the chosen registry row's Codice on to OnSearchFinish.
        /// </summary>
        protected async Task HandleFinishGetFromAnagrafe(CittadinoAnagrafeRowDTO cittadino)
        {
            IsTableModalOpen = false;
            await OnSearchFinish(cittadino.Codice);
        }
        /// <summary>
        /// Links the record to the registry citizen the user chose, copies that citizen's data into
        /// Model, marks the record aligned and opens edit mode. Errors are written to the console
        /// and loading is turned off, which leaves Model with whatever had been copied before the
        /// failure.
        /// </summary>
        protected async Task OnSearchFinish(int id)
        {
            IsSearchAndGetVisible = false;
            IsLoading = true;
            if (CercaANPR)
            {
                if (CodCitt != 0)
                {
                    var raccordoANPRdatiDTO = await Apis.Get<RaccordoANPRDatiDTO>("/api/CittadiniAnagrafe/EstraiDatiRaccordoANPR" + "/" + CodiceAnagrafe);
                    if (raccordoANPRdatiDTO.IdSchedaSoggettoANPR != 0)
                    {
                        CodiceANPR = raccordoANPRdatiDTO.IdSchedaSoggettoANPR;
                        CodiceAnagrafe = (int)CodCitt;
                        try
                        {
                            await HandleCittadinoAnagrafe();
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(e.Message);
                            IsLoading = false;
                        }                     
                    }
                    else
                    {
                        PopUpTitle = "Attenzione:";
                        PopUpText = "Impossibile aggiornare la scheda del cittadino poichè non individuato in ANPR";
                        IsLoading = false;
                        IsPopUpVisible = true;
                        return;
                    }
                }
            }
            // The chosen id replaces any value that the ANPR branch above set.
            CodiceAnagrafe = id;
            try
            {
                await HandleCittadinoAnagrafe();
                Syncronize();
                await HandleComuni(Model);
                statoAllineamento = StatoAllineamento.Allineato;
                IsEditing = true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                IsLoading = false;
            }
            IsLoading = false;
        }
        /// <summary>
        /// Works like OnSearchFinish but keeps the current CodiceAnagrafe. Syncronize runs before
        /// HandleComuni so that the descriptions match the codes just copied.
        /// </summary>
        protected async Task Actions()
        {
            IsLoading = true;
            if (CercaANPR)
            {
                if (CodCitt != 0)
                {
                    var raccordoANPRdatiDTO = await Apis.Get<RaccordoANPRDatiDTO>("/api/CittadiniAnagrafe/EstraiDatiRaccordoANPR" + "/" + CodiceAnagrafe);
                    if (raccordoANPRdatiDTO.IdSchedaSoggettoANPR != 0)
                    {
                        CodiceANPR = raccordoANPRdatiDTO.IdSchedaSoggettoANPR;
                        CodiceAnagrafe = (int)CodCitt;
                        try
                        {
                            await HandleCittadinoAnagrafe();
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(e.Message);
                            IsLoading = false;
                        }
                    }
                    else
                    {
                        PopUpTitle = "Attenzione:";
                        PopUpText = "Impossibile aggiornare la scheda del cittadino poichè non individuato in ANPR";
                        IsLoading = false;
                        IsPopUpVisible = true;
                        return;
                    }
                }
            }
            Syncronize();
            statoAllineamento = StatoAllineamento.Allineato;
            IsEditing = true;
            await HandleComuni(Model);             
            IsLoading = false;
        }

        /// <summary>
        /// Replaces AnagrafeModel as a whole with the registry mask fetched by code.
        /// </summary>
        private async Task GetCittadinoAnagrafe(int id)
        {
            var cittadino = await Apis.Get<CittadinoAnagrafeMascheraDTO>("/api/CittadiniAnagrafe/MascheraCittadinoAnagrafe" + "/" + id);
            AnagrafeModel = cittadino;
        }

        /// <summary>
        /// Each of the five codes gives an empty row when it is null or 0, and a fetched row
        /// otherwise, so this makes up to five calls one after another. The NascitaAtti of the
        /// argument must be non-null.
        /// </summary>
        private async Task HandleComuni(CittadiniStatoCivileDTO cittadino)
        {
            ComuneNascita = cittadino.NascitaComune != 0 && cittadino.NascitaComune != null ? await GetComuneByID(cittadino.NascitaComune.Value) : new ComuniRowDTOFiltro();
            ComuneResidenza = cittadino.ResidenzaComune != 0 && cittadino.ResidenzaComune != null ? await GetComuneByID(cittadino.ResidenzaComune.Value) : new ComuniRowDTOFiltro();
            ComuneAIRE = cittadino.AIREIscrizioneComune != 0 && cittadino.AIREIscrizioneComune != null ? await GetComuneByID(cittadino.AIREIscrizioneComune.Value) : new ComuniRowDTOFiltro();
            ComuneAttoOriginale = cittadino.NascitaAtti.ComuneOriginale != null && cittadino.NascitaAtti.ComuneOriginale.Codice != 0 ? await GetComuneByID(cittadino.NascitaAtti.ComuneOriginale.Codice) : new ComuniRowDTOFiltro();
            ComuneAttoTrascritto = cittadino.NascitaAtti.ComuneTrascritto != null && cittadino.NascitaAtti.ComuneTrascritto.Codice != 0 ? await GetComuneByID(cittadino.NascitaAtti.ComuneTrascritto.Codice) : new ComuniRowDTOFiltro();
        }

        /// <summary>
        /// Builds the snapshot used for cancelling. The NascitaAtti set in the initializer is then
        /// replaced by a separate copy, so Element and Model never share one act.
        /// </summary>
        private void HandleElement(CittadiniStatoCivileDTO cittadino)
        {
            Element = new CittadiniStatoCivileDTO
            {
                Codice = cittadino.Codice,
                IDCittadino = cittadino.IDCittadino,
                Cognome = cittadino.Cognome,
                Nome = cittadino.Nome,
                Sesso = cittadino.Sesso,
                NascitaData = cittadino.NascitaData,
                NascitaComune = cittadino.NascitaComune,
                NascitaDataTipo = cittadino.NascitaDataTipo,
                NascitaDataNote = cittadino.NascitaDataNote,
                ResidenzaComune = cittadino.ResidenzaComune,
                ResidenzaIndirizzo = cittadino.ResidenzaIndirizzo,
                Cittadinanza = cittadino.Cittadinanza,
                NascitaAtti = cittadino.NascitaAtti ?? new AttoDTO(),
                IDStatoCivileAnagrafico = cittadino.IDStatoCivileAnagrafico,
                AIREIscrizioneComune = cittadino.AIREIscrizioneComune,
                CodiceFiscale = cittadino.CodiceFiscale,
                IdAnsc = cittadino.IdAnsc
            };
            Element.NascitaAtti = CopiaAtto(cittadino.NascitaAtti);
        }

        /// <summary>
        /// Builds the editable copy from the loaded DTO in the same way as HandleElement, with its
        /// own copy of the birth act.
        /// </summary>
        private void HandleModel(CittadiniStatoCivileDTO cittadino)
        {
            Model = new CittadiniStatoCivileDTO
            {
                Codice = cittadino.Codice,
                IDCittadino = cittadino.IDCittadino,
                Cognome = cittadino.Cognome,
                Nome = cittadino.Nome,
                Sesso = cittadino.Sesso,
                NascitaData = cittadino.NascitaData,
                NascitaComune = cittadino.NascitaComune,
                NascitaDataTipo = cittadino.NascitaDataTipo,
                NascitaDataNote = cittadino.NascitaDataNote,
                ResidenzaComune = cittadino.ResidenzaComune,
                ResidenzaIndirizzo = cittadino.ResidenzaIndirizzo,
                Cittadinanza = cittadino.Cittadinanza,
                NascitaAtti = cittadino.NascitaAtti ?? new AttoDTO(),
                IDStatoCivileAnagrafico = cittadino.IDStatoCivileAnagrafico,
                AIREIscrizioneComune = cittadino.AIREIscrizioneComune,
                CodiceFiscale = cittadino.CodiceFiscale,
                IdAnsc = cittadino.IdAnsc
            };
            Model.NascitaAtti = CopiaAtto(cittadino.NascitaAtti);
        }

        /// <summary>
        /// A new AttoDTO with the birth act's values, so that two models never share one instance.
        /// A null act gives an empty one.
        /// </summary>
        private static AttoDTO CopiaAtto(AttoDTO? atto)
        {
            return atto == null ? new AttoDTO() : new AttoDTO
            {
                DigitaleOriginale = atto.DigitaleOriginale,
                DigitaleTrascritto = atto.DigitaleTrascritto,
                AttoOriginale = atto.AttoOriginale,
                ParteOriginale = atto.ParteOriginale,
                SerieOriginale = atto.SerieOriginale,
                VolumeOriginale = atto.VolumeOriginale,
                UfficioOriginale = atto.UfficioOriginale,
                AnnoOriginale = atto.AnnoOriginale,
                ParteTrascritto = atto.ParteTrascritto,
                SerieTrascritto = atto.SerieTrascritto,
                VolumeTrascritto = atto.VolumeTrascritto,
                UfficioTrascritto = atto.UfficioTrascritto,
                AnnoTrascritto = atto.AnnoTrascritto,
                ComuneOriginale = atto.ComuneOriginale,
                ComuneTrascritto = atto.ComuneTrascritto,
                IdAttoStatoCivile = atto.IdAttoStatoCivile
            };
        }

        /// <summary>
        /// A null comune gives code 0 and an empty description, which clears the picker. Choosing
        /// the code already shown changes nothing. Otherwise the display row is updated in place
        /// along with the matching Model field; for example, picking Residenza code 15 over 0 sets
        /// both ComuneResidenza.Codice and Model.ResidenzaComune to 15.
        /// </summary>
        public void HandleSelectedComune(ComuniDTO? comune, CittadinoComuniEnum comuneType)
        {
            var comuneCodice = comune != null ? comune.Codice : 0;
            var comuneDescrizione = comune != null && comune.Descrizione != null ? comune.Descrizione : "";
            if (comuneType == CittadinoComuniEnum.Residenza)
            {
                if (comuneCodice != ComuneResidenza.Codice)
                {
                    ComuneResidenza.Codice = comuneCodice;
                    ComuneResidenza.Descrizione = comuneDescrizione;

                    Model.ResidenzaComune = ComuneResidenza.Codice;
                }
            }
            else if (comuneType == CittadinoComuniEnum.AIRE)
            {
                if (comuneCodice != ComuneAIRE.Codice)
                {
                    ComuneAIRE.Codice = comuneCodice;
                    ComuneAIRE.Descrizione = comuneDescrizione;

                    Model.AIREIscrizioneComune = ComuneAIRE.Codice;
                }
            }
            else if (comuneType == CittadinoComuniEnum.Nascita)
            {
                if (comuneCodice != ComuneNascita.Codice)
                {
                    ComuneNascita.Codice = comuneCodice;
                    ComuneNascita.Descrizione = comuneDescrizione;

                    Model.NascitaComune = ComuneNascita.Codice;
                }
            }
            else if (comuneType == CittadinoComuniEnum.AttoOriginale)
            {
                if (comuneCodice != ComuneAttoOriginale.Codice)
                {
                    ComuneAttoOriginale.Codice = comuneCodice;
                    ComuneAttoOriginale.Descrizione = comuneDescrizione;

                    // Replaces the ComuniDTO with a new one holding only the code, so a shared
                    // instance is never changed in place.
                    Model.NascitaAtti.ComuneOriginale = new ComuniDTO
                    {
                        Codice = comuneCodice
                    };
                }
            }
            else if (comuneType == CittadinoComuniEnum.AttoTrascritto)
            {
                if (comuneCodice != ComuneAttoTrascritto.Codice)
                {
                    ComuneAttoTrascritto.Codice = comuneCodice;
                    ComuneAttoTrascritto.Descrizione = comuneDescrizione;

                    Model.NascitaAtti.ComuneTrascritto = new ComuniDTO
                    {
                        Codice = comuneCodice
                    };
                }
            }
        }

        /// <summary>
        /// Fetches one comune row by its code.
        /// </summary>
        private async Task<ComuniRowDTOFiltro> GetComuneByID(int id)
        {
            return await Apis.Get<ComuniRowDTOFiltro>("/api/Comuni" + "/" + id);
        }

        /// <summary>
        /// The identity, birth, civil status, fiscal code and citizenship fields are always copied
        /// from the registry. NascitaComune, StatoCivile and Cittadinanza on AnagrafeModel must be
        /// non-null here.
        /// </summary>
        protected void Syncronize()
        {
            Model.IDCittadino = AnagrafeModel.IDRiferimento;
            Model.Cognome = AnagrafeModel.Cognome;
            Model.Nome = AnagrafeModel.Nome;
            Model.Sesso = AnagrafeModel.Sesso;

            Model.NascitaData = AnagrafeModel.NascitaData;
            Model.NascitaComune = AnagrafeModel.NascitaComune.Codice;
            Model.NascitaDataTipo = AnagrafeModel.NascitaDataTipo;

            Model.IDStatoCivileAnagrafico = AnagrafeModel.StatoCivile.Codice;

            Model.CodiceFiscale = AnagrafeModel.CodiceFiscale;

            Model.Cittadinanza = AnagrafeModel.Cittadinanza.Codice;

            // With RilevaDatiAggiuntiviANPR on, ANPR values already in Model win: a residence
            // comune of 0 or an empty address still gets the registry value, but a non-zero ANPR
            // comune is kept.
            if (!RilevaDatiAggiuntiviANPR || ComuneResidenza.Codice == 0)
            {
                if (AnagrafeModel.ComuneResidenzaAnagrafe != null && AnagrafeModel.ComuneResidenzaAnagrafe.Codice != 0)
                {
                    Model.ResidenzaComune = AnagrafeModel.ComuneResidenzaAnagrafe.Codice;
                }
            }

            if (!RilevaDatiAggiuntiviANPR || String.IsNullOrEmpty(Model.ResidenzaIndirizzo))
            {
                Model.ResidenzaIndirizzo = AnagrafeModel.IndirizzoAnagrafe;
            }

            if (!RilevaDatiAggiuntiviANPR || ComuneAIRE.Codice == 0)
            {
                if (AnagrafeModel.ComuneAire != null && AnagrafeModel.ComuneAire.Codice != 0)
                {
                    Model.AIREIscrizioneComune = AnagrafeModel.ComuneAire.Codice;
                }
            }

            // The registry birth act is copied, so Model does not share its instance with
            // AnagrafeModel.
            Model.NascitaAtti = CopiaAtto(AnagrafeModel.NascitaAtti);
        }
        public void HandleCittadinoAnagrafeVisible(bool isVisible)
        {
            IsCittadinoAnagrafeVisible = isVisible;
        }
        /// <summary>
        /// Confirming writes the candidate id into Model and sets IsRed; the popup closes either
        /// way.
        /// </summary>
        public void HandleANSCPopUp(bool isConfirm = false)
        {
            if (isConfirm)
            {
                if (CriteriRicercaId != null && !String.IsNullOrEmpty(CriteriRicercaId))
                {
                    Model.IdAnsc = CriteriRicercaId;
                    IsRed = true;
                }
            }
            ANSCMismatch = false;
        }
        /// <summary>
        /// Opens the modal where a registry citizen is picked; the choice comes back through
        /// HandleFinishGetFromAnagrafe.
        /// </summary>
        protected void HandleGetFromAnagrafe()
        {
            IsTableModalOpen = true;
        }
        #endregion
    }
}
