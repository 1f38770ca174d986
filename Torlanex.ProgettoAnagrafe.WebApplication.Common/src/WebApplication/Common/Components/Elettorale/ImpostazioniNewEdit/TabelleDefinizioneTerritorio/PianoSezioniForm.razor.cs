/*
 * Renders a full-screen window that shows, creates or edits one row of the sections plan: a
 * section code, a street area, a civic-number type and a from/to civic range with optional slash
 * suffixes. OnInitializedAsync picks one of three start modes from the Selected parameter and the
 * maintenance flag, loads the record and its area and section names through the REST client, and
 * sets the editing state. The render tree is built by hand; the helpers read the shared state
 * (Model, the two maintenance models, IsEditing and the selected combo rows) each time the
 * component renders. Save either posts or puts Model, or, in maintenance mode, hands a departure
 * and a destination model to the parent. It then closes the window through the Close callback.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AnagraficaSezioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.PianoSezioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.ImpostazioniNewEdit.TabelleDefinizioneTerritorio
{
    public class PianoSezioniForm : ComponentBase
    {

        /// <summary>
        /// Civic-number types offered by the type combo box; filled once at the end of
        /// OnInitializedAsync, so it must be initialised before any type field is rendered.
        /// </summary>
        private List<EnumMapper<TipoCivico>> filteredEnumsData;

        /// <summary>
        /// REST client used for every load and save; each path is built from a record code.
        /// </summary>
        [Inject] RestAPI Apis { get; set; }

        /// <summary>
        /// Row chosen by the parent. Its Codice decides the start mode: non-zero means an existing
        /// record, zero with an area code means a new record for that area. Navigate overwrites its
        /// Codice in place.
        /// </summary>
        [Parameter]
        public PianoSezioneRowDTO Selected { get; set; }

        [Parameter]
        public bool IsVisible { get; set; }

        [Parameter]
        public EventCallback SaveData { get; set; }

        [Parameter]
        public EventCallback Close { get; set; }

        /// <summary>
        /// Rows in the parent's display order, used only for previous/next navigation; when it is
        /// empty no navigation buttons are drawn.
        /// </summary>
        [Parameter]
        public List<PianoSezioneRowDTO> OrderedData { get; set; } = new List<PianoSezioneRowDTO>();

        /// <summary>
        /// Switches the window into the split-section mode: the main form becomes read-only, a
        /// second form is added, and Save reports two models to ManutenzioneOnSave instead of
        /// calling the API.
        /// </summary>
        [Parameter]
        public bool IsFromManutenzioneRistrSezioni { get; set; }

        /// <summary>
        /// Receives the departure model followed by the destination model, in that order, when a
        /// maintenance save passes its checks.
        /// </summary>
        [Parameter]
        public EventCallback<List<PianoSezioneDTO>> ManutenzioneOnSave { get; set; }

        /// <summary>
        /// Drives field enablement, the overlay classes, the validator and the asterisks in
        /// captions; HandleEdit toggles it.
        /// </summary>
        public bool IsEditing { get; set; } = false;
        public bool IsLoading { get; set; } = false;
        /// <summary>
        /// Set only when the window opens as a new record for a preset area; it keeps the area
        /// combo box disabled.
        /// </summary>
        public bool IsVerificaCongruenza { get; set; }

        /// <summary>
        /// When true, the section selectors stay disabled even while editing.
        /// </summary>
        [Parameter]
        public bool IsEditable { get; set; }

        private AreeCircolazioniRowDTO SelectedAreaCircolazione { get; set; } = new AreeCircolazioniRowDTO();

        private AnagraficaSezioneRowDTO SelectedAnagrafica { get; set; } = new AnagraficaSezioneRowDTO();

        private AnagraficaSezioneRowDTO SelectedAnagraficaManutenzionePartenza { get; set; } = new AnagraficaSezioneRowDTO();
        private AnagraficaSezioneRowDTO SelectedAnagraficaManutenzioneDestinazione { get; set; } = new AnagraficaSezioneRowDTO();

        /// <summary>
        /// Unchanged copy of the loaded record, filled only by GetData. HandleEdit restores Model
        /// from it, and Save posts when its Codice is 0 and puts otherwise.
        /// </summary>
        private PianoSezioneDTO Element { get; set; } = new PianoSezioneDTO();

        /// <summary>
        /// Record bound to the main form, to the EditForm and to every ItemUpdating change; this is
        /// what Save sends to the API.
        /// </summary>
        protected PianoSezioneDTO Model = new PianoSezioneDTO();

        /// <summary>
        /// Departure half of a section split; in maintenance mode it starts with the original code,
        /// area, section and type, but no civic bounds.
        /// </summary>
        protected PianoSezioneDTO ManutenzionePartenzaModel = new PianoSezioneDTO();

        /// <summary>
        /// Destination half of a section split; it starts with only the area and type, so the user
        /// must supply the section and both civic bounds.
        /// </summary>
        protected PianoSezioneDTO ManutenzioneDestinazioneModel = new PianoSezioneDTO();

        /// <summary>
        /// Replaced by GetData with the area name appended, for example "Piano Sezione - " followed
        /// by the loaded area's Denominazione.
        /// </summary>
        protected string Title = "Piano Sezioni";

        #region Overrides

        /// <summary>
        /// Runs once; rendering waits on its awaits, and IsLoading drives the loader while the
        /// maintenance or GetData path fetches.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // Visualizzazione in Editabilità o intestazioni vuote
            if (Selected != null && Selected.Codice != 0)
            {
                // Tipo arrives as a string on the row DTO; a value that does not parse as an int
                // falls back to DISPARI in the model below.
                var isTipoValido = int.TryParse(Selected.Tipo, out var codiceTipo);
                if (IsFromManutenzioneRistrSezioni)
                {
                    IsLoading = true;
                    // In maintenance mode the model is built from the row itself rather than
                    // fetched, so Element keeps its empty default with Codice 0.
                    Model = new PianoSezioneDTO()
                    {
                        Codice = Selected.Codice,
                        CodiceSezione = Selected.CodiceSezione,
                        AlBarrato = Selected.AlBarrato,
                        AlCivico = Selected.AlCivico,
                        CodiceAreaCircolazione = Selected.CodiceAreaCircolazione,
                        DalBarrato = Selected.DalBarrato,
                        DalCivico = Selected.DalCivico,
                        Tipo = isTipoValido ? (TipoCivico)codiceTipo : TipoCivico.DISPARI,
                    };
                    // Because of the ?? new() fallback, a null response yields an empty DTO, so
                    // the area row then shows Codice 0 and a null name instead of failing.
                    var areaCircolazione = await Apis.Get<AreaCircolazioneDTO>($"/api/AreeCircolazioni/{Model.CodiceAreaCircolazione}") ?? new();

                    if (areaCircolazione != null)
                    {
                        SelectedAreaCircolazione = new AreeCircolazioniRowDTO()
                        {
                            Codice = areaCircolazione.Codice,
                            Denominazione = areaCircolazione.Denominazione
                        };
                    }

                    // This path has no leading slash, unlike the area path above; the same null
                    // fallback applies.
                    var anagrafica = await Apis.Get<AnagraficaSezioneDTO>($"api/AnagraficaSezioni/{Model.CodiceSezione}") ?? new();

                    if (anagrafica != null)
                    {
                        SelectedAnagrafica = new AnagraficaSezioneRowDTO()
                        {
                            Codice = anagrafica.Codice,
                            Descrizione = anagrafica.Descrizione
                        };
                    }
                    // The departure half copies only identity, area, section and type; its civic
                    // bounds start at their defaults for the user to fill in.
                    ManutenzionePartenzaModel = new()
                    {
                        Codice = Model.Codice,
                        CodiceAreaCircolazione = Model.CodiceAreaCircolazione,
                        CodiceSezione = Model.CodiceSezione,
                        Tipo = Model.Tipo,
                    };

                    ManutenzioneDestinazioneModel = new()
                    {
                        CodiceAreaCircolazione = Model.CodiceAreaCircolazione,
                        Tipo = Model.Tipo
                    };

                    // The departure selector starts on the section just loaded, and
                    // RenderManutenzioneForm keeps it disabled.
                    SelectedAnagraficaManutenzionePartenza = new AnagraficaSezioneRowDTO
                    {
                        Codice = SelectedAnagrafica.Codice,
                        Descrizione = SelectedAnagrafica.Descrizione
                    };

                    // Maintenance opens directly in edit mode so the split fields are enabled at
                    // once.
                    IsEditing = true;
                    IsLoading = false;

                }
                else
                {
                    // Fetches the record into Model and Element; IsEditing stays false, so an
                    // existing record opens read-only.
                    await GetData();
                }
                // Visualizzazione in Verifica Congruenza
            }
            // Visualizzazione in Nuovo Record
            else if (Selected != null && Selected.Codice == 0 && Selected.CodiceAreaCircolazione != 0)
            {
                // The preset area code is written to Element; what the area combo box shows comes
                // from SelectedAreaCircolazione below.
                Element.CodiceAreaCircolazione = Selected.CodiceAreaCircolazione;
                // Same null-to-empty fallback as the other area loads, and here a null name
                // becomes an empty string.
                var areaCircolazione = await Apis.Get<AreaCircolazioneDTO>($"/api/AreeCircolazioni/{Selected.CodiceAreaCircolazione}") ?? new();
                if (areaCircolazione != null)
                {
                    SelectedAreaCircolazione = new()
                    {
                        Codice = areaCircolazione.Codice,
                        Denominazione = areaCircolazione.Denominazione ?? ""
                    };
                }
                IsVerificaCongruenza = true;
                IsEditing = true;
            }
            else
            {
                // With no Selected row, or a zero code and zero area, the window opens empty and
                // in edit mode.
                IsEditing = true;
            }

            // This local shadows the field, which is why the assignment below goes through this.
            var filteredEnumsData = CustomUtils.GetEnumsDataForComboBox<TipoCivico>();

            // The first entry of the helper's list is dropped, so the combo box never offers it.
            this.filteredEnumsData = filteredEnumsData.Skip(1).ToList();

        }

        #endregion

        #region DataHandling

        /// <summary>
        /// Every DxFormLayout built by AddEditForm routes its field changes here, and the changed
        /// pair is merged into Model by the shared helper before a re-render.
        /// </summary>
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        #endregion

        #region Methods

        public void CloseModal()
        {
            Close.InvokeAsync();
        }

        /// <summary>
        /// The same method serves the header's edit button and the cancel button, so its effect
        /// depends on state: if not editing, it enters edit mode; if editing a loaded record
        /// outside maintenance, it reverts; otherwise it closes the window.
        /// </summary>
        public async Task HandleEdit()
        {
            if (!IsEditing)
            {
                // Pass To Edit Mode
                IsEditing = true;
            }
            else if (Selected != null && Selected.Codice != 0 && !IsFromManutenzioneRistrSezioni)
            {
                // Restore and Close Edit Mode
                Model.Codice = Element.Codice;
                Model.CodiceAreaCircolazione = Element.CodiceAreaCircolazione;
                Model.Tipo = Element.Tipo;
                Model.DalCivico = Element.DalCivico;
                Model.AlCivico = Element.AlCivico;
                Model.DalBarrato = Element.DalBarrato;
                Model.AlBarrato = Element.AlBarrato;
                Model.CodiceSezione = Element.CodiceSezione;
                IsEditing = false;

                // A section code of 0 means no section, so there is no name to fetch back.
                if (Element.CodiceSezione != 0)
                {
                    // The selector shows SelectedAnagrafica, not Model.CodiceSezione, so the name
                    // must be reloaded or the old choice would stay on screen after the revert.
                    var anagrafica = await Apis.Get<AnagraficaSezioneDTO>($"api/AnagraficaSezioni/{Element.CodiceSezione}") ?? new();

                    if (anagrafica != null)
                    {
                        SelectedAnagrafica = new AnagraficaSezioneRowDTO()
                        {
                            Codice = anagrafica.Codice,
                            Descrizione = anagrafica.Descrizione
                        };
                    }
                }
            }
            else
            {
                // Close Modal
                await Close.InvokeAsync();
            }
            // Needed because the branches above change state outside the child's own event
            // handling.
            StateHasChanged();
        }

        /// <summary>
        /// Bound as OnValidSubmit for every EditForm, so the data annotations on Model have passed
        /// before this runs.
        /// </summary>
        public async Task Save(EditContext context)
        {
            IsLoading = true;
            if (IsFromManutenzioneRistrSezioni)
            {
                // The EditForm validates Model only, and its Required ints pass at 0, so the target
                // section and civic bounds, which start empty, are checked here.
                if (ManutenzioneDestinazioneModel.CodiceSezione == 0 || ManutenzioneDestinazioneModel.DalCivico == 0 || ManutenzioneDestinazioneModel.AlCivico == 0)
                {
                    // Leaves the window open with nothing sent; the user gets no message from this
                    // check.
                    IsLoading = false;
                    return;
                }

                // Order matters to the parent: index 0 is the departure section, index 1 the
                // destination.
                var lista = new List<PianoSezioneDTO>
                {
                    ManutenzionePartenzaModel,
                    ManutenzioneDestinazioneModel
                };

                await ManutenzioneOnSave.InvokeAsync(lista);
                // The maintenance path ends here without calling SaveData or resetting IsLoading,
                // because the window closes.
                await Close.InvokeAsync();
                return;
            }

            // Element.Codice is non-zero only after GetData, so new and preset-area records are
            // posted and loaded records are put.
            if (Element.Codice == 0)
            {
                await Apis.Post<PianoSezioneDTO, PianoSezioneDTO>("api/PianoSezioni", Model);
            }
            else
            {
                await Apis.Put<PianoSezioneDTO, PianoSezioneDTO>("api/PianoSezioni", Model);
            }

            IsLoading = false;
            // SaveData comes before Close so the parent can refresh its list while this component
            // is still present.
            await SaveData.InvokeAsync();
            await Close.InvokeAsync();
        }

        /// <summary>
        /// Loads the record for Selected.Codice, keeps a separate copy in Element for reverts, and
        /// resolves the area and section names shown by the combo boxes. Called at start-up for
        /// existing records and by Navigate.
        /// </summary>
        private async Task GetData()
        {
            IsLoading = true;
            // No null fallback here, unlike the name lookups below.
            PianoSezioneDTO pianoSezione = await Apis.Get<PianoSezioneDTO>($"api/PianoSezioni/{Selected.Codice}");

            Element = new PianoSezioneDTO()
            {
                Codice = pianoSezione.Codice,
                CodiceAreaCircolazione = pianoSezione.CodiceAreaCircolazione,
                Tipo = pianoSezione.Tipo,
                DalCivico = pianoSezione.DalCivico,
                AlCivico = pianoSezione.AlCivico,
                DalBarrato = pianoSezione.DalBarrato,
                AlBarrato = pianoSezione.AlBarrato,
                CodiceSezione = pianoSezione.CodiceSezione,
            };
            // Model is the fetched instance itself, while Element is a field-by-field copy, so
            // edits to Model leave Element unchanged.
            Model = pianoSezione;

            var areaCircolazione = await Apis.Get<AreaCircolazioneDTO>($"/api/AreeCircolazioni/{pianoSezione.CodiceAreaCircolazione}") ?? new();

            if (areaCircolazione != null)
            {
                SelectedAreaCircolazione = new AreeCircolazioniRowDTO()
                {
                    Codice = areaCircolazione.Codice,
                    Denominazione = areaCircolazione.Denominazione
                };
            }
            // The section name comes from the fetched record, not from the row the parent passed.
            var anagrafica = await Apis.Get<AnagraficaSezioneDTO>($"api/AnagraficaSezioni/{pianoSezione.CodiceSezione}") ?? new();

            if (anagrafica != null)
            {
                SelectedAnagrafica = new AnagraficaSezioneRowDTO()
                {
                    Codice = anagrafica.Codice,
                    Descrizione = anagrafica.Descrizione
                };
            }
            // An area lookup that returned null leaves a null Denominazione here, so the title
            // then ends with the dash and a space.
            Title = $"Piano Sezione - {areaCircolazione.Denominazione}";
            IsLoading = false;
            StateHasChanged();
        }

        /// <summary>
        /// Keeps the displayed row and the model code in step; a cleared selection stores 0, which
        /// is what the area ValidationMessage reports on.
        /// </summary>
        private void OnSelectArea(AreeCircolazioniRowDTO area)
        {
            SelectedAreaCircolazione = area;
            Model.CodiceAreaCircolazione = area != null ? area.Codice : 0;
        }
        /// <summary>
        /// Same pattern for the main form's section; null clears the code to 0.
        /// </summary>
        private void OnSelectAnagrafica(AnagraficaSezioneRowDTO anagraficaSezione)
        {
            SelectedAnagrafica = anagraficaSezione;
            Model.CodiceSezione = anagraficaSezione != null ? anagraficaSezione.Codice : 0;
        }
        /// <summary>
        /// Wired to the departure selector, which is always rendered disabled.
        /// </summary>
        private void OnSelectAnagraficaManutenzionePartenza(AnagraficaSezioneRowDTO anagraficaSezione)
        {
            SelectedAnagraficaManutenzionePartenza = anagraficaSezione;
            ManutenzionePartenzaModel.CodiceSezione = anagraficaSezione != null ? anagraficaSezione.Codice : 0;
        }

        /// <summary>
        /// A cleared destination sets the code back to 0, which makes the maintenance Save return
        /// early.
        /// </summary>
        private void OnSelectAnagraficaManutenzioneDestinazione(AnagraficaSezioneRowDTO anagraficaSezione)
        {
            SelectedAnagraficaManutenzioneDestinazione = anagraficaSezione;
            ManutenzioneDestinazioneModel.CodiceSezione = anagraficaSezione != null ? anagraficaSezione.Codice : 0;
        }

        /// <summary>
        /// Both checks need OrderedData to be non-empty; RenderNavigation checks Count before
        /// calling them.
        /// </summary>
        protected bool IsLast() => OrderedData.Last().Codice == Selected.Codice;

        protected bool IsFirst() => OrderedData.First().Codice == Selected.Codice;

        /// <summary>
        /// Moves to the neighbouring row in OrderedData and reloads it. Example: codes 10, 20, 30
        /// with Selected on 20 and NEXT gives index 1 + 1 = 2, so code 30 is loaded. It relies on
        /// the arrows being hidden at the ends.
        /// </summary>
        protected async Task Navigate(NavigationEnum nav)
        {
            int index = OrderedData.FindIndex(d => d.Codice == Selected.Codice);

            int selectedIndex = nav == NavigationEnum.NEXT ? index + 1 : index - 1;

            // Only the code of the shared Selected object changes; its other fields keep the
            // values of the first row.
            Selected.Codice = OrderedData[selectedIndex].Codice;

            // The edit state is not reset here, so the mode stays as it was before the move.
            await GetData();

            StateHasChanged();
        }

        #endregion

        #region Layout

        /// <summary>
        /// The outer window fills the screen below the page header; its content is all drawn by
        /// RenderPage.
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
            // Hiding the window from inside only updates this local copy; the parent hears only
            // through Close.
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddComponentParameter(11, "ChildContent", (RenderFragment)RenderPage);
            builder.CloseComponent();
        }

        /// <summary>
        /// Three grid rows: a header, the detail area and an empty footer that takes the remaining
        /// height.
        /// </summary>
        private void RenderPage(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "CssClass", "DetailView");
            builder.AddComponentParameter(2, "RowSpacing", "20px");
            builder.AddComponentParameter(3, "Rows", (RenderFragment)(rows =>
            {
                AddGridRow(rows, "auto");
                AddGridRow(rows, "auto");
                AddGridRow(rows, "minmax(0, 1fr)");
            }));
            builder.AddComponentParameter(4, "Items", (RenderFragment)(items =>
            {
                AddGridItem(items, 0, null, null, null, RenderHeader);
                AddGridItem(items, 1, null, null, null, RenderDetail);
                AddGridItem(items, 2, null, "footer", "TablesDetailViewContent", footer => { });
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The loader, back button and title header share one builder, so their sequence numbers
        /// run on from 0 to 12 without repeats.
        /// </summary>
        private void RenderHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Components.Loader.Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(2);
            builder.AddComponentParameter(3, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(4, "CssClass", "back-button");
            builder.AddComponentParameter(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.AddComponentParameter(6, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
            builder.CloseComponent();

            builder.OpenComponent<Components.Modal.DetailViewHeader.DetailViewHeader>(7);
            builder.AddComponentParameter(8, "Title", Title);
            builder.AddComponentParameter(9, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
            // A missing Selected row or a zero code both count as a new record for the header.
            builder.AddComponentParameter(10, "IsNew", Selected == null || Selected.Codice == 0);
            builder.CloseComponent();
        }

        /// <summary>
        /// Three columns, with fixed 150px navigation strips on each side of the flexible form
        /// column.
        /// </summary>
        private void RenderDetail(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "Rows", (RenderFragment)(rows => AddGridRow(rows, "minmax(0, 1fr)")));
            builder.AddComponentParameter(2, "Columns", (RenderFragment)(columns =>
            {
                AddGridColumn(columns, "150px");
                AddGridColumn(columns, "minmax(0,1fr)");
                AddGridColumn(columns, "150px");
            }));
            builder.AddComponentParameter(3, "Items", (RenderFragment)(items =>
            {
                // The two strips call the same renderer and differ only in direction.
                AddGridItem(items, 0, 0, null, "DetailViewNavigation", navigation => RenderNavigation(navigation, NavigationEnum.PREV));
                AddGridItem(items, 0, 1, null, "DetailViewModelContent", RenderContent);
                AddGridItem(items, 0, 2, null, "DetailViewNavigation", navigation => RenderNavigation(navigation, NavigationEnum.NEXT));
            }));
            builder.CloseComponent();
        }

        private void RenderNavigation(RenderTreeBuilder builder, NavigationEnum navEnum)
        {
            // An empty list draws nothing, which also keeps IsFirst and IsLast from being called
            // on an empty sequence.
            if (OrderedData.Count > 0)
            {
                var isPrevious = navEnum == NavigationEnum.PREV;
                builder.OpenComponent<DetailViewNavigation>(0);
                // The previous arrow hides on the first row and the next arrow on the last.
                builder.AddComponentParameter(1, "Show", isPrevious ? !IsFirst() : !IsLast());
                builder.AddComponentParameter(2, "NavEnum", navEnum);
                builder.AddComponentParameter(3, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                builder.AddComponentParameter(4, "CssClass", isPrevious ? "previous-record-button" : "next-record-button");
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// The backdrop and container classes switch with IsEditing to show the edit overlay; in
        /// maintenance mode a second form is stacked under the main one.
        /// </summary>
        private void RenderContent(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
            builder.CloseElement();

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            AddEditForm(builder, Model, RenderMainForm);
            if (IsFromManutenzioneRistrSezioni)
            {
                AddEditForm(builder, ManutenzionePartenzaModel, RenderManutenzioneForm);
            }
            builder.CloseElement();
        }

        /// <summary>
        /// formLayoutData feeds only the layout's Data; the EditForm itself is always bound to
        /// Model, and both forms submit to Save.
        /// </summary>
        private void AddEditForm(RenderTreeBuilder builder, object formLayoutData, RenderFragment formItems)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddComponentParameter(1, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
            builder.AddComponentParameter(2, "Model", Model);
            builder.AddComponentParameter(3, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
            {
                // The validator is added only in edit mode, so a read-only form shows no
                // validation messages.
                if (IsEditing)
                {
                    form.OpenComponent<DataAnnotationsValidator>(4);
                    form.CloseComponent();
                }
                form.OpenComponent<DxFormLayout>(5);
                form.AddComponentParameter(6, "CaptionPosition", CaptionPosition.Vertical);
                form.AddComponentParameter(7, "CssClass", "w-100");
                form.AddComponentParameter(8, "Data", formLayoutData);
                // Field changes from either layout go to OnItemUpdating, which writes into Model.
                form.AddComponentParameter(9, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
                form.AddComponentParameter(10, "ChildContent", formItems);
                form.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The main record form. In maintenance mode it becomes read-only and the editable fields
        /// move to RenderManutenzioneForm.
        /// </summary>
        private void RenderMainForm(RenderTreeBuilder builder)
        {
            var isEnabled = IsEditing && !IsFromManutenzioneRistrSezioni;

            // The code input is always rendered disabled.
            AddFormItem(builder, "Codice", 3, RequiredCaption("Codice"), true,
                MaskedIntInput(false, "pianoSezioneCodice", Model.Codice, value => Model.Codice = value, () => Model.Codice));

            // The section can be changed only while editing, when IsEditable is false, and outside
            // maintenance.
            AddFormItem(builder, "CodiceSezione", 5, RequiredCaption("CodiceSezione"), true,
                AnagraficaSezioneSelector(IsEditing && !IsEditable && !IsFromManutenzioneRistrSezioni, SelectedAnagrafica, OnSelectAnagrafica));

            AddFormItem(builder, "CodiceAreaCircolazione", 5, RequiredCaption("CodiceAreaCircolazione"), true, area =>
            {
                area.OpenComponent<AreeCircolazioniComboBox>(0);
                // The area is also locked when the window opened for a preset area.
                area.AddComponentParameter(1, "IsEnabled", IsEditing && !IsVerificaCongruenza && !IsFromManutenzioneRistrSezioni);
                area.AddComponentParameter(2, "SelectedAreaCircolazione", SelectedAreaCircolazione);
                area.AddComponentParameter(3, "HandleSelect", EventCallback.Factory.Create<AreeCircolazioniRowDTO>(this, OnSelectArea));
                area.CloseComponent();

                // Shows the area's validation error next to the combo box, bound to the model code
                // that OnSelectArea keeps in step.
                area.OpenComponent<ValidationMessage<int>>(4);
                area.AddComponentParameter(5, "For", (Expression<Func<int>>)(() => Model.CodiceAreaCircolazione));
                area.CloseComponent();
            });

            // Only the main form starts its civic fields on a new layout row.
            AddCiviciItems(builder, Model, isEnabled, true);

            AddCancelConfirmButtons(builder, isEnabled);
        }

        /// <summary>
        /// Split-section form: the departure section is fixed, and its civic range and the
        /// destination section, range and type are entered here. Save then checks the destination
        /// for zero section or bounds.
        /// </summary>
        private void RenderManutenzioneForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutGroup>(0);
            builder.AddComponentParameter(1, "Caption", "Dividi Sezioni");
            builder.AddComponentParameter(2, "ColSpanMd", 12);
            builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(group =>
            {
                // Both items use the field name CodiceSezione but differ in captions and in the
                // model their selectors update.
                AddFormItem(group, "CodiceSezione", 5, "Sezione di Partenza*", true,
                    AnagraficaSezioneSelector(false, SelectedAnagraficaManutenzionePartenza, OnSelectAnagraficaManutenzionePartenza));
                AddCiviciItems(group, ManutenzionePartenzaModel, IsEditing, false);

                AddFormItem(group, "CodiceSezione", 5, "Sezione di Destinazione*", true,
                    AnagraficaSezioneSelector(IsEditing && !IsEditable, SelectedAnagraficaManutenzioneDestinazione, OnSelectAnagraficaManutenzioneDestinazione));
                AddCiviciItems(group, ManutenzioneDestinazioneModel, IsEditing, false);
            }));
            builder.CloseComponent();

            AddCancelConfirmButtons(builder, IsEditing);
        }

        /// <summary>
        /// Adds the type and the from/to civic and slash fields for the given model. Each lambda
        /// captures that model, so a change writes into the model passed in, not into Model.
        /// </summary>
        private void AddCiviciItems(RenderTreeBuilder builder, PianoSezioneDTO model, bool isEnabled, bool beginRow)
        {
            // The type caption carries the asterisk but gets no Required caption class, because
            // hasRequiredCaption is false here.
            AddFormItem(builder, "Tipo", 3, RequiredCaption("Tipo"), false,
                TipoCivicoComboBox(isEnabled, model.Tipo, value => model.Tipo = value, () => model.Tipo), beginRow);

            AddFormItem(builder, "DalCivico", 1, RequiredCaption("DalCivico"), true,
                MaskedIntInput(isEnabled, "pianoSezioneDalCivico", model.DalCivico, value => model.DalCivico = value, () => model.DalCivico));

            // The slash fields use plain display names, with no asterisk, and fall back to an
            // empty caption.
            AddFormItem(builder, "DalBarrato", 1, CustomUtils.GetDisplayName<PianoSezioneDTO>("DalBarrato") ?? "", true,
                BarratoTextBox(isEnabled, "pianoSezioneDalBarrato", model.DalBarrato, value => model.DalBarrato = value, () => model.DalBarrato));

            AddFormItem(builder, "AlCivico", 1, RequiredCaption("AlCivico"), true,
                MaskedIntInput(isEnabled, "pianoSezioneAlCodice", model.AlCivico, value => model.AlCivico = value, () => model.AlCivico));

            AddFormItem(builder, "AlBarrato", 1, CustomUtils.GetDisplayName<PianoSezioneDTO>("AlBarrato") ?? "", true,
                BarratoTextBox(isEnabled, "pianoSezioneAlBarrato", model.AlBarrato, value => model.AlBarrato = value, () => model.AlBarrato));
        }

        /// <summary>
        /// The cancel button runs HandleEdit, so it reverts, leaves edit mode or closes depending
        /// on state.
        /// </summary>
        private void AddCancelConfirmButtons(RenderTreeBuilder builder, bool buttonsVisible)
        {
            builder.OpenComponent<CancelConfirmButtons>(0);
            builder.AddComponentParameter(1, "SubmitOnClick", true);
            // Passing null for a new record adds no attributes and leaves the default confirm
            // text; existing records get "Salva Modifiche".
            builder.AddMultipleAttributes(2, Model.Codice == 0 ? null : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
            builder.AddComponentParameter(3, "FirstButtonVisible", buttonsVisible);
            builder.AddComponentParameter(4, "SecondButtonVisible", buttonsVisible);
            builder.AddComponentParameter(5, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
            builder.CloseComponent();
        }

        /// <summary>
        /// Example: a display name "Codice" gives "Codice *" while editing and "Codice " otherwise.
        /// </summary>
        private string RequiredCaption(string field) => CustomUtils.GetDisplayName<PianoSezioneDTO>(field) + " " + (IsEditing ? "*" : "");

        /// <summary>
        /// Parameters are given fixed sequence numbers, so leaving out BeginRow or CaptionCssClass
        /// does not shift the numbers of the others between renders.
        /// </summary>
        private void AddFormItem(RenderTreeBuilder builder, string field, int colSpanMd, string caption, bool hasRequiredCaption, RenderFragment content, bool beginRow = false)
        {
            builder.OpenComponent<DxFormLayoutItem>(0);
            if (beginRow)
            {
                builder.AddComponentParameter(1, "BeginRow", true);
            }
            builder.AddComponentParameter(2, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(3, "Field", field);
            builder.AddComponentParameter(4, "ColSpanMd", colSpanMd);
            if (hasRequiredCaption)
            {
                builder.AddComponentParameter(5, "CaptionCssClass", IsEditing ? "Required" : "");
            }
            builder.AddComponentParameter(6, "Caption", caption);
            // The item's context argument is ignored; the same fragment is rendered whatever
            // context is passed.
            builder.AddComponentParameter(7, "ChildContent", (RenderFragment<object>)(context => content));
            builder.CloseComponent();
        }

        /// <summary>
        /// The value and callbacks are captured when the form renders. ValueExpression ties the
        /// input to the model property for validation messages.
        /// </summary>
        private RenderFragment MaskedIntInput(bool isEnabled, string inputId, int value, Action<int> valueChanged, Expression<Func<int>> valueExpression) => builder =>
        {
            builder.OpenComponent<DxMaskedInput<int>>(0);
            builder.AddComponentParameter(1, "NullText", "");
            builder.AddComponentParameter(2, "Enabled", isEnabled);
            builder.AddComponentParameter(3, "InputId", inputId);
            builder.AddComponentParameter(4, "MaskMode", MaskMode.Numeric);
            // The whole-number mask keeps the input to integers.
            builder.AddComponentParameter(5, "Mask", NumericMask.WholeNumber);
            builder.AddComponentParameter(6, "Value", value);
            builder.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<int>(this, valueChanged));
            builder.AddComponentParameter(8, "ValueExpression", valueExpression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Lists filteredEnumsData by DisplayName and binds its Value; typing is disabled, so only
        /// listed types can be chosen.
        /// </summary>
        private RenderFragment TipoCivicoComboBox(bool isEnabled, TipoCivico value, Action<TipoCivico> valueChanged, Expression<Func<TipoCivico>> valueExpression) => builder =>
        {
            builder.OpenComponent<DxComboBox<EnumMapper<TipoCivico>, TipoCivico>>(0);
            builder.AddComponentParameter(1, "Data", filteredEnumsData);
            builder.AddComponentParameter(2, "Enabled", isEnabled);
            builder.AddComponentParameter(3, "TextFieldName", "DisplayName");
            builder.AddComponentParameter(4, "ValueFieldName", "Value");
            builder.AddComponentParameter(5, "AllowUserInput", false);
            builder.AddComponentParameter(6, "InputId", "pianoSezioneTipo");
            builder.AddComponentParameter(7, "Value", value);
            builder.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<TipoCivico>(this, valueChanged));
            builder.AddComponentParameter(9, "ValueExpression", valueExpression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Free-text input for a slash suffix; Auto shows the clear button while text is present.
        /// </summary>
        private RenderFragment BarratoTextBox(bool isEnabled, string inputId, string text, Action<string> textChanged, Expression<Func<string>> textExpression) => builder =>
        {
            builder.OpenComponent<DxTextBox>(0);
            builder.AddComponentParameter(1, "NullText", "");
            builder.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(3, "Enabled", isEnabled);
            builder.AddComponentParameter(4, "InputId", inputId);
            builder.AddComponentParameter(5, "Text", text);
            builder.AddComponentParameter(6, "TextChanged", EventCallback.Factory.Create<string>(this, textChanged));
            builder.AddComponentParameter(7, "TextExpression", textExpression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Wraps the section combo box; the caller supplies which selected row to show and which
        /// handler stores the choice.
        /// </summary>
        private RenderFragment AnagraficaSezioneSelector(bool isEnabled, AnagraficaSezioneRowDTO selected, Action<AnagraficaSezioneRowDTO> handleSelect) => builder =>
        {
            builder.OpenComponent<AnagraficaSezioneComboBox>(0);
            builder.AddComponentParameter(1, "IsEnabled", isEnabled);
            builder.AddComponentParameter(2, "SelectedAnagraficaSezione", selected);
            builder.AddComponentParameter(3, "HandleSelect", EventCallback.Factory.Create<AnagraficaSezioneRowDTO>(this, handleSelect));
            builder.CloseComponent();
        };

        /// <summary>
        /// Static grid helpers that build layout markup only and touch no component state.
        /// </summary>
        private static void AddGridRow(RenderTreeBuilder builder, string height)
        {
            builder.OpenComponent<DxGridLayoutRow>(0);
            builder.AddComponentParameter(1, "Height", height);
            builder.CloseComponent();
        }

        private static void AddGridColumn(RenderTreeBuilder builder, string width)
        {
            builder.OpenComponent<DxGridLayoutColumn>(0);
            builder.AddComponentParameter(1, "Width", width);
            builder.CloseComponent();
        }

        /// <summary>
        /// Column, area and CSS class are added only when given, so items that leave them out take
        /// the grid's defaults.
        /// </summary>
        private static void AddGridItem(RenderTreeBuilder builder, int row, int? column, string area, string cssClass, RenderFragment template)
        {
            builder.OpenComponent<DxGridLayoutItem>(0);
            builder.AddComponentParameter(1, "Row", row);
            if (column.HasValue)
            {
                builder.AddComponentParameter(2, "Column", column.Value);
            }
            if (area != null)
            {
                builder.AddComponentParameter(3, "Area", area);
            }
            if (cssClass != null)
            {
                builder.AddComponentParameter(4, "CssClass", cssClass);
            }
            builder.AddComponentParameter(5, "Template", template);
            builder.CloseComponent();
        }

        #endregion
    }
}
