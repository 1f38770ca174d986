/*
 * Shows one consolate record in a full-screen window and lets the user view, edit, create and save
 * it, with the whole layout built in code in BuildRenderTree. On start it either loads the record
 * named by Selected.Codice or, when that code is 0, opens straight in edit mode for a new record.
 * GetData deep-copies the server result twice: into Element, the saved snapshot, and into Model,
 * the working copy the inputs write to. HandleEdit restores Model from Element on cancel, and Save
 * runs its own required-field checks before posting or putting Model. _editContext must always
 * wrap the current Model, so each place that replaces Model then calls SyncEditContext.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using System.Linq.Expressions;
using DevExpress.Blazor;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.DefinizioneAreeGeografiche.Consolati
{
    /// <summary>
    /// A plain ComponentBase with no markup file behind the render logic shown here. It keeps all
    /// form state in its own fields and talks to the parent only through the parameters and the
    /// Close and SaveData callbacks.
    /// </summary>
    public class ConsolatiForm : ComponentBase
    {
        /// <summary>
        /// Created in OnInitializedAsync and rebuilt whenever Model is replaced by a new instance.
        /// Save validates through this context.
        /// </summary>
        private EditContext _editContext = null!;
        /// <summary>
        /// Holds the messages that Save and the field handlers add and clear by hand. A store
        /// belongs to one EditContext, so it is recreated whenever the context is, and each handler
        /// clears only its own field's entry.
        /// </summary>
        private ValidationMessageStore _validationMessageStore = null!;
        /// <summary>
        /// Stays "Consolato" for a new record; GetData replaces it. For example, Tipo "Consolato
        /// Generale", state "Francia" and a blank SedeConsolare give "Consolato Generale -
        /// Francia".
        /// </summary>
        private string Title { get; set; } = "Consolato";

        /// <summary>
        /// Used for the GET of the record, the GET of the chosen state in Save, and the POST or PUT
        /// that stores Model.
        /// </summary>
        [Inject] private RestAPI Apis { get; set; } = null!;

        /// <summary>
        /// Fed to DxWindow's Visible; the VisibleChanged handler in BuildRenderTree writes only
        /// this local copy.
        /// </summary>
        [Parameter] public bool IsVisible { get; set; } = false;
        /// <summary>
        /// The row picked in the parent list. A Codice of 0 marks a new record, and Navigate
        /// overwrites Codice on this same object to move between records.
        /// </summary>
        [Parameter] public ConsolatoRowDTO? Selected { get; set; } = null!;
        /// <summary>
        /// The rows in display order, used to find the previous and next record by Codice.
        /// BuildRenderTree reads its Count whenever the detail row is shown.
        /// </summary>
        [Parameter] public List<ConsolatoRowDTO>? OrderedData { get; set; } = null!;
        /// <summary>
        /// Invoked after Close once a save has gone through, so the parent learns that the data
        /// changed.
        /// </summary>
        [Parameter] public EventCallback SaveData { get; set; }
        /// <summary>
        /// Invoked by the back button, by a successful Save, and by HandleEdit when a new record is
        /// cancelled.
        /// </summary>
        [Parameter] public EventCallback Close { get; set; }
        /// <summary>
        /// Snapshot of the record as last loaded. The inputs never write to it, so HandleEdit can
        /// rebuild Model from it, and the contacts tab reads it.
        /// </summary>
        protected ConsolatoDTO Element { get; set; } = new() { Stato = new() };
        /// <summary>
        /// Working copy bound to the form and to _editContext. Territori starts as an empty list so
        /// the territories tab has a list even for a new record.
        /// </summary>
        protected ConsolatoDTO Model { get; set; } = new() { Stato = new(), Territori = [] };
        /// <summary>
        /// True while GetData or Save runs. It drives the loader and keeps the tab content out of
        /// the render tree.
        /// </summary>
        private bool IsLoading { get; set; } = false;
        /// <summary>
        /// Set by the footer when the table is expanded. It hides the detail row and disables the
        /// header.
        /// </summary>
        private bool IsTableExpanded { get; set; } = false;
        /// <summary>
        /// Enables every input, the DataAnnotationsValidator and the confirm/cancel buttons, and
        /// adds the required-field asterisks to captions.
        /// </summary>
        private bool IsEditing { get; set; } = false;
        /// <summary>
        /// Code and name shown by the state combo box. Save turns the code into a full StatoDTO;
        /// Model.Stato is not changed before then.
        /// </summary>
        protected StatiRowDTOFiltro SelectedStato { get; set; } = new();
      
        /// <summary>
        /// Key 0 or 1 of Tabs. The key picks both the component in SelectedTabShow and its
        /// parameters in GetParameters.
        /// </summary>
        public KeyValuePair<int, string> SelectedTab { get; set; }

        /// <summary>
        /// The keys here must match the switch arms in SelectedTabShow and GetParameters; any other
        /// key falls back to the key-0 view.
        /// </summary>
        public Dictionary<int, string> Tabs = new()
        {
            { 0, "Territori Esteri" },
            { 1, "Rubrica Contatti" }
        };

        /// <summary>
        /// Runs once on first render. An existing record is loaded here; a new one only switches to
        /// edit mode.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // The context must exist before GetData runs, because GetData calls SyncEditContext,
            // which reads _editContext.Model.
            _editContext = new EditContext(Model);
            _validationMessageStore = new ValidationMessageStore(_editContext);

            // A missing Selected or a Codice of 0 both count as a new record.
            if (Selected is not null && Selected.Codice != 0)
            {
                await GetData();
            }
            else
            {
                IsEditing = true;
            }

            // Always starts on the first tab, whether the record is new or loaded.
            SelectedTab = new KeyValuePair<int, string>(0, "Territori Esteri");
            await base.OnInitializedAsync();
        }

        /// <summary>
        /// Handles DxFormLayout's ItemUpdating. CustomUtils.OnItemUpdating receives Model and the
        /// changed name/value pair and returns the model to keep, which replaces Model before the
        /// re-render.
        /// </summary>
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        /// <summary>
        /// Rebuilds the EditContext and its message store when Model is no longer the wrapped object.
        /// </summary>
        private void SyncEditContext()
        {
            // If Model is still the wrapped object, the current context keeps its field states and
            // messages. Only a new Model instance needs a new context.
            if (ReferenceEquals(_editContext.Model, Model)) return;
            // A new context drops all earlier modified flags and validation messages, and the
            // store below is tied to it.
            _editContext = new EditContext(Model);
            _validationMessageStore = new ValidationMessageStore(_editContext);
        }

        /// <summary>
        /// Backs both the header's edit button and the form's cancel button, and does three things
        /// by state. Out of edit mode, it enters edit mode. In edit mode on an existing record, it
        /// throws away the edits by rebuilding Model from Element. In edit mode on a new record,
        /// there is no snapshot to go back to, so it closes the window.
        /// </summary>
        public void HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = true;

                // Moves to the territories tab on entering edit mode, because that tab is the one
                // given IsEditing in GetParameters.
                SelectedTab = new KeyValuePair<int, string>(0, "Territori Esteri");
            }
            else if (Selected is not null && Selected.Codice != 0)
            {
                // Rebuilds Model as a deep copy of Element, so Element stays untouched by further
                // edits. Territori is spread into a new list, so adding or removing entries in
                // Model does not change Element's list. A null Stato or Continente becomes an
                // empty DTO rather than null.
                Model = new()
                {
                    Codice = Element.Codice,
                    Tipo = Element.Tipo,
                    Territori = Element?.Territori is not null ? [.. Element.Territori] : [],
                    Citta = Element.Citta,
                    SedeConsolare = Element.SedeConsolare,
                    CodiceISTAT = Element.CodiceISTAT,
                    Email = Element.Email,
                    Fax = Element.Fax,
                    IdANSC = Element.IdANSC,
                    Telefono = Element.Telefono,
                    Indirizzo = Element.Indirizzo,
                    Stato = Element.Stato is not null
                    ? new StatoDTO()
                    {
                        Codice = Element.Stato.Codice,
                        Denominazione = Element.Stato.Denominazione,
                        Cittadinanza_Femminile = Element.Stato.Cittadinanza_Femminile,
                        TerritorioEstero = Element.Stato.TerritorioEstero,
                        IdANPR = Element.Stato.IdANPR,
                        AccordoVotoAIRE = Element.Stato.AccordoVotoAIRE,
                        CircoscrizioneElettoraleAIRE = Element.Stato.CircoscrizioneElettoraleAIRE,
                        Cittadinanza_Generica = Element.Stato.Cittadinanza_Generica,
                        Cittadinanza_Maschile = Element.Stato.Cittadinanza_Maschile,
                        CodiceCNT = Element.Stato.CodiceCNT,
                        CodiceCatastale = Element.Stato.CodiceCatastale,
                        CodiceISO3166 = Element.Stato.CodiceISO3166,
                        CodiceISTAT_APR4 = Element.Stato.CodiceISTAT_APR4,
                        CodiceMCTC = Element.Stato.CodiceMCTC,
                        CodiceMinisteroInterno = Element.Stato.CodiceMinisteroInterno,
                        LinguaReport = Element.Stato.LinguaReport,
                        Continente = Element.Stato.Continente is not null ? new ContinenteDTO()
                        {
                            Codice = Element.Stato.Continente.Codice,
                            Descrizione = Element.Stato.Continente.Descrizione,
                        }
                    : new ContinenteDTO(),
                    } : new StatoDTO(),
                };

                // Model is a new instance here, so the form's context must be rebuilt to wrap it.
                SyncEditContext();
                IsEditing = false;
            }
            else
            {
                // Nothing here sets IsEditing back, because the window is being closed.
                Close.InvokeAsync();
            }
            // Called here because HandleEdit is also invoked directly through
            // EventCallback.Factory.Create.
            StateHasChanged();
        }

        /// <summary>
        /// Loads the record whose code is in Selected, then refreshes everything that depends on
        /// it: Element, Model, the edit context, the state combo and Title. Navigate reuses it
        /// after changing Selected.Codice.
        /// </summary>
        private async Task GetData()
        {
            IsLoading = true;
            // The pattern match also covers a null result: anything that is not a ConsolatoDTO
            // leaves Element as an empty ConsolatoDTO. The copy gives Element its own Stato and
            // Continente objects and its own Territori list, separate from the fetched object.
            Element = await Apis.Get<ConsolatoDTO>($"/api/Consolati/{Selected!.Codice}") is ConsolatoDTO data
                ? new()
                {
                    Codice = data.Codice,
                    Tipo = data.Tipo,
                    Territori = data?.Territori is not null ? [.. data.Territori] : [],
                    Citta = data.Citta,
                    SedeConsolare = data.SedeConsolare,
                    CodiceISTAT = data.CodiceISTAT,
                    Email = data.Email,
                    Fax = data.Fax,
                    IdANSC = data.IdANSC,
                    Telefono = data.Telefono,
                    Indirizzo = data.Indirizzo,
                    Stato = data.Stato is not null 
                    ? new StatoDTO() 
                    { 
                        Codice = data.Stato.Codice,
                        Denominazione = data.Stato.Denominazione,
                        Cittadinanza_Femminile = data.Stato.Cittadinanza_Femminile,
                        TerritorioEstero = data.Stato.TerritorioEstero,
                        IdANPR = data.Stato.IdANPR,
                        AccordoVotoAIRE = data.Stato.AccordoVotoAIRE,
                        CircoscrizioneElettoraleAIRE = data.Stato.CircoscrizioneElettoraleAIRE,
                        Cittadinanza_Generica = data.Stato.Cittadinanza_Generica,
                        Cittadinanza_Maschile = data.Stato.Cittadinanza_Maschile,
                        CodiceCNT = data.Stato.CodiceCNT,
                        CodiceCatastale = data.Stato.CodiceCatastale,
                        CodiceISO3166 = data.Stato.CodiceISO3166,
                        CodiceISTAT_APR4 = data.Stato.CodiceISTAT_APR4,
                        CodiceMCTC = data.Stato.CodiceMCTC,
                        CodiceMinisteroInterno = data.Stato.CodiceMinisteroInterno,
                        LinguaReport = data.Stato.LinguaReport,
                        Continente = data.Stato.Continente is not null ? new ContinenteDTO()
                        {
                            Codice = data.Stato.Continente.Codice,
                            Descrizione = data.Stato.Continente.Descrizione,
                        }
                    : new ContinenteDTO(),
                    } : new StatoDTO(),
                } : new ConsolatoDTO();
          
            // A second, independent copy of Element, so that edits to Model never reach the
            // snapshot HandleEdit restores from.
            Model = new()
            {
                Codice = Element.Codice,
                Tipo = Element.Tipo,
                Territori = Element?.Territori is not null ? [..Element.Territori] : [],
                Citta = Element.Citta,
                SedeConsolare = Element.SedeConsolare,
                CodiceISTAT = Element.CodiceISTAT,
                Email = Element.Email,
                Fax = Element.Fax,
                IdANSC = Element.IdANSC,
                Telefono = Element.Telefono,
                Indirizzo = Element.Indirizzo,
                Stato = Element.Stato is not null
                    ? new StatoDTO()
                    {
                        Codice = Element.Stato.Codice,
                        Denominazione = Element.Stato.Denominazione,
                        Cittadinanza_Femminile = Element.Stato.Cittadinanza_Femminile,
                        TerritorioEstero = Element.Stato.TerritorioEstero,
                        IdANPR = Element.Stato.IdANPR,
                        AccordoVotoAIRE = Element.Stato.AccordoVotoAIRE,
                        CircoscrizioneElettoraleAIRE = Element.Stato.CircoscrizioneElettoraleAIRE,
                        Cittadinanza_Generica = Element.Stato.Cittadinanza_Generica,
                        Cittadinanza_Maschile = Element.Stato.Cittadinanza_Maschile,
                        CodiceCNT = Element.Stato.CodiceCNT,
                        CodiceCatastale = Element.Stato.CodiceCatastale,
                        CodiceISO3166 = Element.Stato.CodiceISO3166,
                        CodiceISTAT_APR4 = Element.Stato.CodiceISTAT_APR4,
                        CodiceMCTC = Element.Stato.CodiceMCTC,
                        CodiceMinisteroInterno = Element.Stato.CodiceMinisteroInterno,
                        LinguaReport = Element.Stato.LinguaReport,
                        Continente = Element.Stato.Continente is not null ? new ContinenteDTO()
                        {
                            Codice = Element.Stato.Continente.Codice,
                            Descrizione = Element.Stato.Continente.Descrizione,
                        }
                    : new ContinenteDTO(),
                    } : new StatoDTO(),
            };

            // Model was just replaced, so this always rebuilds the context here and clears
            // messages left from the previous record.
            SyncEditContext();

            // Seeds the combo box from the loaded state, so it shows the current selection and
            // Save can fetch the state again by the same code.
            if (Model.Stato is not null)
            {
                SelectedStato = new StatiRowDTOFiltro()
                {
                    Stato = Model.Stato.Codice,
                    Denominazione = Model.Stato.Denominazione
                };
            }

            // Joins Tipo, the state name and, only when it is not blank, SedeConsolare with " - ".
            // For example, "Consolato", "Brasile", "San Paolo" gives "Consolato - Brasile - San
            // Paolo".
            Title = Element.Tipo + " - " + Element.Stato.Denominazione +
                ( !string.IsNullOrWhiteSpace(Element.SedeConsolare)
                ? " - " + Element.SedeConsolare
                : string.Empty) ;

            // Cleared only at the end, so the tab content, which is hidden while loading, comes
            // back with the new Model and Element.
            IsLoading = false;
            StateHasChanged();
        }
          
        /// <summary>
        /// Called by the combo box on selection. A non-blank code is stored and clears the
        /// required-state message at once. A blank code resets the selection to empty, so the next
        /// Save adds the required message again.
        /// </summary>
        private void HandleSelectedStato(StatiRowDTOFiltro stato)
        {
            if (!string.IsNullOrWhiteSpace(stato.Stato))
            {
                SelectedStato = stato ?? new();
                _validationMessageStore.Clear(() => Model.Stato);
                // Without this notice, the ValidationMessage under the combo would keep showing
                // the cleared text until the next validation.
                _editContext.NotifyValidationStateChanged();
            }
            else
            {
                SelectedStato = new();
            }
        }


        /// <summary>
        /// Runs as the EditForm's OnValidSubmit, so EditForm has already validated the context once
        /// before this runs. It clears all manual messages, resolves the state, adds one message
        /// per missing required field, and then validates again. Only a context with no messages at
        /// all gets persisted and closed. Otherwise the window stays open with the messages shown.
        /// For example, a chosen state, Tipo "Consolato" and CodiceISTAT 0 give one message on
        /// CodiceISTAT and no request.
        /// </summary>
        public async Task Save(EditContext context)
        {
            IsLoading = true;
            // Starts from an empty store, so messages from an earlier attempt do not block this
            // one.
            _validationMessageStore.Clear();

            if (!string.IsNullOrWhiteSpace(SelectedStato.Stato))
            {
                // Fetches the full state by its code, so the saved record carries the server's
                // StatoDTO and not just the code and name held by the combo.
                Model.Stato = await Apis.Get<StatoDTO>("/api/Stati/" + SelectedStato.Stato);
            }
            else
            {
                // Keyed by the Model.Stato expression, the same one the ValidationMessage under
                // the state combo uses.
                _validationMessageStore.Add(() => Model.Stato, "Il campo è obbligatorio.");
            }

            // CodiceISTAT is an int, and 0 is its unset value, which is why 0 counts as missing.
            if (Model.CodiceISTAT == 0)
            {
                _validationMessageStore.Add(() => Model.CodiceISTAT, "Il campo è obbligatorio.");
            }
            if (string.IsNullOrWhiteSpace(Model.Tipo))
            {
                _validationMessageStore.Add(() => Model.Tipo, "Il campo è obbligatorio.");
            }
            // Tells the bound ValidationMessage components to redraw with the messages just added.
            _editContext.NotifyValidationStateChanged();

            // Returns false if any store on this context holds a message, the manual ones
            // included. This is what stops the request when a required field is missing.
            if (_editContext.Validate())
            {
                // A Codice of 0 means the record has never been stored, so it is created with
                // POST; any other value is updated with PUT.
                if (Model.Codice == 0)
                {           
                     await Apis.Post<ConsolatoDTO, ConsolatoDTO>("/api/Consolati", Model); 
                }
                else
                {
                    await Apis.Put<ConsolatoDTO, ConsolatoDTO>("/api/Consolati", Model);
                }
               

                // Close runs first, then SaveData, each awaited in turn. The response body of the
                // POST or PUT is not read.
                await Close.InvokeAsync();
                await SaveData.InvokeAsync();
            }
            // Reached on both paths, so the loader also goes away when validation fails.
            IsLoading = false;
        }

        /// <summary>
        /// Receives the masked input's ValueChanged. Only a non-zero value is written and clears
        /// the message; a 0 or null value leaves Model.CodiceISTAT as it was.
        /// </summary>
        private void HandleCodiceIstat(int? value)
        {
            if (value.HasValue && value != 0)
            {
                Model.CodiceISTAT = value.GetValueOrDefault();
                _validationMessageStore.Clear(() => Model.CodiceISTAT);
                _editContext.NotifyValidationStateChanged();
            }
        }
        /// <summary>
        /// Receives the Tipo text box's TextChanged. Only non-blank text is written and clears the
        /// message; blank text leaves Model.Tipo as it was.
        /// </summary>
        private void HandleTipo(string tipo)
        {
            if (!string.IsNullOrWhiteSpace(tipo))
            {
                Model.Tipo = tipo;
                _validationMessageStore.Clear(() => Model.Tipo);
                _editContext.NotifyValidationStateChanged();
            }
        }

       
        #region Table Logic

        /// <summary>
        /// True when Selected is the last row of OrderedData, compared by Codice; BuildRenderTree
        /// uses it to hide the next button. It is called only inside the Count &gt; 0 guard, so
        /// Last() never meets an empty list there.
        /// </summary>
        protected bool IsLast()
        {
            return OrderedData.Last().Codice == Selected!.Codice;
        }

        /// <summary>
        /// The mirror of IsLast for the previous button, with the same Count &gt; 0 guard before
        /// First().
        /// </summary>
        protected bool IsFirst()
        {
            return OrderedData.First().Codice == Selected!.Codice;
        }

        /// <summary>
        /// Steps one row forward or back in OrderedData and reloads that record. A step that falls
        /// outside the list does nothing.
        /// </summary>
        protected async Task Navigate(NavigationEnum nav)
        {
            // Finds where Selected sits by Codice; FindIndex returns -1 if it is not in the list.
            // For example, with codes [10, 20, 30] and Selected 20, NEXT gives index 2 and loads
            // 30. From 30, NEXT gives 3, which is not below Count 3, so nothing happens. With
            // index -1, NEXT gives 0 and loads the first row.
            var index = OrderedData.FindIndex(d => d.Codice == Selected!.Codice);
            var nextIndex = nav == NavigationEnum.NEXT ? index + 1 : index - 1;        
            if (nextIndex < 0 || nextIndex >= OrderedData.Count) return;
            // Writes the new code into the shared Selected object, so GetData, IsFirst, IsLast and
            // the header's IsNew all follow the new record.
            Selected!.Codice = OrderedData[nextIndex].Codice;
            await GetData();
            StateHasChanged();
        }

        /// <summary>
        /// Flag from the footer table; BuildRenderTree reads it to hide the detail row and disable
        /// the header.
        /// </summary>
        protected void HandleTableExpanded(bool isExpanded)
        {
            IsTableExpanded = isExpanded;
        }

        /// <summary>
        /// Stores the tab chosen in the footer and re-renders, so SelectedTabShow and GetParameters
        /// pick the matching view.
        /// </summary>
        protected void HandleSelectedTab(KeyValuePair<int, string> selected)
        {
            SelectedTab = selected;
            StateHasChanged();
        }

        /// <summary>
        /// Resolves the tab's table component by full type name with Type.GetType, which searches
        /// the calling assembly for a name without an assembly part. Key 1 gives the contacts view;
        /// key 0 or any other key gives the territories view.
        /// </summary>
        private Type SelectedTabShow()
        {
            var baseName = "Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.DefinizioneAreeGeografiche.Consolati.TableView";

            return SelectedTab.Key switch
            {
                0 => Type.GetType(baseName + ".ConsolatiTerritoriEsteriTableView")!,
                1 => Type.GetType(baseName + ".ConsolatiRubricheTableView")!,
                _ => Type.GetType(baseName + ".ConsolatiTerritoriEsteriTableView")!
            };
        }

        /// <summary>
        /// The territories view gets Model and IsEditing, so changes made there land in the working
        /// copy that Save sends. The contacts view gets Element, the saved snapshot, and no edit
        /// flag.
        /// </summary>
        private IDictionary<string, object> GetParameters()
        {
            return SelectedTab.Key switch
            {
                0 => new Dictionary<string, object> { { "Selected", Model }, { "IsEditing", IsEditing } },
                1 => new Dictionary<string, object> { { "Selected", Element } },
                _ => new Dictionary<string, object> { { "Selected", Model }, { "IsEditing", IsEditing } },
            };
        }
        #endregion

        #region Layout

        /// <summary>
        /// Builds the window in code. Each call site has a fixed sequence number, so Blazor's diff
        /// can match frames between renders even when some blocks are left out. The window holds a
        /// grid of three rows: header, detail form with navigation, and a footer with tabbed
        /// tables.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddComponentParameter(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
            builder.AddComponentParameter(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
            builder.AddComponentParameter(3, "Width", "100vw");
            builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
            builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
            builder.AddComponentParameter(7, "ShowFooter", false);
            builder.AddComponentParameter(8, "ShowHeader", false);
            // The window's visibility follows the parent's parameter on each render.
            builder.AddComponentParameter(9, "Visible", IsVisible);
            // Hiding from the window's own controls updates only this component's IsVisible.
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, visible => IsVisible = visible));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(windowContent =>
            {
                windowContent.OpenComponent<DxGridLayout>(12);
                windowContent.AddComponentParameter(13, "CssClass", "DetailView");
                windowContent.AddComponentParameter(14, "RowSpacing", "20px");
                windowContent.AddAttribute(15, "Rows", (RenderFragment)(rows =>
                {
                    rows.OpenComponent<DxGridLayoutRow>(16);
                    rows.AddComponentParameter(17, "Height", "auto");
                    rows.CloseComponent();
                    rows.OpenComponent<DxGridLayoutRow>(18);
                    rows.AddComponentParameter(19, "Height", "auto");
                    rows.CloseComponent();
                    rows.OpenComponent<DxGridLayoutRow>(20);
                    // The first two rows size to their content; the footer row takes the remaining
                    // height.
                    rows.AddComponentParameter(21, "Height", "minmax(0, 1fr)");
                    rows.CloseComponent();
                }));
                windowContent.AddAttribute(22, "Items", (RenderFragment)(items =>
                {
                    items.OpenComponent<DxGridLayoutItem>(23);
                    items.AddComponentParameter(24, "Row", 0);
                    items.AddAttribute(25, "Template", (RenderFragment)(header =>
                    {
                        header.OpenComponent<Components.Loader.Loader>(26);
                        // The loader follows IsLoading, which GetData and Save set at their start
                        // and clear at their end.
                        header.AddComponentParameter(27, "IsLoading", IsLoading);
                        header.CloseComponent();
                        header.OpenComponent<DxButton>(28);
                        header.AddComponentParameter(29, "RenderStyle", ButtonRenderStyle.Primary);
                        header.AddComponentParameter(30, "CssClass", "back-button");
                        // The back button closes directly, with no check for unsaved edits.
                        header.AddComponentParameter(31, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
                        header.CloseComponent();
                        header.OpenComponent<Components.Modal.DetailViewHeader.DetailViewHeader>(32);
                        header.AddComponentParameter(33, "Tooltip", "Dettaglio");
                        header.AddComponentParameter(34, "Title", Title);
                        // The header's edit button runs the same HandleEdit toggle as the form's
                        // cancel button.
                        header.AddComponentParameter(35, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
                        // A Codice of 0 tells the header that this is a new record; Navigate and
                        // GetData keep this code current.
                        header.AddComponentParameter(36, "IsNew", Selected!.Codice == 0);
                        // Disabled while the table is expanded, because the form it would act on
                        // is not rendered then.
                        header.AddComponentParameter(37, "IsDisabled", IsTableExpanded);
                        header.CloseComponent();
                    }));
                    items.CloseComponent();

                    // The whole detail row is left out while the table is expanded, so the footer
                    // gets the space; the form and its EditForm are not rendered then.
                    if (!IsTableExpanded)
                    {
                        items.OpenComponent<DxGridLayoutItem>(38);
                        items.AddComponentParameter(39, "Row", 1);
                        items.AddAttribute(40, "Template", (RenderFragment)(detail =>
                        {
                            detail.OpenComponent<DxGridLayout>(41);
                            detail.AddAttribute(42, "Rows", (RenderFragment)(detailRows =>
                            {
                                detailRows.OpenComponent<DxGridLayoutRow>(43);
                                detailRows.AddComponentParameter(44, "Height", "minmax(0, 1fr)");
                                detailRows.CloseComponent();
                            }));
                            detail.AddAttribute(45, "Columns", (RenderFragment)(detailColumns =>
                            {
                                // Three columns: a 150px column for the previous button, a
                                // flexible middle for the form, and a 150px column for the next
                                // button.
                                detailColumns.OpenComponent<DxGridLayoutColumn>(46);
                                detailColumns.AddComponentParameter(47, "Width", "150px");
                                detailColumns.CloseComponent();
                                detailColumns.OpenComponent<DxGridLayoutColumn>(48);
                                detailColumns.AddComponentParameter(49, "Width", "minmax(0,1fr)");
                                detailColumns.CloseComponent();
                                detailColumns.OpenComponent<DxGridLayoutColumn>(50);
                                detailColumns.AddComponentParameter(51, "Width", "150px");
                                detailColumns.CloseComponent();
                            }));
                            detail.AddAttribute(52, "Items", (RenderFragment)(detailItems =>
                            {
                                detailItems.OpenComponent<DxGridLayoutItem>(53);
                                detailItems.AddComponentParameter(54, "Row", 0);
                                detailItems.AddComponentParameter(55, "Column", 0);
                                detailItems.AddComponentParameter(56, "CssClass", "DetailViewNavigation");
                                detailItems.AddAttribute(57, "Template", (RenderFragment)(previous =>
                                {
                                    // Prevents IsFirst from calling First() on an empty list; with
                                    // no rows, no previous button is rendered.
                                    if (OrderedData!.Count > 0)
                                    {
                                        previous.OpenComponent<Components.Modal.Navigation.DetailViewNavigation>(58);
                                        // On the first row the button is still created, but with
                                        // Show set to false.
                                        previous.AddComponentParameter(59, "Show", !IsFirst());
                                        previous.AddComponentParameter(60, "NavEnum", NavigationEnum.PREV);
                                        previous.AddComponentParameter(61, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                                        previous.AddComponentParameter(62, "CssClass", "previous-record-button");
                                        previous.CloseComponent();
                                    }
                                }));
                                detailItems.CloseComponent();

                                detailItems.OpenComponent<DxGridLayoutItem>(63);
                                detailItems.AddComponentParameter(64, "Row", 0);
                                detailItems.AddComponentParameter(65, "Column", 1);
                                detailItems.AddComponentParameter(66, "CssClass", "DetailViewModelContent");
                                detailItems.AddAttribute(67, "Template", (RenderFragment)(content =>
                                {
                                    content.OpenElement(68, "div");
                                    // The backdrop and the container classes switch together with
                                    // IsEditing, so the form is overlaid only while editing.
                                    content.AddAttribute(69, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
                                    content.CloseElement();
                                    content.OpenElement(70, "div");
                                    content.AddAttribute(71, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
                                    content.OpenComponent<EditForm>(72);
                                    content.AddComponentParameter(73, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
                                    // Passes the current _editContext, which SyncEditContext keeps
                                    // wrapping Model; the EditForm validates through this context
                                    // before it calls Save.
                                    content.AddComponentParameter(74, "EditContext", _editContext);
                                    content.AddAttribute(75, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
                                    {
                                        // The annotation rules on ConsolatoDTO take part in
                                        // validation only in edit mode, because the validator is
                                        // rendered only then.
                                        if (IsEditing)
                                        {
                                            form.OpenComponent<DataAnnotationsValidator>(76);
                                            form.CloseComponent();
                                        }
                                        form.OpenComponent<DxFormLayout>(77);
                                        form.AddComponentParameter(78, "CaptionPosition", CaptionPosition.Horizontal);
                                        form.AddComponentParameter(79, "Data", Model);
                                        // Only DxFormLayout's own item updates go through
                                        // OnItemUpdating; the inputs below write through their own
                                        // ValueChanged and TextChanged handlers.
                                        form.AddComponentParameter(80, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
                                        form.AddAttribute(81, "ChildContent", (RenderFragment)(fields =>
                                        {
                                            // The Codice field appears only for a stored record,
                                            // and it is always disabled, because the server
                                            // assigns the code.
                                            if (Selected!.Codice != 0)
                                            {
                                                fields.OpenComponent<DxFormLayoutItem>(82);
                                                fields.AddComponentParameter(83, "CssClass", "FormItemCaption");
                                                fields.AddComponentParameter(84, "ColSpanMd", 3);
                                                fields.AddComponentParameter(85, "Caption", CustomUtils.GetDisplayName<ConsolatoDTO>("Codice") ?? "");
                                                fields.AddAttribute(86, "ChildContent", (RenderFragment<object>)(item => field =>
                                                {
                                                    field.OpenComponent<DxMaskedInput<int>>(87);
                                                    field.AddComponentParameter(88, "NullText", "");
                                                    field.AddComponentParameter(89, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                    field.AddComponentParameter(90, "Enabled", false);
                                                    field.AddComponentParameter(91, "InputId", "consolatoCodice");
                                                    field.AddComponentParameter(92, "MaskMode", MaskMode.Numeric);
                                                    field.AddComponentParameter(93, "Mask", NumericMask.WholeNumber);
                                                    field.AddComponentParameter(94, "Value", Model.Codice);
                                                    field.AddComponentParameter(95, "ValueChanged", EventCallback.Factory.Create<int>(this, value => Model.Codice = value));
                                                    field.AddComponentParameter(96, "ValueExpression", (Expression<Func<int>>)(() => Model.Codice));
                                                    field.CloseComponent();
                                                    field.OpenComponent<ValidationMessage<int>>(97);
                                                    field.AddComponentParameter(98, "For", (Expression<Func<int>>)(() => Model.Codice));
                                                    field.CloseComponent();
                                                }));
                                                fields.CloseComponent();
                                            }

                                            fields.OpenComponent<DxFormLayoutItem>(99);
                                            fields.AddComponentParameter(100, "CssClass", "FormItemCaption");
                                            fields.AddComponentParameter(101, "ColSpanMd", 3);
                                            // The asterisk is shown only while editing, and it
                                            // marks the three fields that Save checks as required.
                                            fields.AddComponentParameter(102, "Caption", CustomUtils.GetDisplayName<ConsolatoDTO>("CodiceISTAT") + " " + (IsEditing ? "*" : ""));
                                            fields.AddAttribute(103, "ChildContent", (RenderFragment<object>)(item => field =>
                                            {
                                                field.OpenComponent<DxMaskedInput<int>>(104);
                                                field.AddComponentParameter(105, "NullText", "");
                                                field.AddComponentParameter(106, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                field.AddComponentParameter(107, "Enabled", IsEditing);
                                                field.AddComponentParameter(108, "InputId", "consolatoCodiceISTAT");
                                                field.AddComponentParameter(109, "Value", Model.CodiceISTAT);
                                                field.AddComponentParameter(110, "ValueExpression", (Expression<Func<int>>)(() => Model.CodiceISTAT));
                                                // Goes through HandleCodiceIstat, so a non-zero
                                                // entry also clears the required message.
                                                field.AddComponentParameter(111, "ValueChanged", EventCallback.Factory.Create<int>(this, (int value) => HandleCodiceIstat(value)));
                                                field.AddComponentParameter(112, "MaskMode", MaskMode.Numeric);
                                                field.AddComponentParameter(113, "Mask", NumericMask.WholeNumber);
                                                field.CloseComponent();
                                                field.OpenComponent<ValidationMessage<int>>(114);
                                                field.AddComponentParameter(115, "For", (Expression<Func<int>>)(() => Model.CodiceISTAT));
                                                field.CloseComponent();
                                            }));
                                            fields.CloseComponent();

                                            fields.OpenComponent<DxFormLayoutItem>(116);
                                            fields.AddComponentParameter(117, "BeginRow", true);
                                            fields.AddComponentParameter(118, "CssClass", "FormItemCaption");
                                            fields.AddComponentParameter(119, "ColSpanMd", 6);
                                            fields.AddComponentParameter(120, "Caption", CustomUtils.GetDisplayName<ConsolatoDTO>("Stato") + " " + (IsEditing ? "*" : ""));
                                            fields.AddAttribute(121, "ChildContent", (RenderFragment<object>)(item => field =>
                                            {
                                                // The combo box shows SelectedStato, not
                                                // Model.Stato; a pick goes to HandleSelectedStato,
                                                // and Model.Stato is set only in Save.
                                                field.OpenComponent<Components.Inputs.StatoComboBox>(122);
                                                field.AddComponentParameter(123, "BindedValue", SelectedStato.Stato);
                                                field.AddComponentParameter(124, "BindedText", SelectedStato.Denominazione);
                                                field.AddComponentParameter(125, "InputId", "consolatoStato");
                                                field.AddComponentParameter(126, "IsEnabled", IsEditing);
                                                field.AddComponentParameter(127, "HandleSelect", EventCallback.Factory.Create<StatiRowDTOFiltro>(this, HandleSelectedStato));
                                                field.CloseComponent();
                                                field.OpenComponent<ValidationMessage<StatoDTO>>(128);
                                                // Shows the message Save adds under the Model.Stato
                                                // expression, because both use the same field
                                                // identifier.
                                                field.AddComponentParameter(129, "For", (Expression<Func<StatoDTO>>)(() => Model.Stato));
                                                field.CloseComponent();
                                            }));
                                            fields.CloseComponent();

                                            fields.OpenComponent<DxFormLayoutItem>(130);
                                            fields.AddComponentParameter(131, "CssClass", "FormItemCaption");
                                            fields.AddComponentParameter(132, "ColSpanMd", 6);
                                            fields.AddComponentParameter(133, "Caption", CustomUtils.GetDisplayName<ConsolatoDTO>("Tipo") + " " + (IsEditing ? "*" : ""));
                                            fields.AddAttribute(134, "ChildContent", (RenderFragment<object>)(item => field =>
                                            {
                                                field.OpenComponent<DxTextBox>(135);
                                                field.AddComponentParameter(136, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                field.AddComponentParameter(137, "Enabled", IsEditing);
                                                field.AddComponentParameter(138, "InputId", "consolatoTipo");
                                                field.AddComponentParameter(139, "Text", Model.Tipo);
                                                field.AddComponentParameter(140, "TextExpression", (Expression<Func<string>>)(() => Model.Tipo));
                                                // Goes through HandleTipo, so non-blank text also
                                                // clears the required message.
                                                field.AddComponentParameter(141, "TextChanged", EventCallback.Factory.Create<string>(this, HandleTipo));
                                                field.CloseComponent();
                                                field.OpenComponent<ValidationMessage<string>>(142);
                                                field.AddComponentParameter(143, "For", (Expression<Func<string>>)(() => Model.Tipo));
                                                field.CloseComponent();
                                            }));
                                            fields.CloseComponent();

                                            fields.OpenComponent<DxFormLayoutItem>(144);
                                            fields.AddComponentParameter(145, "CssClass", "FormItemCaption");
                                            fields.AddComponentParameter(146, "ColSpanMd", 6);
                                            fields.AddComponentParameter(147, "Caption", CustomUtils.GetDisplayName<ConsolatoDTO>("SedeConsolare"));
                                            fields.AddAttribute(148, "ChildContent", (RenderFragment<object>)(item => field =>
                                            {
                                                field.OpenComponent<DxTextBox>(149);
                                                field.AddComponentParameter(150, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                field.AddComponentParameter(151, "Enabled", IsEditing);
                                                field.AddComponentParameter(152, "InputId", "consolatoSedeConsolare");
                                                field.AddComponentParameter(153, "Text", Model.SedeConsolare);
                                                // The optional text fields write straight into Model
                                                // without checks; a cancel undoes them, because
                                                // HandleEdit rebuilds Model from Element.
                                                field.AddComponentParameter(154, "TextChanged", EventCallback.Factory.Create<string>(this, text => Model.SedeConsolare = text));
                                                field.AddComponentParameter(155, "TextExpression", (Expression<Func<string>>)(() => Model.SedeConsolare));
                                                field.CloseComponent();
                                                field.OpenComponent<ValidationMessage<string>>(156);
                                                field.AddComponentParameter(157, "For", (Expression<Func<string>>)(() => Model.SedeConsolare));
                                                field.CloseComponent();
                                            }));
                                            fields.CloseComponent();

                                            fields.OpenComponent<DxFormLayoutItem>(158);
                                            fields.AddComponentParameter(159, "CssClass", "FormItemCaption");
                                            fields.AddComponentParameter(160, "ColSpanMd", 6);
                                            fields.AddComponentParameter(161, "Caption", CustomUtils.GetDisplayName<ConsolatoDTO>("Citta"));
                                            fields.AddAttribute(162, "ChildContent", (RenderFragment<object>)(item => field =>
                                            {
                                                field.OpenComponent<DxTextBox>(163);
                                                field.AddComponentParameter(164, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                field.AddComponentParameter(165, "Enabled", IsEditing);
                                                field.AddComponentParameter(166, "InputId", "consolatoCitta");
                                                field.AddComponentParameter(167, "Text", Model.Citta);
                                                field.AddComponentParameter(168, "TextChanged", EventCallback.Factory.Create<string>(this, text => Model.Citta = text));
                                                field.AddComponentParameter(169, "TextExpression", (Expression<Func<string>>)(() => Model.Citta));
                                                field.CloseComponent();
                                                field.OpenComponent<ValidationMessage<string>>(170);
                                                field.AddComponentParameter(171, "For", (Expression<Func<string>>)(() => Model.Citta));
                                                field.CloseComponent();
                                            }));
                                            fields.CloseComponent();

                                            fields.OpenComponent<DxFormLayoutItem>(172);
                                            fields.AddComponentParameter(173, "CssClass", "FormItemCaption");
                                            fields.AddComponentParameter(174, "ColSpanMd", 12);
                                            fields.AddComponentParameter(175, "CaptionPosition", CaptionPosition.Horizontal);
                                            fields.AddComponentParameter(176, "Caption", CustomUtils.GetDisplayName<ConsolatoDTO>("Indirizzo"));
                                            fields.AddAttribute(177, "ChildContent", (RenderFragment<object>)(item => field =>
                                            {
                                                // A three-row memo is used for the address; like the
                                                // other optional fields, it writes straight into
                                                // Model.
                                                field.OpenComponent<DxMemo>(178);
                                                field.AddComponentParameter(179, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                field.AddComponentParameter(180, "Enabled", IsEditing);
                                                field.AddComponentParameter(181, "InputId", "consolatoIndirizzo");
                                                field.AddComponentParameter(182, "Rows", 3);
                                                field.AddComponentParameter(183, "Text", Model.Indirizzo);
                                                field.AddComponentParameter(184, "TextChanged", EventCallback.Factory.Create<string>(this, text => Model.Indirizzo = text));
                                                field.AddComponentParameter(185, "TextExpression", (Expression<Func<string>>)(() => Model.Indirizzo));
                                                field.CloseComponent();
                                                field.OpenComponent<ValidationMessage<string>>(186);
                                                field.AddComponentParameter(187, "For", (Expression<Func<string>>)(() => Model.Indirizzo));
                                                field.CloseComponent();
                                            }));
                                            fields.CloseComponent();

                                            fields.OpenComponent<DxFormLayoutItem>(188);
                                            fields.AddComponentParameter(189, "BeginRow", true);
                                            fields.AddComponentParameter(190, "CssClass", "FormItemCaption");
                                            fields.AddComponentParameter(191, "ColSpanMd", 4);
                                            fields.AddComponentParameter(192, "Caption", CustomUtils.GetDisplayName<ConsolatoDTO>("Telefono"));
                                            fields.AddAttribute(193, "ChildContent", (RenderFragment<object>)(item => field =>
                                            {
                                                field.OpenComponent<DxTextBox>(194);
                                                field.AddComponentParameter(195, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                field.AddComponentParameter(196, "Enabled", IsEditing);
                                                field.AddComponentParameter(197, "InputId", "consolatoTelefono");
                                                field.AddComponentParameter(198, "Text", Model.Telefono);
                                                field.AddComponentParameter(199, "TextChanged", EventCallback.Factory.Create<string>(this, text => Model.Telefono = text));
                                                field.AddComponentParameter(200, "TextExpression", (Expression<Func<string>>)(() => Model.Telefono));
                                                field.CloseComponent();
                                                field.OpenComponent<ValidationMessage<string>>(201);
                                                field.AddComponentParameter(202, "For", (Expression<Func<string>>)(() => Model.Telefono));
                                                field.CloseComponent();
                                            }));
                                            fields.CloseComponent();

                                            fields.OpenComponent<DxFormLayoutItem>(203);
                                            fields.AddComponentParameter(204, "CssClass", "FormItemCaption");
                                            fields.AddComponentParameter(205, "ColSpanMd", 4);
                                            fields.AddComponentParameter(206, "Caption", CustomUtils.GetDisplayName<ConsolatoDTO>("Fax"));
                                            fields.AddAttribute(207, "ChildContent", (RenderFragment<object>)(item => field =>
                                            {
                                                field.OpenComponent<DxTextBox>(208);
                                                field.AddComponentParameter(209, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                field.AddComponentParameter(210, "Enabled", IsEditing);
                                                field.AddComponentParameter(211, "InputId", "consolatoFax");
                                                field.AddComponentParameter(212, "Text", Model.Fax);
                                                field.AddComponentParameter(213, "TextChanged", EventCallback.Factory.Create<string>(this, text => Model.Fax = text));
                                                field.AddComponentParameter(214, "TextExpression", (Expression<Func<string>>)(() => Model.Fax));
                                                field.CloseComponent();
                                                field.OpenComponent<ValidationMessage<string>>(215);
                                                field.AddComponentParameter(216, "For", (Expression<Func<string>>)(() => Model.Fax));
                                                field.CloseComponent();
                                            }));
                                            fields.CloseComponent();

                                            fields.OpenComponent<DxFormLayoutItem>(217);
                                            fields.AddComponentParameter(218, "CssClass", "FormItemCaption");
                                            fields.AddComponentParameter(219, "ColSpanMd", 4);
                                            fields.AddComponentParameter(220, "Caption", CustomUtils.GetDisplayName<ConsolatoDTO>("Email"));
                                            fields.AddAttribute(221, "ChildContent", (RenderFragment<object>)(item => field =>
                                            {
                                                field.OpenComponent<DxTextBox>(222);
                                                field.AddComponentParameter(223, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                field.AddComponentParameter(224, "Enabled", IsEditing);
                                                field.AddComponentParameter(225, "InputId", "consolatoEmail");
                                                field.AddComponentParameter(226, "Text", Model.Email);
                                                field.AddComponentParameter(227, "TextChanged", EventCallback.Factory.Create<string>(this, text => Model.Email = text));
                                                field.AddComponentParameter(228, "TextExpression", (Expression<Func<string>>)(() => Model.Email));
                                                field.CloseComponent();
                                                field.OpenComponent<ValidationMessage<string>>(229);
                                                field.AddComponentParameter(230, "For", (Expression<Func<string>>)(() => Model.Email));
                                                field.CloseComponent();
                                            }));
                                            fields.CloseComponent();

                                            fields.OpenComponent<CancelConfirmButtons>(231);
                                            // With null, AddMultipleAttributes adds nothing, so a
                                            // new record keeps the component's default confirm
                                            // label. A stored record gets "Salva Modifiche"
                                            // instead.
                                            fields.AddMultipleAttributes(232, Model.Codice == 0
                                                ? null
                                                : new Dictionary<string, object> { { "ConfirmButtonText", "Salva Modifiche" } });
                                            // Clicking confirm submits the EditForm, which
                                            // validates and then calls Save through OnValidSubmit.
                                            fields.AddComponentParameter(233, "SubmitOnClick", true);
                                            fields.AddComponentParameter(234, "FirstButtonVisible", IsEditing);
                                            fields.AddComponentParameter(235, "SecondButtonVisible", IsEditing);
                                            // Cancel runs HandleEdit: it restores Model from
                                            // Element for a stored record and closes the window
                                            // for a new one.
                                            fields.AddComponentParameter(236, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
                                            fields.CloseComponent();
                                        }));
                                        form.CloseComponent();
                                    }));
                                    content.CloseComponent();
                                    content.CloseElement();
                                }));
                                detailItems.CloseComponent();

                                detailItems.OpenComponent<DxGridLayoutItem>(237);
                                detailItems.AddComponentParameter(238, "Row", 0);
                                detailItems.AddComponentParameter(239, "Column", 2);
                                detailItems.AddComponentParameter(240, "CssClass", "DetailViewNavigation");
                                detailItems.AddAttribute(241, "Template", (RenderFragment)(next =>
                                {
                                    // Same guard as for the previous button, here protecting
                                    // IsLast's call to Last().
                                    if (OrderedData!.Count > 0)
                                    {
                                        next.OpenComponent<Components.Modal.Navigation.DetailViewNavigation>(242);
                                        // On the last row the next button is created with Show set
                                        // to false.
                                        next.AddComponentParameter(243, "Show", !IsLast());
                                        next.AddComponentParameter(244, "NavEnum", NavigationEnum.NEXT);
                                        next.AddComponentParameter(245, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                                        next.AddComponentParameter(246, "CssClass", "next-record-button");
                                        next.CloseComponent();
                                    }
                                }));
                                detailItems.CloseComponent();
                            }));
                            detail.CloseComponent();
                        }));
                        items.CloseComponent();
                    }

                    items.OpenComponent<DxGridLayoutItem>(247);
                    items.AddComponentParameter(248, "Row", 2);
                    // The footer stays rendered even when the detail row is left out, which lets
                    // the expanded table fill the window.
                    items.AddComponentParameter(249, "Area", "footer");
                    items.AddComponentParameter(250, "CssClass", "TablesDetailViewContent");
                    items.AddAttribute(251, "Template", (RenderFragment)(footer =>
                    {
                        footer.OpenComponent<Components.Modal.TablesDetailViewContent.TableDetailsViewContent>(252);
                        // The tab and expand callbacks re-enter this component; they update
                        // SelectedTab and IsTableExpanded for the next render.
                        footer.AddComponentParameter(253, "HandleChangeSelect", EventCallback.Factory.Create<KeyValuePair<int, string>>(this, HandleSelectedTab));
                        footer.AddComponentParameter(254, "HandleTableExpanded", EventCallback.Factory.Create<bool>(this, HandleTableExpanded));
                        footer.AddComponentParameter(255, "IsTableExpanded", IsTableExpanded);
                        footer.AddComponentParameter(256, "TabsCollection", Tabs);
                        footer.AddComponentParameter(257, "SelectedMenuItem", SelectedTab);
                        footer.AddAttribute(258, "ChildContent", (RenderFragment)(tabContent =>
                        {
                            // Leaves the tab view out while IsLoading is true. During a load it is
                            // therefore removed and added again, with the reloaded Model or
                            // Element as its parameters.
                            if (!IsLoading)
                            {
                                tabContent.OpenComponent<DynamicComponent>(259);
                                // The type and the parameters both come from the same SelectedTab
                                // key, so they always match each other.
                                tabContent.AddComponentParameter(260, "Type", SelectedTabShow());
                                tabContent.AddComponentParameter(261, "Parameters", GetParameters());
                                tabContent.CloseComponent();
                            }
                        }));
                        footer.CloseComponent();
                    }));
                    items.CloseComponent();
                }));
                windowContent.CloseComponent();
            }));
            builder.CloseComponent();
        }
        #endregion
    }
}
