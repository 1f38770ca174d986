/*
 * Renders a full-screen DevExpress window for entering a new citizen record, building all markup
 * in C# through RenderTreeBuilder instead of a template. The header form edits the core fields of
 * one shared CittadinoInsertDTO, and a tab strip below it shows one section component at a time,
 * chosen by tab label through DynamicComponent and handed that same Model. Handlers for
 * citizenship, civil status, birth date and the permit checkbox add or remove tabs on TabGenerator
 * and reset the Model fields of any section they remove. A button generates the tax code on the
 * server and then looks it up among existing records, showing warnings in a shared popup. Saving
 * runs ordered checks, posts the Model with the permit documentation list, reports the new id
 * through OnSuccessfullSave and then calls CloseModal.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.NumeratoriProcedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CustomTextBox;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Cittadino;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.TabGenerator;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Linq.Expressions;
using System.Text.Json;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New
{
    /// <summary>
    /// Every element is emitted by hand in the Build methods below, so the sequence numbers passed
    /// to OpenComponent and AddAttribute must stay fixed literals at each call site; the render
    /// diff pairs old and new elements by those numbers.
    /// </summary>
    public class NewCittadino : ComponentBase
    {
        /// <summary>
        /// Defaults to true, which renders the checkbox for reduced validation; when false that
        /// checkbox is not rendered, and UsaValidazioneRidotta keeps its initial false because the
        /// checkbox is the only shown code that sets it.
        /// </summary>
        [Parameter]
        public bool HasValidazioneRidotta { get; set; } = true;

        /// <summary>
        /// Injected REST client; every server call in this component goes through its Get, Post and
        /// PostAndGetString helpers with relative paths under /api.
        /// </summary>
        [Inject]
        private RestAPI Apis { get; set; }

        /// <summary>
        /// Bound to the window's Visible attribute; VisibleChanged writes the window's own changes
        /// back here, but a value supplied by the parent replaces it on the next parameter update.
        /// </summary>
        [Parameter]
        public bool IsVisible { get; set; }

        /// <summary>
        /// When true, CheckResidenzaObbligatoria requires a residence comune code of at least 1 and
        /// a non-empty address, and the same value is passed to the Altri Dati Conosciuti tab as
        /// ResidenzaObbligatoria so both sides agree.
        /// </summary>
        [Parameter]
        public bool ResidenzaAttualeObbligatoria { get; set; }

        [Parameter]
        public bool ImpostaDichiaranteVisible { get; set; }

        
        [Parameter]
        public bool ImpostaDichiaranteEnabled { get; set; }

        [Parameter]
        public int ResidenzaComune { get; set; }

        [Parameter]
        public int IdANPR { get; set; }
        [Parameter]
        public int IDComponenteArchiviato { get; set; }

        /// <summary>
        /// Invoked by the header back button and, after a successful save, once OnSuccessfullSave
        /// has finished.
        /// </summary>
        [Parameter]
        public EventCallback CloseModal { get; set; }

        [Parameter]
        public EventCallback<int> SceltaDichiarante { get; set; }

        /// <summary>
        /// Receives the new record's id as a decimal string, produced from the integer in the save
        /// response's ReturnCode.
        /// </summary>
        [Parameter]
        public EventCallback<string> OnSuccessfullSave { get; set; }

        /// <summary>
        /// Copied into CognomeHasLink by HandleParameters during initialization; it is not a
        /// parameter, so it keeps its default unless code holding the instance sets it.
        /// </summary>
        public bool RichiamabileInAnagrafe { get; set; } = true;

        /// <summary>
        /// Caller-supplied permit data; HandleParameters reads its description and type once to set
        /// the documentation flags and the caption. It is separate from the permit fields on Model,
        /// which CleanUpPermessoSoggiorno resets.
        /// </summary>
        [Parameter]
        public PermessoSoggiornoCittadino PermessoSoggiorno { get; set; } = new PermessoSoggiornoCittadino();

        /// <summary>
        /// The single object edited by the header form, passed by reference to every tab through
        /// GetParameters, and posted by OnSave. The header bindings assign its properties directly,
        /// so it is a class instance, and changes a tab makes are visible here without any
        /// callback.
        /// </summary>
        protected CittadinoInsertDTO Model { get; set; } = new CittadinoInsertDTO();

        /// <summary>
        /// The tab currently shown; its Value, the tab label, picks both the component type in
        /// SelectedTabShow and the parameters in GetParameters. It is always taken from
        /// TabGenerator.CurrentState.
        /// </summary>
        private KeyValuePair<int, string> SelectedTab { get; set; }
        protected bool IsLoading { get; set; }
        /// <summary>
        /// Set at the start of each save attempt and cleared by the validation popup or by a
        /// rejected POST; every tab component receives its current value.
        /// </summary>
        protected bool IsSaving { get; set; }
        /// <summary>
        /// When true, BuildWindowItems leaves out the detail form row and the header is disabled,
        /// so the tab area takes the freed height.
        /// </summary>
        protected bool IsTableExpanded { get; set; }
        private bool SospendiCollegaConiuge { get; set; }
        private int _IDComponenteArchiviato { get; set; }
        private string _IDComponente { get; set; }
        /// <summary>
        /// Read only by VerificaCodiceFiscaleOK: when true, a blocked tax code match returns
        /// without any popup instead of showing the warning that a new record will be created.
        /// </summary>
        public bool AmmettiCollegamentoCodiceFiscale { get; set; }
        private string ResidenzaIndirizzo { get; set; }
        /// <summary>
        /// Ends with a space so the type suffix appended in HandleParameters joins as one caption;
        /// HandleParameters runs once per instance, so the suffix is appended only once.
        /// </summary>
        private string PermessoSoggiornoText { get; set; } = "Permesso di Soggiorno ";
        /// <summary>
        /// Holds the ordered list of visible tabs as key and label pairs; handlers add or remove
        /// entries by label, and BuildTabs passes CurrentState to the tab strip.
        /// </summary>
        private NewCittadinoTabGeneratorAndUpdater TabGenerator = new NewCittadinoTabGeneratorAndUpdater();
        /// <summary>
        /// When true, CheckDatiRidotti passes without testing anything, and the captions from
        /// CaptionDatiRidotti and the citizenship caption lose their asterisk.
        /// </summary>
        private bool UsaValidazioneRidotta { get; set; } = false;
        /// <summary>
        /// Code and description shown by the birth comune combo box; filled from the API at
        /// initialization and replaced by HandleSelectedComune.
        /// </summary>
        private ComuniRowDTOFiltro SelectedComuneNascita { get; set; } = new ComuniRowDTOFiltro();
        private bool CognomeHasLink { get; set; } = false;
        /// <summary>
        /// These three flags are always set together by HandleParameters: an empty caller permit
        /// description shows the documentation part, otherwise the tipology part and the new button
        /// are shown.
        /// </summary>
        private bool IsDocumentazioneVisible { get; set; } = false;
        private bool IsDocumentazioneTipologiaVisible { get; set; } = false;
        private bool IsNuovoBtnVisible { get; set; } = false;
        /// <summary>
        /// UsaPermessoSoggiorno decides whether CheckPermessoSoggiorno applies and whether the
        /// permit tab exists; UsaPermessoSoggiornoVisible only decides whether the checkbox is
        /// rendered and how wide the citizenship item is.
        /// </summary>
        private bool UsaPermessoSoggiorno { get; set; } = false;
        private bool UsaPermessoSoggiornoVisible { get; set; } = false;
        /// <summary>
        /// One popup is shared by validation failures, save errors and tax code messages; each sets
        /// PopUpMessage before showing it, so a later message replaces an earlier one.
        /// </summary>
        private bool IsPopUpVisible { get; set; }
        protected string PopUpMessage { get; set; }

        /// <summary>
        /// Permit documentation rows, replaced as a whole by GetPermessiSoggiornoDetails and sent
        /// with the Model in OnSave.
        /// </summary>
        public List<PermessiSoggiornoDocumentazioneDTO> DettagliPermessiSoggiornoDoc { get; set; } = new List<PermessiSoggiornoDocumentazioneDTO>();

        /// <summary>
        /// Blazor assigns the parameters before this runs, so HandleParameters sees the caller's
        /// PermessoSoggiorno and flags.
        /// </summary>
        protected async override Task OnInitializedAsync()
        {
            // First() throws on an empty sequence, so the generator must start with at least one
            // tab; that first entry becomes the starting tab.
            SelectedTab = TabGenerator.CurrentState.First();
            HandleParameters();
            // The lookup runs only when the Model already holds a comune code above zero; with 0
            // or -1 the combo box stays empty. The returned row supplies both code and description
            // for the combo.
            if (Model.ComuneNascita > 0)
            {
                var res = await Apis.Get<ComuniRowDTOFiltro>($"/api/Comuni/{Model.ComuneNascita}");
                SelectedComuneNascita = res;
            }

        }

        /// <summary>
        /// Callback for the permit section; it replaces the reference instead of merging, so the
        /// last list reported is the one OnSave sends.
        /// </summary>
        protected void GetPermessiSoggiornoDetails(List<PermessiSoggiornoDocumentazioneDTO> dettagli)
        {
            DettagliPermessiSoggiornoDoc = dettagli;
        }

        /// <summary>
        /// async void, so exceptions from the POST are not observed by the caller and the UI is not
        /// awaited; IsSaving is set true while a save runs and reset when validation or the
        /// server rejects it.
        /// </summary>
        protected async void OnSave()
        {
            // The flag is set before any await, so a second click while this call is in progress
            // returns here. On the success path the flag is left true, so later clicks are ignored
            // until the window is closed.
            if (IsSaving)
            {
                return;
            }
            IsSaving = true;
            // Checks run in a fixed order and stop at the first failure, each showing the same
            // message. With full validation and an empty tax code the first check fails even if
            // the surname is also empty. Only the last two checks also switch to the tab that
            // holds the missing fields.
            if (!CheckDatiRidotti())
            {
                OpenPopUpValidation();
                return;
            }
            if (!CheckDatiObbligatori())
            {
                OpenPopUpValidation();
                return;
            }
            if (!CheckPermessoSoggiorno())
            {
                // The label must match the tab text exactly; UsaPermessoSoggiorno is set together
                // with adding this tab in OnCittadinanzaSelected and HandleUsaPermesso.
                SelectedTab = TabGenerator.CurrentState.First(x => x.Value == "Permesso Soggiorno");
                OpenPopUpValidation();
                return;
            }
            if (!CheckResidenzaObbligatoria())
            {
                // First throws if no tab in CurrentState carries this label.
                SelectedTab = TabGenerator.CurrentState.First(x => x.Value == "Altri Dati Conosciuti");
                OpenPopUpValidation();
                return;
            }
            // The request wraps the Model with the documentation list; GestisciDatiMatrimonio true
            // and Simple false are fixed values for this form.
            var dataToSend = 
                new InsertCittadinoRequestDTO
                {
                    DatiNuovoCittadino = new SchemaCittadinoDTO
                    {
                        Cittadino = Model,
                        PermessiSoggiornoDocumentazione = DettagliPermessiSoggiornoDoc
                    },
                    GestisciDatiMatrimonio = true,
                    Simple = false                   
                };
            // The POST returns a ResponseInfoDTO whose Eseguito reports success and whose
            // CodaMessaggi carries the server messages.
            var result = await Apis.Post<InsertCittadinoRequestDTO, ResponseInfoDTO>("/api/CittadiniAnagrafe", dataToSend);
            if (!result.Eseguito)
            {
                // This branch runs after an await inside an async void method, after the re-render
                // that the button's EventCallback triggers, so StateHasChanged is called here to
                // show the popup.
                PopUpMessage = $"Errore: {result.CodaMessaggi}";
                IsPopUpVisible = true;
                IsSaving = false;
                StateHasChanged();
            }
            else
            {
                // ReturnCode arrives as a JsonElement after deserialization; GetInt32 throws if it
                // does not hold an integer.
                var idAnagrafe = ((JsonElement)result.ReturnCode).GetInt32();
                await OnSuccessfullSave.InvokeAsync(idAnagrafe.ToString());
                // The parent is notified of the new id before the window is asked to close.
                await CloseModal.InvokeAsync();
            }            
        }

        /// <summary>
        /// Clears IsSaving so the user can try again. No StateHasChanged is needed: each caller in
        /// OnSave reaches this before the first await, inside the button's EventCallback, which
        /// re-renders when the handler returns.
        /// </summary>
        private void OpenPopUpValidation()
        {
            PopUpMessage = "Inserire i campi obbligatori indicati da asterisco";
            IsPopUpVisible = true;
            IsSaving = false;
        }

        private bool CheckResidenzaObbligatoria()
        {
            // Example with the flag on: comune 5 and an empty address returns false, and comune 0
            // with an address also returns false because the code must be at least 1.
            if (ResidenzaAttualeObbligatoria &&
                    (Model.AltriDatiAltroComuneResidenza < 1 || string.IsNullOrEmpty(Model.AltriDatiAltroIndirizzoResidenza))
                )
            {
                return false;
            }

            return true;
        }

        private bool CheckDatiRidotti()
        {
            // Reduced mode skips all three tests. Otherwise a comune code of -1, which
            // HandleSelectedComune stores for a cleared selection, or 0 fails, as does an empty
            // tax code or a missing birth date.
            if (!UsaValidazioneRidotta && 
                (
                    string.IsNullOrEmpty(Model.CodiceFiscale) || 
                    Model.ComuneNascita < 1 || 
                    !Model.DataNascita.HasValue
                )
               )
            {
                return false;
            }
            return true;
        }

        private bool CheckDatiObbligatori()
        {
            // Surname and first name are required in both modes; only null or empty strings fail,
            // so whitespace passes.
            if (string.IsNullOrEmpty(Model.Cognome) ||
                string.IsNullOrEmpty(Model.Nome)
               )
            {
                return false;
            }

            return true;
        }

        private bool CheckPermessoSoggiorno()
        {
            // Applies only while the permit checkbox is on. A null or negative type fails; 0,
            // which CleanUpPermessoSoggiorno writes, passes.
            if( UsaPermessoSoggiorno &&
                (
                    Model.PermessoSoggiornoTipo is null ||
                    Model.PermessoSoggiornoTipo < 0
                )
              )
            {
                return false;
            }
            return true;
        }

        //gestisce il cambio di tab
        protected void HandleSelectedTab(KeyValuePair<int, string> selected)
            => SelectedTab = selected;

        /// <summary>
        /// Called by the tab strip when the table is expanded or collapsed; the next render drops
        /// or restores the detail row.
        /// </summary>
        protected void HandleTableExpanded(bool isExpanded)
            => IsTableExpanded = isExpanded;

        /// <summary>
        /// Builds a full type name from the TableView namespace and the component's short name.
        /// Type.GetType with a name that has no assembly part searches only the calling assembly
        /// and the core library, so these components must live in this assembly. A label with no
        /// case falls back to the parentage section.
        /// </summary>
        private Type SelectedTabShow()
        {
            // Must equal the TableView namespace exactly; nameof supplies only the short class
            // name appended after the dot.
            string pathFile = "Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView";
            switch (SelectedTab.Value)
            {
                case "Paternità - Maternità":
                    return Type.GetType($"{pathFile}.{nameof(PaternitàMaternità)}");

                case "Nascita":
                    return Type.GetType($"{pathFile}.{nameof(Nascita)}");

                // This label ends with a space, so only a tab value with the same trailing space
                // matches it.
                case "Carta Identità ":
                    return Type.GetType($"{pathFile}.{nameof(CartaIdentità)}");
                case "Altre Cittadinanze":
                    return Type.GetType($"{pathFile}.{nameof(AltreCittadinanze)}");
                case "Altri Dati Conosciuti":
                    return Type.GetType($"{pathFile}.{nameof(AltriDatiConosciuti)}");
                case "Contatti":
                    return Type.GetType($"{pathFile}.{nameof(Contatti)}");
                case "Allegati al Cittadino":
                    return Type.GetType($"{pathFile}.{nameof(AllegatiAlCittadino)}");
                case "Altri dati ANPR":
                    return Type.GetType($"{pathFile}.{nameof(AltriDatiANPR)}");
                case "Note al Cittadino":
                    return Type.GetType($"{pathFile}.{nameof(NoteAlCittadino)}");
                case "Matrimonio":
                    return Type.GetType($"{pathFile}.{nameof(Matrimonio)}");
                case "Vedovanza":
                    return Type.GetType($"{pathFile}.{nameof(Vedovanza)}");
                case "Divorzio":
                    return Type.GetType($"{pathFile}.{nameof(Divorzio)}");
                case "MCTC":
                    return Type.GetType($"{pathFile}.{nameof(MCTC)}");
                case "Permesso Soggiorno":
                    // nameof yields only the identifier text PermessoSoggiorno, so the lookup
                    // finds the TableView component with that name.
                    return Type.GetType($"{pathFile}.{nameof(PermessoSoggiorno)}");
                case "Note Esistenti":
                    return Type.GetType($"{pathFile}.{nameof(NoteEsistenti)}");
                default:
                    return Type.GetType($"{pathFile}.{nameof(PaternitàMaternità)}");
            }
        }

        /// <summary>
        /// Builds a new dictionary on every render for DynamicComponent, so IsSaving is current.
        /// Each key must match a parameter on the target component; otherwise DynamicComponent
        /// fails when it renders.
        /// </summary>
        private IDictionary<string, object> GetParameters()
        {
            switch (SelectedTab.Value)
            {
                case "Paternità - Maternità":
                case "Allegati al Cittadino":
                case "Nascita":
                case "Carta Identità ":
                case "Altri dati ANPR":
                case "Altre Cittadinanze":
                case "Permesso Soggiorno":
                case "Contatti":
                case "Divorzio":
                case "Note al Cittadino":
                case "MCTC":
                case "Note Esistenti":
                    return new Dictionary<string, object>
                    {
                        { "Model", Model },
                        { "IsSaving", IsSaving },
                    };
                // Only this tab also receives ResidenzaObbligatoria, so it can mark the residence
                // fields in step with CheckResidenzaObbligatoria.
                case "Altri Dati Conosciuti":
                    return new Dictionary<string, object>
                    { 
                        { "Model",Model },
                        { "IsSaving", IsSaving },
                        { "ResidenzaObbligatoria", ResidenzaAttualeObbligatoria }
                    };
                case "Matrimonio":
                case "Vedovanza":
                    return new Dictionary<string, object>
                    {
                        { "Model", Model},
                        { "IsSaving", IsSaving },
                    };
                default:
                    return new Dictionary<string, object>
                    {
                        { "Model", Model },
                        { "IsSaving", IsSaving }
                    };
            }
        }

        //serve per gestire i parametri passati dal modale
        private void HandleParameters()
        {
            // Runs once from OnInitializedAsync, so changes to the caller's parameters after that
            // do not update these flags or the caption.
            CognomeHasLink = RichiamabileInAnagrafe ? true : false;

            // A null or empty caller description selects the documentation view; any other text
            // selects the tipology view with the new button.
            if (string.IsNullOrEmpty(PermessoSoggiorno.PermessoSoggiornoDescrizioneTipologia))
            {
                IsDocumentazioneVisible = true;
                IsDocumentazioneTipologiaVisible = false;
                IsNuovoBtnVisible = false;
            }
            else
            {
                IsDocumentazioneVisible = false;
                IsDocumentazioneTipologiaVisible = true;
                IsNuovoBtnVisible = true;
            }

            var permessoSoggiornoTipo = PermessoSoggiorno.PermessoSoggiornoTipo;

            // Appends to the initial "Permesso di Soggiorno " text; ComunitarioDLG30 and CartadiSoggiornoPerLungoPeriodo
            // get the same suffix, and other types leave the text unchanged.
            switch (permessoSoggiornoTipo)
            {
                case Tipo.ExtraComunitario:
                    PermessoSoggiornoText += "Extra Comunitario";
                    break;
                case Tipo.ComunitarioDLG30:
                case Tipo.CartadiSoggiornoPerLungoPeriodo:
                    PermessoSoggiornoText += "Comunitario DLG30";
                    break;
                case Tipo.FamiliareDiComunitarioDLG30:
                    PermessoSoggiornoText += "Familiare Extra UE di Comunitario DLG30";
                    break;
            }

        }

        //gestisce il cambio di cittadinanza su componente combobox
        public async void OnCittadinanzaSelected(StatiCittadinanzaRowDTO stato)
        {
            // A null state means the citizenship combo box was cleared.
            if (stato is not null)
            {
                Model.Cittadinanza = stato.Stato;
                // The parameter table is fetched on every selection; its CittadinanzaItaliana
                // value is compared with the chosen state code.
                var parametri = await Apis.Get<ParametroDTO>("/api/TabelleParametri");

                // Any other code shows the permit checkbox already checked and adds the permit
                // tab. Choosing the matching code leaves the permit flags and tab as they are.
                if(stato.Stato != parametri.CittadinanzaItaliana)
                {
                    UsaPermessoSoggiornoVisible = true;
                    UsaPermessoSoggiorno = true;

                    TabGenerator.AddTab("Permesso Soggiorno");
                }

                // Needed because this async void handler continues after an await, outside the
                // render its EventCallback triggers.
                StateHasChanged();
            }
            else
            {
                // Clearing citizenship hides the checkbox, removes the tab and wipes the permit
                // fields, so permit data entered earlier is not sent on save.
                Model.Cittadinanza = null;
                UsaPermessoSoggiornoVisible = false;
                UsaPermessoSoggiorno = false;
                TabGenerator.RemoveTab("Permesso Soggiorno");
                CleanUpPermessoSoggiorno();
                StateHasChanged();
            }
        }

        /// <summary>
        /// Resets every permit field on Model. The attestation comune and questura are set to -1,
        /// the same empty code used for comune fields, and the type goes to 0, which
        /// CheckPermessoSoggiorno accepts.
        /// </summary>
        private void CleanUpPermessoSoggiorno()
        {
            Model.PermessoSoggiorno = false;
            Model.PermessoSoggiornoID = default;
            Model.PermessoSoggiornoDescrizioneTipologia = default;
            Model.PermessoSoggiornoTipo = 0;
            Model.PermessoSoggiornoStatus = default;
            Model.PermessoSoggiornoAttestazioneComune = -1;
            Model.PermessoSoggiornoAttestazioneNr = default;
            Model.PermessoSoggiornoAttestazioneData = default;
            Model.PermessoSoggiornoDefinizione = default;
            Model.PermessoSoggiornoNr = default;
            Model.PermessoSoggiornoData = default;
            Model.PermessoSoggiornoQuestura = -1;
            Model.PermessoSoggiornoMotivoRilascio = default;
            Model.PermessoSoggiornoDataIngresso = default;
            Model.PermessoSoggiornoDataRinnovo = default;
            Model.PermessoSoggiornoDataPerfezionamento = default;
            Model.PermessoSoggiornoDataScadenza = default;
        }

        /// <summary>
        /// Clears the licence fields, the ten vehicle type and plate pairs, and both possession
        /// flags; called when the MCTC tab is removed because the birth date is missing or less
        /// than 14 years back.
        /// </summary>
        private void CleanUpMCTC()
        {
            Model.MCTCPatenteRilascioEnte = default;
            Model.MCTCPatenteNumeroProv = default;
            Model.MCTCPatenteNumero = default;
            Model.MCTCPatenteNumeroCheck = default;
            Model.MCTCPatenteCategoria = default;
            Model.MCTCVeicoloTipo1 = default;
            Model.MCTCVeicoloTarga1 = default;
            Model.MCTCVeicoloTipo2 = default;
            Model.MCTCVeicoloTarga2 = default;
            Model.MCTCVeicoloTipo3 = default;
            Model.MCTCVeicoloTarga3 = default;
            Model.MCTCVeicoloTipo4 = default;
            Model.MCTCVeicoloTarga4 = default;
            Model.MCTCVeicoloTipo5 = default;
            Model.MCTCVeicoloTarga5 = default;
            Model.MCTCVeicoloTipo6 = default;
            Model.MCTCVeicoloTarga6 = default;
            Model.MCTCVeicoloTipo7 = default;
            Model.MCTCVeicoloTarga7 = default;
            Model.MCTCVeicoloTipo8 = default;
            Model.MCTCVeicoloTarga8 = default;
            Model.MCTCVeicoloTipo9 = default;
            Model.MCTCVeicoloTarga9 = default;
            Model.MCTCVeicoloTipo10 = default;
            Model.MCTCVeicoloTarga10 = default;
            Model.MCTCPossessoPatente = default;
            Model.MCTCPossessoAutoveicoli = default;
        }

        /// <summary>
        /// Resets the divorce fields; the tribunal and the transcription comune use -1 as the empty
        /// code, the rest take their type default.
        /// </summary>
        private void CleanUpDivorzio()
        {
            Model.DivorzioTipo = default;
            Model.DivorzioTribunale = -1;
            Model.DivorzioSentenza = default;
            Model.DivorzioDataSentenza = default;
            Model.DivorzioComuniTrascrizioneAtto = -1;
            Model.DivorzioDataTrascrizioneAtto = default;
            Model.DivorzioAtto = default;
            Model.DivorzioParte = default;
            Model.DivorzioSerie = default;
            Model.DivorzioVolume = default;
            Model.DivorzioUfficio = default;
            Model.DivorzioAnno = default;
            Model.AnnotazioneAttoMatrimonio = default;
            Model.DivorzioTipoTribunale = default;
            Model.DivorzioIdCittadinoConiuge = default;
        }

        /// <summary>
        /// Resets the marriage fields; the marriage comune and both original and transcribed comuni
        /// use -1 as the empty code.
        /// </summary>
        private void CleanUpMatrimonio()
        {
            Model.MatrimonioData = default;
            Model.MatrimonioComune = -1;
            Model.MatrimonioConiugeCodiceTipo = default;
            Model.MatrimonioConiugeCodice = default;
            Model.MatrimonioConiugeCognome = default;
            Model.MatrimonioConiugeNome = default;
            Model.MatrimonioAnnoOriginale = default;
            Model.MatrimonioAnnoTrascritto = default;
            Model.MatrimonioAttoOriginale = default;
            Model.MatrimonioAttoTrascritto = default;
            Model.MatrimonioComuneOriginale = -1;
            Model.MatrimonioComuneTrascritto = -1;
            Model.MatrimonioParteOriginale = default;
            Model.MatrimonioParteTrascritto = default;
            Model.MatrimonioSerieOriginale = default;
            Model.MatrimonioSerieTrascritto = default;
            Model.MatrimonioUfficioOriginale = default;
            Model.MatrimonioUfficioTrascritto = default;
            Model.MatrimonioVolumeOriginale = default;
            Model.MatrimonioVolumeTrascritto = default;
        }

        /// <summary>
        /// Resets the widowhood fields to their type defaults; unlike the marriage cleanup, the
        /// comuni here are set to default, not -1.
        /// </summary>
        private void CleanUpVedovanza()
        {
            Model.VedovanzaData = default;
            Model.VedovanzaPerfezionamento = default;
            // The spouse code type is stored as text, so it is reset to the name of the enum's
            // default value instead of null.
            Model.VedovanzaConiugeCodiceTipo = default(TipoCodiceCittadino).ToString();
            Model.VedovanzaConiugeCodice = default;
            Model.VedovanzaConiugeCognome = default;
            Model.VedovanzaConiugeNome = default;
            Model.VedovanzaAnnoOriginale = default;
            Model.VedovanzaAnnoTrascritto = default;
            Model.VedovanzaAttoOriginale = default;
            Model.VedovanzaAttoTrascritto = default;
            Model.VedovanzaComuneOriginale = default;
            Model.VedovanzaComuneTrascritto = default;
            Model.VedovanzaParteOriginale = default;
            Model.VedovanzaParteTrascritto = default;
            Model.VedovanzaSerieOriginale = default;
            Model.VedovanzaSerieTrascritto = default;
            Model.VedovanzaUfficioOriginale = default;
            Model.VedovanzaUfficioTrascritto = default;
            Model.VedovanzaVolumeOriginale = default;
            Model.VedovanzaVolumeTrascritto = default;
        }

        /// <summary>
        /// Handler for the permit checkbox; unchecking removes the tab and clears the permit
        /// fields. Its EventCallback re-renders after it returns, so no StateHasChanged is needed.
        /// </summary>
        public void HandleUsaPermesso(bool isChecked)
        {
            UsaPermessoSoggiorno = isChecked;
            if (UsaPermessoSoggiorno)
            {
                TabGenerator.AddTab("Permesso Soggiorno");
            }
            else
            {
                TabGenerator.RemoveTab("Permesso Soggiorno");
                CleanUpPermessoSoggiorno();
            }
        }

        //gestisce il cambio del sesso
        private void OnSessoChange(EnumMapper<TipoSesso> tipoSesso)
            => Model.Sesso = (int)tipoSesso.Value;

        /// <summary>
        /// A null status clears all three marriage-related tabs and their data; a non-null status
        /// adds the tabs it needs and removes the others together with their data.
        /// </summary>
        private async void StatoCivileChanged(StatiCiviliRowDTO statoCivile)
        {
            // The null branch returns before the API call; tabs are removed before their fields
            // are cleared.
            if (statoCivile == null) 
            {
                Model.StatoCivile = null;
                TabGenerator.RemoveTab("Matrimonio");
                TabGenerator.RemoveTab("Divorzio");
                TabGenerator.RemoveTab("Vedovanza");
                CleanUpMatrimonio();
                CleanUpVedovanza();
                CleanUpDivorzio();
                return;
            }

            // The status code is looked up to learn which data sections this civil status needs.
            Model.StatoCivile = statoCivile.Codice;
            var result = await Apis.Get<StatiCiviliDTO>($"/api/StatiCivili/{statoCivile.Codice}");
            // The three flags are handled separately, so a status can show any combination of the
            // marriage, divorce and widowhood tabs; each tab not needed is removed and its fields
            // cleared.
            if (result.DatiMatrimonio)
            {
                TabGenerator.AddTab("Matrimonio");
            }
            else
            {
                TabGenerator.RemoveTab("Matrimonio");
                CleanUpMatrimonio();
            }
             
            if(result.DatiDivorzio) 
            {
                TabGenerator.AddTab("Divorzio");
            }
            else
            {
                TabGenerator.RemoveTab("Divorzio");
                CleanUpDivorzio();
            }

            if (result.DatiVedovanza)
            {
                TabGenerator.AddTab("Vedovanza");
            }
            else
            {
                TabGenerator.RemoveTab("Vedovanza");
                CleanUpVedovanza();
            }
            // Called here because the method is async void and resumes after the await, past the
            // callback's own render.
            StateHasChanged();
        }

        /// <summary>
        /// A null comune gives code 0 and an empty description for the combo box, and Model gets
        /// -1. Example: a comune with code 42 stores 42; clearing it stores -1, which
        /// CheckDatiRidotti and ValidaCodiceFiscale treat as missing.
        /// </summary>
        public void HandleSelectedComune(ComuniDTO comune)
        {
            var codice = comune?.Codice ?? 0;
            var descrizione = comune?.Descrizione ?? "";
            SelectedComuneNascita = new ComuniRowDTOFiltro
            {
                Codice = codice,
                Descrizione = descrizione
            };

            Model.ComuneNascita = codice != 0 ? codice : -1;
            StateHasChanged();
        }

        protected void RicalcolaIscrivendi()
        {
        }

        /// <summary>
        /// Returns without a message unless surname, name, birth date and a birth comune of at
        /// least 1 are present.
        /// </summary>
        private async Task ValidaCodiceFiscale()
        {
            if (string.IsNullOrEmpty(Model.Cognome) ||
                string.IsNullOrEmpty(Model.Nome) ||
                Model.DataNascita == null ||
                Model.ComuneNascita < 1                
               )
            {
                return;
            }

            // Sex is cast from the Model value to TipoSesso; the birth date Value is read after
            // the null test above.
            var codiceFiscaleGenerato = new GeneraCodiceFiscaleDTO()
            {
                Cognome = Model.Cognome,
                Nome = Model.Nome,
                DataNascita = Model.DataNascita!.Value,
                Sesso = (TipoSesso)Model.Sesso!,
                NascitaComune = Model.ComuneNascita,
            };


            // The server-generated code replaces whatever the user typed, and the lookup below
            // runs on that new value.
            Model.CodiceFiscale = await Apis.PostAndGetString<GeneraCodiceFiscaleDTO>("/api/CittadiniAnagrafe/CodiceFiscale", codiceFiscaleGenerato);

            await VerificaCodiceFiscaleOK();

        }

        //gestisce il cambio di data della componente nascita
        private void OnDateChange(DateTime? dataNascita)
        {
            // The date is stored first, so the Model is updated even when the field is cleared.
            Model.DataNascita = dataNascita;

            if(dataNascita is not null)
            {
                DateTime now = DateTime.Now;
                // Cutoff is today minus 14 years. A birth date on or before it, meaning age 14 or
                // more, adds the MCTC tab. Someone whose 14th birthday is today passes because the
                // comparison includes equality; someone whose birthday is tomorrow does not, and
                // their MCTC data is cleared.
                DateTime AMinorenne = now.AddYears(-14);

                if (AMinorenne >= dataNascita)
                {
                    TabGenerator.AddTab("MCTC");
                }
                else
                {
                    TabGenerator.RemoveTab("MCTC");
                    CleanUpMCTC();
                }
            }
            else 
            {
                TabGenerator.RemoveTab("MCTC");
                CleanUpMCTC();
            }


            StateHasChanged();
        }

        private void CognomeLabelClick()
        {
        }

        /// <summary>
        /// Searches existing records by tax code with AmmetteResidenti false. A failed lookup shows
        /// the server messages. A successful lookup that is not blocked returns quietly. A blocked
        /// one either returns quietly when linking is allowed, or warns that saving will create a
        /// new record.
        /// </summary>
        private async Task VerificaCodiceFiscaleOK()
        {
            if(!string.IsNullOrEmpty(Model.CodiceFiscale)) 
            {
                var cittadinoDataToSend = new CercaCodiceFiscaleDTO
                {
                    CodiceFiscale = Model.CodiceFiscale,
                    AmmetteResidenti = false
                };
                var res = await Apis.Post<CercaCodiceFiscaleDTO, ResponseInfoDTO>("/api/CittadiniAnagrafe/CercaCodiceFiscale", cittadinoDataToSend);

                if (res.Eseguito)
                {
                    if(res.Bloccate)
                    {
                        // When linking is allowed, the method returns without a popup whether
                        // ReturnCode holds a positive id, a non-positive one, or cannot be read.
                        if (AmmettiCollegamentoCodiceFiscale)
                        {
                            try
                            {
                                // Any error reading ReturnCode as an integer is caught and
                                // ignored, and the method returns below.
                                if (((JsonElement)res.ReturnCode).GetInt32() > 0)
                                {
                                    return;
                                }
                            }
                            catch(Exception) 
                            {
                            }
                        }
                        else
                        {
                            PopUpMessage = $"Attenzione {res.CodaMessaggi}  - Proseguendo verrà generata una nuova scheda Cittadino";
                            IsPopUpVisible = true;
                        }
                    }
                    
                    return;
                }
                else
                {
                    // Null messages become empty popup text.
                    PopUpMessage = res.CodaMessaggi ?? "";
                    IsPopUpVisible = true;
                }                
            }
        }

        /// <summary>
        /// The window spans the full viewport width, its height is the viewport minus a CSS
        /// variable, header and footer are hidden, and BuildWindowContent supplies the body.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddAttribute(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
            builder.AddAttribute(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
            builder.AddAttribute(3, "Width", "100vw");
            builder.AddAttribute(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
            builder.AddAttribute(6, "CssClass", "ModuleBaseWindow");
            builder.AddAttribute(7, "ShowFooter", false);
            builder.AddAttribute(8, "ShowHeader", false);
            builder.AddAttribute(9, "Visible", IsVisible);
            // Lets the window close itself by writing the new visibility into IsVisible.
            builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)BuildWindowContent);
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps a plain fragment as a RenderFragment&lt;object&gt; that ignores its context, which
        /// is the form of ChildContent each DxFormLayoutItem here receives.
        /// </summary>
        private static RenderFragment<object> ItemContent(RenderFragment content)
            => _ => content;

        /// <summary>
        /// Example: a field whose display name is D gives "D *" under full validation and "D " in
        /// reduced mode. It is also used for DataNascitaTipo and StatoCivile, which
        /// CheckDatiRidotti does not test.
        /// </summary>
        private string CaptionDatiRidotti(string field)
            => CustomUtils.GetDisplayName<CittadinoInsertDTO>(field) + " " + (!UsaValidazioneRidotta ? "*" : "");

        /// <summary>
        /// Uses both sequence and sequence + 1, so each caller leaves a gap after the number it
        /// passes; the tax code item passes 7 and so also uses 8.
        /// </summary>
        private static void AddValidationMessage<TValue>(RenderTreeBuilder builder, int sequence, Expression<Func<TValue>> field)
        {
            builder.OpenComponent<ValidationMessage<TValue>>(sequence);
            builder.AddAttribute(sequence + 1, "For", field);
            builder.CloseComponent();
        }

        /// <summary>
        /// Three layout rows: header and detail size to their content, and the tabs row takes the
        /// remaining height through minmax(0, 1fr).
        /// </summary>
        private void BuildWindowContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "CssClass", "DetailView");
            builder.AddAttribute(2, "RowSpacing", "20px");
            builder.AddAttribute(3, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddAttribute(1, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(2);
                rows.AddAttribute(3, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(4);
                rows.AddAttribute(5, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(4, "Items", (RenderFragment)BuildWindowItems);
            builder.CloseComponent();
        }

        /// <summary>
        /// Numbers 3 to 6 belong only to the detail row, so when it is left out for an expanded
        /// table the tabs item keeps its numbers 7 to 11 and is matched correctly.
        /// </summary>
        private void BuildWindowItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayoutItem>(0);
            builder.AddAttribute(1, "Row", 0);
            builder.AddAttribute(2, "Template", (RenderFragment)BuildHeader);
            builder.CloseComponent();

            if (!IsTableExpanded)
            {
                builder.OpenComponent<DxGridLayoutItem>(3);
                builder.AddAttribute(4, "CssClass", "anagrafeDivider");
                builder.AddAttribute(5, "Row", 1);
                builder.AddAttribute(6, "Template", (RenderFragment)BuildDetail);
                builder.CloseComponent();
            }

            builder.OpenComponent<DxGridLayoutItem>(7);
            builder.AddAttribute(8, "Row", 2);
            builder.AddAttribute(9, "Area", "footer");
            builder.AddAttribute(10, "CssClass", "TablesDetailViewContent");
            builder.AddAttribute(11, "Template", (RenderFragment)BuildTabs);
            builder.CloseComponent();
        }

        /// <summary>
        /// The back button passes CloseModal straight through as its click callback, so closing
        /// does not run any save or check.
        /// </summary>
        private void BuildHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader.Loader>(0);
            builder.AddAttribute(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(2);
            builder.AddAttribute(3, "RenderStyle", ButtonRenderStyle.Secondary);
            builder.AddAttribute(4, "CssClass", "back-button");
            builder.AddAttribute(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.CloseComponent();

            builder.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(6);
            builder.AddAttribute(7, "Tooltip", "Dettaglio");
            builder.AddAttribute(8, "IconCss", "galvitra-button detail");
            builder.AddAttribute(9, "IsNew", true);
            builder.AddAttribute(10, "IsDisabled", IsTableExpanded);
            builder.CloseComponent();
        }

        /// <summary>
        /// Three columns: an empty 150px column on the left, the form in the flexible middle
        /// column, and the popup host on the right.
        /// </summary>
        private void BuildDetail(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddAttribute(1, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(2, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(0);
                columns.AddAttribute(1, "Width", "150px");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(2);
                columns.AddAttribute(3, "Width", "minmax(0,1fr)");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(4);
                columns.AddAttribute(5, "Width", "150px");
                columns.CloseComponent();
            }));
            builder.AddAttribute(3, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddAttribute(1, "Row", 0);
                items.AddAttribute(2, "Column", 0);
                items.AddAttribute(3, "CssClass", "DetailViewNavigation");
                items.AddAttribute(4, "Template", (RenderFragment)(_ => { }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(5);
                items.AddAttribute(6, "Row", 0);
                items.AddAttribute(7, "Column", 1);
                items.AddAttribute(8, "CssClass", "DetailViewModelContent");
                items.AddAttribute(9, "Template", (RenderFragment)BuildForm);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(10);
                items.AddAttribute(11, "Row", 0);
                items.AddAttribute(12, "Column", 2);
                items.AddAttribute(13, "CssClass", "DetailViewNavigation");
                items.AddAttribute(14, "Template", (RenderFragment)BuildPopUp);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// EditForm creates an EditContext from Model and cascades it to the ValidationMessage
        /// components. The save button does not submit this form; OnSave runs its own checks.
        /// </summary>
        private void BuildForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddAttribute(1, "Model", Model);
            // The edit context argument is not used; the method group BuildFormLayout is returned
            // as the fragment.
            builder.AddAttribute(2, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildFormLayout));
            builder.CloseComponent();
        }

        private void BuildFormLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(0);
            builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddAttribute(2, "Data", Model);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)BuildFormItems);
            builder.CloseComponent();
        }

        /// <summary>
        /// Items take blocks of ten sequence numbers, so the conditional items at 0–5 (reduced
        /// validation) and 100–105 (permit checkbox) can appear or vanish without shifting the
        /// numbers of the others.
        /// </summary>
        private void BuildFormItems(RenderTreeBuilder builder)
        {
            if (HasValidazioneRidotta)
            {
                builder.OpenComponent<DxFormLayoutItem>(0);
                builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Horizontal);
                builder.AddAttribute(2, "CssClass", "FormItemCaption");
                builder.AddAttribute(3, "ColSpanMd", 2);
                builder.AddAttribute(4, "Caption", "Usa Inserimento con Dati Ridotti");
                builder.AddAttribute(5, "ChildContent", ItemContent(content =>
                {
                    content.OpenComponent<DxCheckBox<bool>>(0);
                    content.AddAttribute(1, "id", "usaValidazioneRidotta");
                    content.AddAttribute(2, "Checked", UsaValidazioneRidotta);
                    // Toggling the checkbox changes the asterisks on the next render and the
                    // outcome of CheckDatiRidotti on the next save.
                    content.AddAttribute(3, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => UsaValidazioneRidotta = value));
                    content.AddAttribute(4, "CheckedExpression", (Expression<Func<bool>>)(() => UsaValidazioneRidotta));
                    content.CloseComponent();
                }));
                builder.CloseComponent();
            }

            builder.OpenComponent<DxFormLayoutItem>(10);
            builder.AddAttribute(11, "BeginRow", true);
            builder.AddAttribute(12, "CssClass", "FormItemCaption");
            builder.AddAttribute(13, "Field", nameof(CittadinoInsertDTO.CodiceFiscale));
            builder.AddAttribute(14, "ColSpanMd", 4);
            builder.AddAttribute(15, "Caption", CaptionDatiRidotti(nameof(CittadinoInsertDTO.CodiceFiscale)));
            builder.AddAttribute(16, "ChildContent", ItemContent(content =>
            {
                content.OpenComponent<DxTextBox>(0);
                content.AddAttribute(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                content.AddAttribute(2, "InputId", "cittadinoCodiceFiscale");
                content.AddAttribute(3, "Text", Model.CodiceFiscale);
                // A typed tax code is stored directly; the existing-record lookup runs only after
                // generating through the editor button.
                content.AddAttribute(4, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.CodiceFiscale = value));
                content.AddAttribute(5, "TextExpression", (Expression<Func<string>>)(() => Model.CodiceFiscale));
                content.AddAttribute(6, "Buttons", (RenderFragment)(buttons =>
                {
                    buttons.OpenComponent<DxEditorButton>(0);
                    buttons.AddAttribute(1, "IconCssClass", "galvitra-button refresh");
                    buttons.AddAttribute(2, "Tooltip", "Genera Codice Fiscale");
                    // Runs ValidaCodiceFiscale; the EventCallback re-renders once the task
                    // finishes, which shows any popup set during the lookup.
                    buttons.AddAttribute(3, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, ValidaCodiceFiscale));
                    buttons.CloseComponent();
                }));
                content.CloseComponent();
                AddValidationMessage(content, 7, () => Model.CodiceFiscale);
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(20);
            builder.AddAttribute(21, "CssClass", "FormItemCaption");
            builder.AddAttribute(22, "Field", nameof(CittadinoInsertDTO.Cognome));
            builder.AddAttribute(23, "ColSpanMd", 4);
            builder.AddAttribute(24, "Caption", CustomUtils.GetDisplayName<CittadinoInsertDTO>(nameof(CittadinoInsertDTO.Cognome)) + " *");
            builder.AddAttribute(25, "ChildContent", ItemContent(content =>
            {
                // Surname and first name use the custom text box bound one way plus a TextChanged
                // writer; their messages come from the AddValidationMessage call after each one.
                content.OpenComponent<DatiAnagraficiTextBox>(0);
                content.AddAttribute(1, "IsEnabled", true);
                content.AddAttribute(2, "Id", "cittadinoLastName");
                content.AddAttribute(3, "Text", Model.Cognome);
                content.AddAttribute(4, "TextChanged", EventCallback.Factory.Create<string>(this, text => Model.Cognome = text));
                content.CloseComponent();
                AddValidationMessage(content, 5, () => Model.Cognome);
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(30);
            builder.AddAttribute(31, "CssClass", "FormItemCaption");
            builder.AddAttribute(32, "Field", nameof(CittadinoInsertDTO.Nome));
            builder.AddAttribute(33, "ColSpanMd", 4);
            builder.AddAttribute(34, "Caption", CustomUtils.GetDisplayName<CittadinoInsertDTO>(nameof(CittadinoInsertDTO.Nome)) + " *");
            builder.AddAttribute(35, "ChildContent", ItemContent(content =>
            {
                content.OpenComponent<DatiAnagraficiTextBox>(0);
                content.AddAttribute(1, "IsEnabled", true);
                content.AddAttribute(2, "Id", "cittadinoName");
                content.AddAttribute(3, "Text", Model.Nome);
                content.AddAttribute(4, "TextChanged", EventCallback.Factory.Create<string>(this, text => Model.Nome = text));
                content.CloseComponent();
                AddValidationMessage(content, 5, () => Model.Nome);
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(40);
            builder.AddAttribute(41, "CssClass", "FormItemCaption");
            builder.AddAttribute(42, "Field", nameof(CittadinoInsertDTO.Sesso));
            builder.AddAttribute(43, "ColSpanMd", 4);
            builder.AddAttribute(44, "Caption", "Sesso *");
            builder.AddAttribute(45, "ChildContent", ItemContent(content =>
            {
                // Both SelectedItemChanged, through OnSessoChange, and ValueChanged write
                // Model.Sesso, so either event keeps the Model current.
                content.OpenComponent<DxComboBox<EnumMapper<TipoSesso>, int>>(0);
                content.AddAttribute(1, "Data", CustomUtils.GetEnumsDataForComboBox<TipoSesso>());
                content.AddAttribute(2, "TextFieldName", "DisplayName");
                content.AddAttribute(3, "ValueFieldName", "Value");
                content.AddAttribute(4, "AllowUserInput", false);
                content.AddAttribute(5, "SelectedItemChanged", EventCallback.Factory.Create<EnumMapper<TipoSesso>>(this, tipoSesso => OnSessoChange(tipoSesso)));
                content.AddAttribute(6, "NullText", "Scegli Sesso");
                content.AddAttribute(7, "InputId", "cittadinoSesso");
                content.AddAttribute(8, "Value", Model.Sesso);
                content.AddAttribute(9, "ValueChanged", EventCallback.Factory.Create<int>(this, value => Model.Sesso = value));
                content.AddAttribute(10, "ValueExpression", (Expression<Func<int>>)(() => Model.Sesso));
                content.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(50);
            builder.AddAttribute(51, "CssClass", "FormItemCaption");
            builder.AddAttribute(52, "Field", nameof(CittadinoInsertDTO.ComuneNascita));
            builder.AddAttribute(53, "ColSpanMd", 4);
            builder.AddAttribute(54, "Caption", CaptionDatiRidotti(nameof(CittadinoInsertDTO.ComuneNascita)));
            builder.AddAttribute(55, "ChildContent", ItemContent(content =>
            {
                content.OpenComponent<ComuniComboBox>(0);
                // The combo box takes its code and text from SelectedComuneNascita, not from
                // Model, so both must be updated together as HandleSelectedComune does.
                content.AddAttribute(1, "BindedValue", (int?)SelectedComuneNascita.Codice);
                content.AddAttribute(2, "BindedText", SelectedComuneNascita.Descrizione);
                content.AddAttribute(3, "InputId", "cittadinoNascitaComune");
                content.AddAttribute(4, "HandleSelect", EventCallback.Factory.Create<ComuniDTO>(this, HandleSelectedComune));
                content.AddAttribute(5, "IsEnabled", true);
                content.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(60);
            builder.AddAttribute(61, "CssClass", "FormItemCaption");
            builder.AddAttribute(62, "Field", nameof(CittadinoInsertDTO.DataNascita));
            builder.AddAttribute(63, "ColSpanMd", 2);
            builder.AddAttribute(64, "Caption", CaptionDatiRidotti(nameof(CittadinoInsertDTO.DataNascita)));
            builder.AddAttribute(65, "ChildContent", ItemContent(content =>
            {
                content.OpenComponent<DxDateEdit<DateTime?>>(0);
                content.AddAttribute(1, "ReadOnly", false);
                // Calendar days before the year 1800 are disabled.
                content.AddAttribute(2, "CustomDisabledDate", (Action<CalendarCustomDisabledDateEventArgs>)(args => args.IsDisabled = args.Date.Year < 1800));
                content.AddAttribute(3, "NullText", "");
                // Date changes go through OnDateChange, so the MCTC tab follows the birth date.
                content.AddAttribute(4, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, data => OnDateChange(data)));
                content.AddAttribute(5, "InputId", "cittadinoDataNascita");
                content.AddAttribute(6, "DateExpression", (Expression<Func<DateTime?>>)(() => Model.DataNascita));
                content.AddAttribute(7, "Date", Model.DataNascita);
                content.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(70);
            builder.AddAttribute(71, "CssClass", "FormItemCaption");
            builder.AddAttribute(72, "Field", nameof(CittadinoInsertDTO.DataNascitaTipo));
            builder.AddAttribute(73, "ColSpanMd", 2);
            builder.AddAttribute(74, "Caption", CaptionDatiRidotti(nameof(CittadinoInsertDTO.DataNascitaTipo)));
            builder.AddAttribute(75, "ChildContent", ItemContent(content =>
            {
                content.OpenComponent<DxComboBox<EnumMapper<TipoDataNascita>, int>>(0);
                content.AddAttribute(1, "Data", CustomUtils.GetEnumsDataForComboBox<TipoDataNascita>());
                content.AddAttribute(2, "TextFieldName", "DisplayName");
                content.AddAttribute(3, "ValueFieldName", "Value");
                content.AddAttribute(4, "AllowUserInput", false);
                content.AddAttribute(5, "NullText", "Scegli Tipologia Data");
                content.AddAttribute(6, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
                content.AddAttribute(7, "InputId", "cittadinoNascitaDataTipo");
                content.AddAttribute(8, "Value", Model.DataNascitaTipo);
                content.AddAttribute(9, "ValueChanged", EventCallback.Factory.Create<int>(this, value => Model.DataNascitaTipo = value));
                content.AddAttribute(10, "ValueExpression", (Expression<Func<int>>)(() => Model.DataNascitaTipo));
                content.CloseComponent();
                AddValidationMessage(content, 11, () => Model.DataNascitaTipo);
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(80);
            builder.AddAttribute(81, "CssClass", "FormItemCaption");
            builder.AddAttribute(82, "Field", nameof(CittadinoInsertDTO.StatoCivile));
            builder.AddAttribute(83, "ColSpanMd", 6);
            builder.AddAttribute(84, "CaptionCssClass", "Required");
            builder.AddAttribute(85, "Caption", CaptionDatiRidotti(nameof(CittadinoInsertDTO.StatoCivile)));
            builder.AddAttribute(86, "ChildContent", ItemContent(content =>
            {
                content.OpenComponent<StatoCivileComboBox>(0);
                content.AddAttribute(1, "BindedValue", Model.StatoCivile);
                content.AddAttribute(2, "InputId", "cittadinoStatoCivile");
                content.AddAttribute(3, "IsEnabled", true);
                content.AddAttribute(4, "HandleSelect", EventCallback.Factory.Create<StatiCiviliRowDTO>(this, StatoCivileChanged));
                content.CloseComponent();
                AddValidationMessage(content, 5, () => Model.StatoCivile);
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(90);
            builder.AddAttribute(91, "CssClass", "FormItemCaption");
            builder.AddAttribute(92, "Field", nameof(CittadinoInsertDTO.Cittadinanza));
            builder.AddAttribute(93, "CaptionCssClass", "Required");
            // With the permit checkbox shown, citizenship spans 4 columns and the checkbox 2,
            // filling the same 6 columns that citizenship fills alone otherwise.
            builder.AddAttribute(94, "ColSpanMd", UsaPermessoSoggiornoVisible ? 4 : 6);
            builder.AddAttribute(95, "Caption", "Cittadinanza " + (!UsaValidazioneRidotta ? "*" : ""));
            builder.AddAttribute(96, "ChildContent", ItemContent(content =>
            {
                content.OpenComponent<CittadinanzaComboBox>(0);
                content.AddAttribute(1, "BindedValue", Model.Cittadinanza);
                content.AddAttribute(2, "InputId", "cittadinoCittadinanza");
                content.AddAttribute(3, "HandleSelect", EventCallback.Factory.Create<StatiCittadinanzaRowDTO>(this, OnCittadinanzaSelected));
                content.AddAttribute(4, "IsEnabled", true);
                content.CloseComponent();
                AddValidationMessage(content, 5, () => Model.Cittadinanza);
            }));
            builder.CloseComponent();

            if (UsaPermessoSoggiornoVisible)
            {
                builder.OpenComponent<DxFormLayoutItem>(100);
                builder.AddAttribute(101, "CaptionPosition", CaptionPosition.Horizontal);
                builder.AddAttribute(102, "CssClass", "FormItemCaption");
                builder.AddAttribute(103, "ColSpanMd", 2);
                builder.AddAttribute(104, "Caption", "Titolo di Soggiorno");
                builder.AddAttribute(105, "ChildContent", ItemContent(content =>
                {
                    content.OpenComponent<DxCheckBox<bool>>(0);
                    content.AddAttribute(1, "CheckedExpression", (Expression<Func<bool>>)(() => UsaPermessoSoggiorno));
                    content.AddAttribute(2, "Checked", UsaPermessoSoggiorno);
                    content.AddAttribute(3, "CheckedChanged", EventCallback.Factory.Create<bool>(this, isChecked => HandleUsaPermesso(isChecked)));
                    content.AddAttribute(4, "id", "usaPermessoSoggiorno");
                    content.CloseComponent();
                }));
                builder.CloseComponent();
            }

            // Save button: the component's cancel slot is labelled Salva and runs OnSave, and its
            // second button is hidden.
            builder.OpenComponent<Generics.CancelConfirmButtons>(110);
            builder.AddAttribute(111, "SecondButtonVisible", false);
            builder.AddAttribute(112, "CancelButtonText", "Salva");
            builder.AddAttribute(113, "FirstButtonIcon", "galvitra-button save");
            builder.AddAttribute(114, "FirstButtonClass", "align-content-end mt-3");
            // OnSave is async void, so the callback treats it as a synchronous action and
            // re-renders once its first await is reached, not after the POST completes.
            builder.AddAttribute(115, "CancelButtonAction", EventCallback.Factory.Create(this, OnSave));
            builder.CloseComponent();
        }

        private void BuildPopUp(RenderTreeBuilder builder)
        {
            // The popup is left out of the tree while hidden; Confirm clears the flag and its
            // callback re-render removes it.
            if (IsPopUpVisible)
            {
                builder.OpenComponent<InfoPopUp>(0);
                builder.AddAttribute(1, "PopupVisible", IsPopUpVisible);
                builder.AddAttribute(2, "Text", PopUpMessage);
                builder.AddAttribute(3, "Confirm", EventCallback.Factory.Create(this, () => IsPopUpVisible = false));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// The tab strip receives the current tab list and selection, and reports clicks to
        /// HandleSelectedTab and expand changes to HandleTableExpanded.
        /// </summary>
        private void BuildTabs(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Modal.TablesDetailViewContent.TableDetailsViewContent>(0);
            builder.AddAttribute(1, "HandleChangeSelect", EventCallback.Factory.Create<KeyValuePair<int, string>>(this, HandleSelectedTab));
            builder.AddAttribute(2, "HandleTableExpanded", EventCallback.Factory.Create<bool>(this, HandleTableExpanded));
            builder.AddAttribute(3, "IsTableExpanded", IsTableExpanded);
            builder.AddAttribute(4, "TabsCollection", TabGenerator.CurrentState);
            builder.AddAttribute(5, "SelectedMenuItem", SelectedTab);
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(tabContent =>
            {
                // The section is rendered only while IsLoading is false; DynamicComponent gets the
                // type for the current label and a fresh parameter dictionary each render.
                if (!IsLoading)
                {
                    tabContent.OpenComponent<DynamicComponent>(0);
                    tabContent.AddAttribute(1, "Type", SelectedTabShow());
                    tabContent.AddAttribute(2, "Parameters", GetParameters());
                    tabContent.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }
    }
}
