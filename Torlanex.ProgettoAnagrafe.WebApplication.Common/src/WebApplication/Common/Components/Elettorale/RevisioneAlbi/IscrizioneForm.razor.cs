/*
 * Renders and runs a full-screen DevExpress window for entering or editing one enrollment row of
 * an albo revision, with the UI built by hand through RenderTreeBuilder. On start, a non-zero
 * Element.ID loads the existing row through CaricaDati and locks the citizen picker; otherwise a
 * blank Model starts with requirements marked satisfied. Picking a citizen calls a REST validation
 * endpoint, then loads the citizen's professione and titolo, and the professione check rewrites
 * the requirement flag and note. Save validates required fields, then posts or puts the request,
 * and reports the outcome to the parent through OnClose or an info popup.
 */
using System.Linq.Expressions;
using System.Net.Http.Json;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AlbiMotivo;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Professioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TitoliStudio;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.RevisioneAlbi
{
    /// <summary>
    /// Builds its whole UI in BuildRenderTree and its helpers, and sends every server call through
    /// the injected RestAPI service.
    /// </summary>
    public class IscrizioneForm : ComponentBase
    {
        /// <summary>
        /// Injected by the framework after construction, so it can be used from OnInitializedAsync
        /// onward but not in a constructor.
        /// </summary>
        [Inject] private RestAPI Apis { get; set; }

        /// <summary>
        /// Bound to the DxWindow's Visible; CloseModal clears it here and the window's
        /// VisibleChanged callback writes the window's own changes back into it.
        /// </summary>
        [Parameter] public bool IsVisible { get; set; }
        /// <summary>
        /// Raised with true after a successful save or a cancel, and with false when the popup
        /// shown after a failed save is dismissed.
        /// </summary>
        [Parameter] public EventCallback<bool> OnClose { get; set; }

        /// <summary>
        /// Used only by the insert path, as IDRevisioneAlbo of the new row.
        /// </summary>
        [Parameter] public int IdRevisione { get; set; }
        /// <summary>
        /// Decides whether the giudice popolare group is shown and sent, and is passed as the Albo
        /// query parameter to the citizen and professione checks.
        /// </summary>
        [Parameter] public TipoAlbo Albo { get ; set; }

        /// <summary>
        /// Written by the selection handlers only; the save requests read the codes from
        /// SelectedTitolo and SelectedProfessione instead.
        /// </summary>
        public int TitoloId { get; set;}
        public int ProfessioneId { get; set;}

        /// <summary>
        /// Passed to the Loader in the header while the async handlers wait on their REST calls.
        /// </summary>
        public bool IsLoading { get; set; }
        public bool IsEditing { get; set; }
        /// <summary>
        /// Decides whether RenderPopUp emits the InfoPopUp at all.
        /// </summary>
        public bool IsPopUpVisible { get; set; }
        /// <summary>
        /// Set only by a failed save and never cleared in this class, so after one failure every
        /// later popup dismissal also raises OnClose(false).
        /// </summary>
        public bool IsSubmitFailed { get; set; }
        /// <summary>
        /// Also serves as the validation result: Validate empties it when all required fields are
        /// present, and Save stops when it is not empty.
        /// </summary>
        public string PopUpMessage { get; set; }
        public string PopUpTitle { get; set; }

        /// <summary>
        /// Row supplied by the parent; an ID of 0 means a new enrollment, and any other ID switches
        /// the form to edit mode and to the PUT request in Save.
        /// </summary>
        [Parameter] public DettagliElettoraleDTO Element { get; set; } = new();
        /// <summary>
        /// Working model that the inputs bind to and that Save reads; CaricaDati replaces it with
        /// Element when editing.
        /// </summary>
        public DettagliElettoraleDTO Model { get; set; } = new();
        public string RequisitiNote { get; set; }
        /// <summary>
        /// Set only when Albo is CorteAssise, and read during rendering to decide whether the three
        /// giudice popolare radios appear.
        /// </summary>
        public bool gpGiudicePopolareVisible { get; set; } = false;
        
        #region BOUND COMPONENT
        /// <summary>
        /// The selection objects start as empty instances rather than null, because the render code
        /// and Save read Codice and Descrizione on them without null checks; the resets below also
        /// assign new() instead of null.
        /// </summary>
        protected CittadinoAnagrafeSimpleRowDTO SelectedCittadino { get; set; } = new CittadinoAnagrafeSimpleRowDTO();
        protected AlbiMotiviRowDTO SelectedMotivo { get; set; } = new AlbiMotiviRowDTO();
        protected TitoliStudioSimpleRowDTO SelectedTitolo { get; set; } = new TitoliStudioSimpleRowDTO();
        protected ProfessioniSimpleRowDTO SelectedProfessione { get; set; } = new ProfessioniSimpleRowDTO();
        /// <summary>
        /// Shown in DetailViewHeader; nothing in this class changes it, so it keeps this text in
        /// edit mode too.
        /// </summary>
        public string Title { get ; set ; } = "Inserimento Iscrizione";
        /// <summary>
        /// Set by the Soddisfatti checkbox: true while requirements are unchecked, which makes the
        /// requirement note mandatory in Validate and adds an asterisk to its caption.
        /// </summary>
        public bool RequisitiNoteObbligatorio {  get ; set; }
        #endregion
        /// <summary>
        /// Runs once before the first render, with the parameters already set, so Albo and Element
        /// can be read here.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            //VERIFICA ALBO PER MOSTRARE O MENO IL GIUDICE POPOLARE
            if(Albo == TipoAlbo.CorteAssise) {
                gpGiudicePopolareVisible = true;
            }


            // Edit mode: the citizen and the giudice popolare choice of an existing row cannot be
            // changed, so both are disabled before the data are loaded.
            if (Element.ID != 0)
            {
                SelectedCittadinoEnabled = false;
                gpGiudicePopolareEnabled = false;
                await CaricaDati();
            }
            else 
            {
                // A new enrollment starts with requirements satisfied, so the requirement note
                // stays optional until the checkbox is cleared.
                Model.RequisitiSoddisfatti = true;
            }
            await base.OnInitializedAsync();
        }

        public bool gpGiudicePopolareEnabled { get; set; } = true;
        /// <summary>
        /// Feeds IsEnabled of the citizen combo box.
        /// </summary>
        public bool SelectedCittadinoEnabled { get; set; } = true;

        /// <summary>
        /// Fills the pickers for an existing row: fetches the citizen description, replays
        /// HandleSelectedCittadino so the citizen check and the professione and titolo lookups run
        /// as if the user had picked that citizen, then fetches the motive description and selects
        /// it through HandleIscrizione.
        /// </summary>
        public async Task CaricaDati() {
            IsLoading = true;

            // With no element there is nothing to load, so the form closes itself.
            if(Element == null) {
                CloseModal();
                return;
            }

            Model = Element;

            // PER LA FORM DI INSERIEMNTO
            string descrizione = await Apis.GetString("/api/CittadiniAnagrafe/Descrizione/" + Model.IDCittadino);
            // A null IDCittadino becomes 0 here, which Validate also treats as a missing citizen.
            SelectedCittadino.Codice = Model.IDCittadino ?? default;
            SelectedCittadino.Descrizione = descrizione;
            // When the citizen has a professione, the replayed handler runs HandleProfessione,
            // which rewrites RequisitiSoddisfatti and RequisitiSoddisfattiMotivo from the current
            // server check on top of the values loaded from Element.
            await HandleSelectedCittadino(SelectedCittadino);

            SelectedMotivo.Codice = Model.Motivo;
            // The motive description is looked up with TipoMotivo set to IscrizioneMotivo, the
            // same type the insert request sends.
            descrizione = await Apis.GetString("/api/AlbiMotivi/Description/" + SelectedMotivo.Codice + "?TipoMotivo=" + TipoAlbiMotivo.IscrizioneMotivo);
            SelectedMotivo.Descrizione = descrizione;
            HandleIscrizione(SelectedMotivo);
            
            IsLoading = false;
        }

        /// <summary>
        /// Called by the EditForm's OnValidSubmit. Validate runs first and fills PopUpMessage, so
        /// nothing is sent while a required field is missing; otherwise the loader is shown and one
        /// request, POST for a new row or PUT for an existing one, goes to
        /// api/Albi/RevisioneDettagli.
        /// </summary>
        public async Task Save()
        {
            Validate();
            // Validate has already made the popup visible, so returning here leaves the
            // missing-field message on screen.
            if (!string.IsNullOrEmpty(PopUpMessage)) return;
            
            IsLoading = true;


            ResponseInfoDTO esito = new ResponseInfoDTO();

            //VERIFICA SE C'È IL GIUDICE POPOLARE PER POTER SALVARE
            TipoGiudicePopolare GP = TipoGiudicePopolare.CorteAssise;

            //SE E' UN INSERIMENTO O VISUALIZZAZIONE CHIAMO LA CORRETTA API
            if (Albo == TipoAlbo.CorteAssise)
            {
                // For any other albo GP stays CorteAssise, and that is the value the insert
                // request then carries.
                GP = Model.GiudicePopolare;
            }

            if (Element.ID != 0)
            {

                // Nullable values are flattened for the request: a missing citizen or date becomes
                // the type default and null notes become empty strings; Validate has already
                // rejected a missing citizen or date before this point.
                RevisioneDettagliUpdateRequestDTO dto = new RevisioneDettagliUpdateRequestDTO
                {
                    ID = Model.ID,
                    IDCittadino = Model.IDCittadino.GetValueOrDefault(),
                    Motivo = Model.Motivo,
                    DataRichiesta = Model.DataRichiesta.GetValueOrDefault(),
                    Note = Model.Note ?? string.Empty,
                    RequisitiSoddisfatti = Model.RequisitiSoddisfatti,
                    RequisitiSoddisfattiMotivo = Model.RequisitiSoddisfattiMotivo ?? string.Empty,
                    Professione = this.SelectedProfessione.Codice,
                    TitoloStudio = SelectedTitolo.Codice

                };
                esito = await Apis.Put<RevisioneDettagliUpdateRequestDTO, ResponseInfoDTO>("api/Albi/RevisioneDettagli", dto);

            
            }
            else
            {
                // Unlike the update request, the insert also carries IDRevisioneAlbo, Tipo and
                // GiudicePopolare, and has no ID.
                RevisioneDettagiInsertRequestDTO dto = new RevisioneDettagiInsertRequestDTO
                {
                    IDRevisioneAlbo = IdRevisione,
                    IDCittadino = Model.IDCittadino.GetValueOrDefault(),
                    Motivo = Model.Motivo,
                    Tipo = TipoAlbiMotivo.IscrizioneMotivo,
                    DataRichiesta = Model.DataRichiesta.GetValueOrDefault(),
                    Note = Model.Note ?? string.Empty,
                    RequisitiSoddisfatti = Model.RequisitiSoddisfatti,
                    RequisitiSoddisfattiMotivo = Model.RequisitiSoddisfattiMotivo ?? string.Empty,
                    Professione = this.SelectedProfessione.Codice,
                    TitoloStudio = SelectedTitolo.Codice,
                    GiudicePopolare = GP
                };
            
                esito = await Apis.Post<RevisioneDettagiInsertRequestDTO, ResponseInfoDTO>("api/Albi/RevisioneDettagli", dto);
            }
            // The loader is cleared before the outcome is handled, so it is off whether the save
            // succeeded or failed.
            IsLoading = false;
            
            // On success only the parent is notified, with true; IsVisible is not changed here.
            if(esito.Eseguito == true)
            {
                await OnClose.InvokeAsync(true);
            }
            else
            {
                // The server's message queue becomes the popup text, and IsSubmitFailed makes
                // dismissing that popup close the form with false.
                PopUpMessage = esito.CodaMessaggi;
                IsPopUpVisible = true;
                IsSubmitFailed = true;
                return;
            }
        }

        /// <summary>
        /// Checks required fields in a fixed order, Cittadino, Data Richiesta, Motivo Iscrizione
        /// and then the requirement note, and reports only the first one missing. Example: a row
        /// with a citizen but no date yields "Il campo Data Richiesta è obbligatorio!" even when
        /// Motivo is empty too.
        /// </summary>
        public void Validate()
        {
            // Cleared first, because Save treats a non-empty PopUpMessage as failure and a stale
            // message would block every later save.
            PopUpMessage = "";
            var campoMancante = "";
            // 0 counts as missing just like null, matching the 0 that CaricaDati writes for a null
            // citizen.
            if (Model.IDCittadino == null || Model.IDCittadino == 0)
            {
                campoMancante = "Cittadino";
            }
            else if (!Model.DataRichiesta.HasValue || Model.DataRichiesta.Value.Year <= 1800)
            {
                // Dates in year 1800 or earlier count as missing: 01/01/1800 is rejected and
                // 01/01/1801 passes.
                campoMancante = "Data Richiesta";
            }
            else if (string.IsNullOrEmpty(Model.Motivo))
            {
                campoMancante = "Motivo Iscrizione";
            }
            else if(string.IsNullOrEmpty(Model.RequisitiSoddisfattiMotivo) && RequisitiNoteObbligatorio)
            {
                // The requirement note is demanded only while RequisitiNoteObbligatorio is true,
                // and only ChangeRequisitiSoddisfatti sets that flag.
                campoMancante = "Note";
            }
            else
            {
                // All checks passed: PopUpMessage stays empty and the popup state is left as it
                // was.
                return;
            }
            IsPopUpVisible = true;

            PopUpMessage = "Il campo " + campoMancante + " è obbligatorio!";
            return;
        }

        /// <summary>
        /// Runs when the citizen combo box reports a selection, and from CaricaDati. A non-null
        /// citizen is written into Model, checked by RevisioneDettagliInsertValidaCittadino for
        /// this Albo, then loaded in full so its professione and titolo can fill the requirement
        /// pickers; a null citizen clears the pickers and restores the requirement defaults.
        /// </summary>
        public async Task HandleSelectedCittadino(CittadinoAnagrafeSimpleRowDTO cittadino)
        {
            IsLoading = true;

            if(cittadino != null)
            {
                SelectedCittadino = cittadino;
                // The model is updated before the server check because the check URL is built from
                // Model.IDCittadino.
                Model.IDCittadino = SelectedCittadino.Codice;


                ResponseInfoDTO esito = await Apis.Get<ResponseInfoDTO>("api/Albi/RevisioneDettagliInsertValidaCittadino/" + Model.IDCittadino + "?Albo=" + Albo);
                // A failed call and a blocked citizen both clear the picker and stop; they differ
                // only in the popup text, where a failure gets an error prefix and a block shows
                // the server messages alone.
                if (!esito.Eseguito)
                {
                    IsPopUpVisible = true;
                    PopUpMessage = "Errore durante la lettura del Cittadino: "+ esito.CodaMessaggi;
                    SelectedCittadino = new();
                    // Returning early here also turns the loader off.
                    IsLoading = false;
                    return;

                }

                else if (esito.Bloccate)
                {
                    IsPopUpVisible = true;
                    PopUpMessage = esito.CodaMessaggi;
                    SelectedCittadino = new();
                    IsLoading = false;
                    return;
                }

                // The full citizen record is fetched only after the checks pass; a null result is
                // treated as a read error.
                CittadinoAnagrafeDTO? objCitt = await Apis.Get<CittadinoAnagrafeDTO>("/api/CittadiniAnagrafe/" + SelectedCittadino.Codice);
                if (objCitt == null)
                {
                    IsPopUpVisible = true;
                    PopUpMessage = "Errore durante la lettura del Cittadino";
                    SelectedCittadino = new();
                    IsLoading = false;
                    return;
                }
                else
                {
                    //SE IL CITTADINO VA BENE PROCEDO A SALVARE IL RESTO DEI DATI DEL CITTADINO PER POTERLI VISUALIZZARE NELLA FORM
                    string descrizione;
                    // A citizen without professione or titolo leaves the previous selection in
                    // place, since neither branch resets it.
                    if (objCitt.Professione != null)
                    {
                        SelectedProfessione.Codice = objCitt.Professione.Codice;
                        descrizione = await Apis.GetString("api/Professioni/Description" + "/" + SelectedProfessione.Codice);
                        SelectedProfessione.Descrizione = descrizione;
                        // Going through HandleProfessione runs the professione check for this
                        // Albo, which can turn RequisitiSoddisfatti off and append server messages
                        // to the requirement note.
                        await HandleProfessione(SelectedProfessione);
                    }
                    if (objCitt.TitoloStudio != null)
                    {
                        SelectedTitolo.Codice = objCitt.TitoloStudio.Codice;
                        descrizione = await Apis.GetString("api/TitoliStudio/Description" + "/" + SelectedTitolo.Codice);
                        SelectedTitolo.Descrizione = descrizione;
                        // The titolo has no server check, so its handler only stores the
                        // selection.
                        HandleTitoloDiStudio(SelectedTitolo);
                    }
                    
                }
            }
            else
            {
                // Clearing the citizen also clears both pickers and puts the requirements back to
                // satisfied with an empty note.
                SelectedCittadino = new();
                SelectedProfessione = new();
                SelectedTitolo = new();
                Model.RequisitiSoddisfatti = true;
                Model.RequisitiSoddisfattiMotivo = string.Empty;

            }

            IsLoading = false;
        }

        /// <summary>
        /// A null motive clears Model.Motivo to an empty string, which Validate reports as a
        /// missing Motivo Iscrizione.
        /// </summary>
        public void HandleIscrizione(AlbiMotiviRowDTO iscrizione)
        {
            SelectedMotivo = iscrizione;
            Model.Motivo = iscrizione != null ? iscrizione.Codice : "";
        }

        /// <summary>
        /// Checks the chosen professione against the Albo on the server. A failed call clears the
        /// picker and shows the error; otherwise the selection is stored, RequisitiSoddisfatti
        /// becomes false exactly when the server reports Bloccate, and the server messages are
        /// merged into the requirement note.
        /// </summary>
        public async Task HandleProfessione(ProfessioniSimpleRowDTO professione)
        {
            //CONTROLLO LA PROFESSIONE
            ResponseInfoDTO esito = await Apis.Get<ResponseInfoDTO>("api/Albi/RevisioneDettagliInsertProfessione/" + professione.Codice + "?" + "Albo=" + Albo); 
            if (!esito.Eseguito)
            {
                IsPopUpVisible = true;
                PopUpMessage = "Errore durante il Controllo: " + esito.CodaMessaggi;
                SelectedProfessione = new();
                // The failure path returns before touching RequisitiSoddisfatti or the note, so
                // both keep their previous values.
                return;
            }

            //SALVO LA PROFESSIONE SCELTA
            SelectedProfessione = professione;
            ProfessioneId = professione.Codice;

            //SE LA PROFESSIONE VA BENE HO PASSATO IL CONTROLLO SULLE PROFESSIONI NON BLOCCANTI E SULLE BLOCCANTI O NO?=> RIMUOVO LA NOTA
            Model.RequisitiSoddisfatti = !esito.Bloccate;

            //ECCO IL MESSAGGIO SUI REQUISITI
            if (!string.IsNullOrEmpty(Model.RequisitiSoddisfattiMotivo))
            {
                Model.RequisitiSoddisfattiMotivo = Model.RequisitiSoddisfattiMotivo + " "; //SE C'E' QUALCOSA GIA' SCRITTO, MI ASSICURO CI SIA UN ELEMENTO BIANCO

                //SE CI SONO PROBLEMI SEGNALATI PRECEDENTEMENTE DALLA PROFESSIONE, ELIMINO IL MESSAGGIO SPECIFICO PER SOSTITUIRLO CON L'ULITMO AGGIORNATO
                if (!string.IsNullOrEmpty(esito.CodaMessaggi)) Model.RequisitiSoddisfattiMotivo = Model.RequisitiSoddisfattiMotivo.Replace(esito.CodaMessaggi, "");
                
            }
            // Merge trace: with note "A" and messages "B", the note becomes "A ", the Replace
            // finds no "B", and the result is "A B". Calling again with the same "B" turns "A B"
            // into "A B ", removes "B" to leave "A  ", and appends it to give "A  B", so the
            // latest messages appear once at the end. With an empty note the messages are simply
            // copied in.
            Model.RequisitiSoddisfattiMotivo = Model.RequisitiSoddisfattiMotivo + esito.CodaMessaggi;
        }

        /// <summary>
        /// Stores the chosen titolo without any server check; its Codice is read directly, so the
        /// argument must not be null.
        /// </summary>
        public void HandleTitoloDiStudio(TitoliStudioSimpleRowDTO titolo)
        {
            SelectedTitolo = titolo;
            TitoloId = titolo.Codice;
            
        }

        /// <summary>
        /// Called by the Soddisfatti checkbox: clearing it makes the requirement note mandatory,
        /// checking it drops that demand. HandleProfessione changes RequisitiSoddisfatti without
        /// coming through here, so a blocking professione alone does not make the note mandatory.
        /// </summary>
        public void ChangeRequisitiSoddisfatti(bool value)
        {
            Model.RequisitiSoddisfatti = value; 
            if(value == true)
            {
                RequisitiNoteObbligatorio = false;
            }
            else
            {
                RequisitiNoteObbligatorio = true;

            }
        }



        /// <summary>
        /// Receives each field change from the DxFormLayout and replaces Model with the model
        /// returned by CustomUtils.OnItemUpdating.
        /// </summary>
        void OnItemUpdating(KeyValuePair<string, object> pair)
        {

            Model = CustomUtils.OnItemUpdating(Model, pair);

            //AL FINE DI PERMETTERE LA MODIFICA DELL'AGGIORNAMENTO
            //C'E' BISOGNO DELLA CHIAMATA DI STATEHASCHANGED
            //In questo modo ogni volta che un campo cambia, si
            //aggiorna l'intera form senza restituire errori
            StateHasChanged();
        }
        
        /// <summary>
        /// Used by the back button, the cancel action and CaricaDati when there is no element; it
        /// hides the window here and raises OnClose with true without awaiting it, the same value a
        /// successful save sends.
        /// </summary>
        public void CloseModal()
        {
            IsVisible = false;
            OnClose.InvokeAsync(true);
        }
        /// <summary>
        /// Dismisses the info popup; only after a failed save does it also close the form,
        /// reporting false.
        /// </summary>
        public void ClosePopUp()
        {
            IsPopUpVisible = false;
            if (IsSubmitFailed) {
                OnClose.InvokeAsync(false);
            }
        }

        /// <summary>
        /// Builds the outer DxWindow by hand; the numbers passed to each call are Blazor sequence
        /// numbers, which must stay fixed per call site so the renderer can diff frames correctly.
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
            // Writes the window's own visibility changes back so IsVisible matches what is on
            // screen at the next render.
            builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)RenderLayout);
            builder.CloseComponent();
        }

        /// <summary>
        /// Three-row grid: the header and body rows size to their content, and the last row takes
        /// the remaining height and holds an empty footer template.
        /// </summary>
        private void RenderLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "CssClass", "DetailView");
            builder.AddAttribute(2, "RowSpacing", "20px");
            builder.AddAttribute(3, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(4);
                rows.AddAttribute(5, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(6);
                rows.AddAttribute(7, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(8);
                rows.AddAttribute(9, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(10, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(11);
                items.AddAttribute(12, "Row", 0);
                items.AddAttribute(13, "Template", (RenderFragment)RenderHeader);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(14);
                items.AddAttribute(15, "Row", 1);
                items.AddAttribute(16, "Template", (RenderFragment)RenderBody);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(17);
                items.AddAttribute(18, "Row", 2);
                items.AddAttribute(19, "Area", "footer");
                items.AddAttribute(20, "CssClass", "TablesDetailViewContent");
                items.AddAttribute(21, "Template", (RenderFragment)(footer => { }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Loader, back button and title header; IsNew is passed as true in both insert and edit
        /// mode.
        /// </summary>
        private void RenderHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader.Loader>(0);
            builder.AddAttribute(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(2);
            builder.AddAttribute(3, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddAttribute(4, "CssClass", "back-button");
            builder.AddAttribute(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.AddAttribute(6, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
            builder.CloseComponent();

            builder.OpenComponent<DetailViewHeader>(7);
            builder.AddAttribute(8, "Title", Title);
            builder.AddAttribute(9, "IsNew", true);
            builder.CloseComponent();
        }

        /// <summary>
        /// Three columns of 150px, flexible and 150px: the left one holds an empty template, the
        /// middle one the edit form, and the right one the info popup.
        /// </summary>
        private void RenderBody(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(2);
                rows.AddAttribute(3, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(4, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(5);
                columns.AddAttribute(6, "Width", "150px");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(7);
                columns.AddAttribute(8, "Width", "minmax(0, 1fr)");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(9);
                columns.AddAttribute(10, "Width", "150px");
                columns.CloseComponent();
            }));
            builder.AddAttribute(11, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(12);
                items.AddAttribute(13, "Row", 0);
                items.AddAttribute(14, "Column", 0);
                items.AddAttribute(15, "CssClass", "DetailViewNavigation");
                items.AddAttribute(16, "Template", (RenderFragment)(navigation => { }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(17);
                items.AddAttribute(18, "Row", 0);
                items.AddAttribute(19, "Column", 1);
                items.AddAttribute(20, "CssClass", "DetailViewModelContent");
                items.AddAttribute(21, "Template", (RenderFragment)RenderEditForm);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(22);
                items.AddAttribute(23, "Row", 0);
                items.AddAttribute(24, "Column", 2);
                items.AddAttribute(25, "CssClass", "DetailViewNavigation");
                items.AddAttribute(26, "Template", (RenderFragment)RenderPopUp);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The EditForm routes a valid submit to Save; the EditContext handed to its child content
        /// is not used by the layout.
        /// </summary>
        private void RenderEditForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddAttribute(1, "Model", Model);
            builder.AddAttribute(2, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
            builder.AddAttribute(3, "ChildContent", (RenderFragment<EditContext>)(editContext => RenderFormLayout));
            builder.CloseComponent();
        }

        /// <summary>
        /// The layout is bound to Model and sends field edits to OnItemUpdating, while the inputs
        /// below that have their own change callbacks write into Model directly.
        /// </summary>
        private void RenderFormLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(0);
            builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddAttribute(2, "Data", Model);
            builder.AddAttribute(3, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, pair => OnItemUpdating(pair)));
            builder.AddAttribute(4, "ChildContent", (RenderFragment)RenderFormItems);
            builder.CloseComponent();
        }

        /// <summary>
        /// Emits the fields in a fixed order: citizen, request date, motive and note, the optional
        /// giudice popolare group, the requirements group and the buttons. Each conditional block
        /// keeps its own sequence numbers, so the diff stays stable whether the giudice popolare
        /// group is present or not.
        /// </summary>
        private void RenderFormItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddAttribute(1, "CssClass", "FormItemCaption");
            builder.AddAttribute(2, "Field", "IDCittadino");
            builder.AddAttribute(3, "ColSpanMd", 9);
            builder.AddAttribute(4, "Caption", "Cittadino *");
            builder.AddAttribute(5, "ChildContent", (RenderFragment<object>)(context => input =>
            {
                input.OpenComponent<CittadinoAnagrafeComboBox>(0);
                // The combo box is fed code and description from SelectedCittadino, and a pick
                // comes back through HandleSelectedCittadino rather than into Model directly.
                input.AddAttribute(1, "BindedValue", (int?)SelectedCittadino.Codice);
                input.AddAttribute(2, "BindedText", SelectedCittadino.Descrizione);
                input.AddAttribute(3, "InputId", "cittadino");
                input.AddAttribute(4, "HandleSelect", EventCallback.Factory.Create<CittadinoAnagrafeSimpleRowDTO>(this, HandleSelectedCittadino));
                // Disabled in edit mode by OnInitializedAsync.
                input.AddAttribute(5, "IsEnabled", SelectedCittadinoEnabled);
                input.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(6);
            builder.AddAttribute(7, "CssClass", "FormItemCaption");
            builder.AddAttribute(8, "ColSpanMd", 3);
            builder.AddAttribute(9, "Caption", "Data Richiesta *");
            builder.AddAttribute(10, "ChildContent", (RenderFragment<object>)(context => input =>
            {
                input.OpenComponent<DxDateEdit<DateTime?>>(0);
                input.AddAttribute(1, "ReadOnly", false);
                // Calendar days before year 1800 cannot be picked; a typed date is still checked
                // by Validate.
                input.AddAttribute(2, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(args => args.IsDisabled = args.Date.Year < 1800));
                input.AddAttribute(3, "Mask", DateTimeMask.ShortDate);
                input.AddAttribute(4, "NullText", "");
                input.AddAttribute(5, "Enabled", true);
                input.AddAttribute(6, "InputId", "dataIscrizionePerfez");
                // Date, DateChanged and DateExpression together form a manual two-way binding to
                // Model.DataRichiesta; the expression tells the editor which field it edits for
                // validation state.
                input.AddAttribute(7, "Date", Model.DataRichiesta);
                input.AddAttribute(8, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => Model.DataRichiesta = value));
                input.AddAttribute(9, "DateExpression", (Expression<Func<DateTime?>>)(() => Model.DataRichiesta));
                input.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(11);
            builder.AddAttribute(12, "ColSpanMd", 5);
            builder.AddAttribute(13, "CssClass", "FormItemCaption");
            builder.AddAttribute(14, "Field", "Motivo");
            builder.AddAttribute(15, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddAttribute(16, "Caption", "Motivo Iscrizione *");
            builder.AddAttribute(17, "ChildContent", (RenderFragment<object>)(context => input =>
            {
                input.OpenComponent<MotiviAlbiComboBox>(0);
                // The motive list is filtered to enrollment motives, and a pick is applied through
                // HandleIscrizione.
                input.AddAttribute(1, "SelectedMotiviAlbo", SelectedMotivo);
                input.AddAttribute(2, "InputId", "iscrizioneMotivo");
                input.AddAttribute(3, "HandleSelect", EventCallback.Factory.Create<AlbiMotiviRowDTO>(this, HandleIscrizione));
                input.AddAttribute(4, "IsEnabled", true);
                input.AddAttribute(5, "FiltroTipo", FiltroTipoElettorale.Iscrizione);
                input.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(18);
            builder.AddAttribute(19, "ColSpanMd", 7);
            builder.AddAttribute(20, "CssClass", "FormItemCaption");
            builder.AddAttribute(21, "Field", "Note");
            builder.AddAttribute(22, "Caption", "Note");
            builder.AddAttribute(23, "ChildContent", (RenderFragment<object>)(context => input =>
            {
                input.OpenComponent<DxTextBox>(0);
                input.AddAttribute(1, "Enabled", true);
                input.AddAttribute(2, "InputId", "note");
                input.AddAttribute(3, "Text", Model.Note);
                input.AddAttribute(4, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Note = value));
                input.AddAttribute(5, "TextExpression", (Expression<Func<string>>)(() => Model.Note));
                input.CloseComponent();
            }));
            builder.CloseComponent();

            // Rendered only for CorteAssise albi, the same case in which Save takes
            // GiudicePopolare from Model.
            if (gpGiudicePopolareVisible)
            {
                builder.OpenComponent<DxFormLayoutGroup>(24);
                builder.AddAttribute(25, "ColSpanMd", 6);
                builder.AddAttribute(26, "Caption", "Giudice Popolare Corte");
                builder.AddAttribute(27, "ChildContent", (RenderFragment)RenderGiudicePopolare);
                builder.CloseComponent();
            }

            builder.OpenComponent<DxFormLayoutGroup>(28);
            builder.AddAttribute(29, "ColSpanMd", 12);
            builder.AddAttribute(30, "Caption", "Requisiti");
            builder.AddAttribute(31, "ChildContent", (RenderFragment)RenderRequisiti);
            builder.CloseComponent();

            // The cancel action reuses CloseModal, so cancelling reports true to OnClose.
            builder.OpenComponent<CancelConfirmButtons>(32);
            builder.AddAttribute(33, "ConfirmButtonText", "Inserisci");
            builder.AddAttribute(34, "SubmitOnClick", true);
            builder.AddAttribute(35, "CancelButtonAction", EventCallback.Factory.Create(this, CloseModal));
            builder.CloseComponent();
        }

        /// <summary>
        /// Three radio buttons share one group bound to Model.GiudicePopolare; the region each
        /// helper call opens lets them reuse the sequence numbers 0 to 6.
        /// </summary>
        private void RenderGiudicePopolare(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddAttribute(1, "CssClass", "FormItemCaption");
            builder.AddAttribute(2, "ColSpanMd", 12);
            builder.AddAttribute(3, "Field", "GiudicePopolare");
            builder.AddAttribute(4, "ChildContent", (RenderFragment<object>)(context => radios =>
            {
                AddGiudicePopolareRadio(radios, 0, TipoGiudicePopolare.CorteAssise, "d'Assise");
                AddGiudicePopolareRadio(radios, 1, TipoGiudicePopolare.CorteAssiseAppello, "d'Assise d'Appello");
                AddGiudicePopolareRadio(radios, 2, TipoGiudicePopolare.Entrambi, "Entrambe");
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// OpenRegion gives each call its own sequence-number scope; without it the three radios
        /// would emit the same sequence numbers inside one parent and confuse the diff.
        /// </summary>
        private void AddGiudicePopolareRadio(RenderTreeBuilder builder, int sequence, TipoGiudicePopolare value, string text)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxRadio<TipoGiudicePopolare>>(0);
            builder.AddAttribute(1, "GroupName", "stampateRadioGroup");
            builder.AddAttribute(2, "Value", value);
            // Every radio reads the group value from Model and writes the selection back to it, so
            // the checked radio always follows Model.GiudicePopolare.
            builder.AddAttribute(3, "GroupValue", Model.GiudicePopolare);
            builder.AddAttribute(4, "GroupValueChanged", EventCallback.Factory.Create<TipoGiudicePopolare>(this, selected => Model.GiudicePopolare = selected));
            builder.AddAttribute(5, "GroupValueExpression", (Expression<Func<TipoGiudicePopolare>>)(() => Model.GiudicePopolare));
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(content => content.AddContent(0, text)));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Requirements group: the Soddisfatti checkbox, the titolo and professione pickers, and
        /// the requirement note, whose caption gains an asterisk and the Required class while
        /// RequisitiNoteObbligatorio is true.
        /// </summary>
        private void RenderRequisiti(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddAttribute(1, "CssClass", "FormItemCaption");
            builder.AddAttribute(2, "Field", "RequisitiSoddisfatti");
            builder.AddAttribute(3, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddAttribute(4, "ColSpanMd", 7);
            builder.AddAttribute(5, "Caption", "Soddisfatti");
            builder.AddAttribute(6, "ChildContent", (RenderFragment<object>)(context => input =>
            {
                input.OpenComponent<DxCheckBox<bool>>(0);
                input.AddAttribute(1, "Enabled", true);
                input.AddAttribute(2, "InputId", "requisitiSoddisfatti");
                input.AddAttribute(3, "Checked", Model.RequisitiSoddisfatti);
                input.AddAttribute(4, "CheckedExpression", (Expression<Func<bool>>)(() => Model.RequisitiSoddisfatti));
                // Changes go through ChangeRequisitiSoddisfatti rather than straight into Model,
                // so the note's mandatory flag follows the checkbox.
                input.AddAttribute(5, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => ChangeRequisitiSoddisfatti(value)));
                input.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(7);
            builder.AddAttribute(8, "CssClass", "FormItemCaption");
            builder.AddAttribute(9, "ColSpanMd", 6);
            builder.AddAttribute(10, "Caption", "Titolo di Studio");
            builder.AddAttribute(11, "ChildContent", (RenderFragment<object>)(context => input =>
            {
                input.OpenComponent<TitoliStudioComboBox>(0);
                input.AddAttribute(1, "SelectedTitolo", SelectedTitolo);
                input.AddAttribute(2, "IsEnabled", true);
                input.AddAttribute(3, "HandleSelect", EventCallback.Factory.Create<TitoliStudioSimpleRowDTO>(this, HandleTitoloDiStudio));
                input.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(12);
            builder.AddAttribute(13, "CssClass", "FormItemCaption");
            builder.AddAttribute(14, "ColSpanMd", 6);
            builder.AddAttribute(15, "Caption", "Professione");
            builder.AddAttribute(16, "ChildContent", (RenderFragment<object>)(context => input =>
            {
                input.OpenComponent<ProfessioneComboBox>(0);
                input.AddAttribute(1, "SelectedProfessione", SelectedProfessione);
                input.AddAttribute(2, "IsEnabled", true);
                // A picked professione is checked on the server by HandleProfessione before it is
                // kept.
                input.AddAttribute(3, "HandleSelect", EventCallback.Factory.Create<ProfessioniSimpleRowDTO>(this, HandleProfessione));
                input.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(17);
            builder.AddAttribute(18, "CssClass", "FormItemCaption");
            builder.AddAttribute(19, "ColSpanMd", 6);
            builder.AddAttribute(20, "CaptionCssClass", RequisitiNoteObbligatorio ? "Required" : "");
            builder.AddAttribute(21, "Caption", "Note " + (RequisitiNoteObbligatorio ? "*" : ""));
            builder.AddAttribute(22, "ChildContent", (RenderFragment<object>)(context => input =>
            {
                input.OpenComponent<DxMemo>(0);
                input.AddAttribute(1, "Enabled", true);
                input.AddAttribute(2, "NullText", "");
                input.AddAttribute(3, "Rows", 5);
                input.AddAttribute(4, "InputId", "noteRequisiti");
                // Shows RequisitiSoddisfattiMotivo, the same text HandleProfessione appends server
                // messages to, so user edits and server messages share this one field.
                input.AddAttribute(5, "Text", Model.RequisitiSoddisfattiMotivo);
                input.AddAttribute(6, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.RequisitiSoddisfattiMotivo = value));
                input.AddAttribute(7, "TextExpression", (Expression<Func<string>>)(() => Model.RequisitiSoddisfattiMotivo));
                input.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Emits the InfoPopUp only while IsPopUpVisible is true, so closing it removes the
        /// component from the tree; its confirm button calls ClosePopUp.
        /// </summary>
        private void RenderPopUp(RenderTreeBuilder builder)
        {
            if (IsPopUpVisible)
            {
                builder.OpenComponent<InfoPopUp>(0);
                builder.AddAttribute(1, "Confirm", EventCallback.Factory.Create(this, ClosePopUp));
                builder.AddAttribute(2, "PopupVisible", IsPopUpVisible);
                builder.AddAttribute(3, "Title", PopUpTitle);
                builder.AddAttribute(4, "Text", PopUpMessage);
                builder.CloseComponent();
            }
        }
    }
}
