/*
 * Shows one attachment-type record (ID and description) in a full-width DevExpress window, lets
 * the user switch between viewing and editing it, step to the previous or next row of a list
 * supplied by the parent, and save it through the REST service. On initialization a selected row
 * with a non-zero ID is loaded by GetData, which fills both Model (the bound, editable object) and
 * Element (a snapshot of the loaded values); otherwise the component opens in editing mode as a
 * new record. Edits reach Model through the form editors and OnItemUpdating, and Save posts or
 * puts Model depending on whether Element holds a loaded record, then raises SaveData and Close.
 * The render tree is built by hand in nested RenderFragment methods, each with fixed sequence
 * numbers.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Linq.Expressions;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.TabelleCodifiche
{
    public class TipiAllegatiForm : ComponentBase
    {
        [Inject]
        private RestAPI Apis { get; set; } = null!;
        /// <summary>
        /// Row currently shown; null or ID 0 means a new record. Navigate reassigns it to the
        /// neighbouring row of OrderedData, and GetData uses its ID to fetch the record.
        /// </summary>
        [Parameter] public TipoAllegatoRowDTO Selected { get; set; } = default!;
        /// <summary>
        /// Sequence used for previous/next navigation, matched by ID only. IsFirst and IsLast call
        /// First() and Last() on it, so the navigation builders check Count &gt; 0 before rendering
        /// the arrows.
        /// </summary>
        [Parameter] public List<TipoAllegatoRowDTO> OrderedData { get; set; } = new List<TipoAllegatoRowDTO>();
        /// <summary>
        /// Bound to the DxWindow's Visible; the VisibleChanged handler in BuildRenderTree writes
        /// the new value back into this parameter locally.
        /// </summary>
        [Parameter] public bool IsVisible { get; set; } = default!;
        [Parameter] public EventCallback SaveData { get; set; } = default!;
        [Parameter] public EventCallback Close { get; set; } = default!;

        /// <summary>
        /// Object the form edits and Save sends. After GetData it is the very instance returned by
        /// the API, while Element is a separate copy.
        /// </summary>
        protected TipoAllegatoDTO Model = new TipoAllegatoDTO();
        protected string Title = "Tipi Allegati";

        public bool IsEditing { get; set; } = false;
        public bool IsLoading { get; set; } = false;

        /// <summary>
        /// Snapshot of the values loaded by GetData, null until a load happens. It restores Model
        /// on cancel, decides PUT over POST in Save, and keeps the ID editor disabled for loaded
        /// records.
        /// </summary>
        private TipoAllegatoDTO? Element { get; set; }
        #region _LIFE CYCLE_
        protected override async Task OnInitializedAsync()
        {
            // A selected row with a real ID is fetched from the server; anything else is treated
            // as a new record.
            if (Selected != null && Selected.ID != 0)
            {
                await GetData();
            }
            else
            {
                // New records open straight into edit mode so the editors are enabled and the
                // validator is active.
                IsEditing = true;
            }
        }
        /// <summary>
        /// Funzione per la gestione dei dati e del modello
        /// </summary>
        /// <param name="pair"></param>
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            // Model is replaced with what CustomUtils.OnItemUpdating returns for the changed
            // field/value pair, then the component re-renders so the editors show the result.
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }
        /// <summary>
        /// gestisce la chiusura della modifica
        /// </summary>
        public void CloseModal()
        {
            // The callback is started but not awaited, because CloseModal returns void; the
            // parent's Close handler finishes on its own.
            _ = Close.InvokeAsync();
        }
        /// <summary>
        /// Gestisce elementi:
        /// <list type="bullet">
        /// <item>appena inizializzato richiede i campi inseribili</item>
        /// <item>dopo richiede la modifica degli elementi disponibili</item>
        /// <item>se entrambi non sono presenti ed e nuovo allora torna indietro (/ è stato attivato tramite impostazioni)</item>
        /// </list>
        /// </summary>
        public void HandleEdit()
        {
            // Called both by the header's edit action and by the cancel button, so the same method
            // enters edit mode from view mode and cancels from edit mode.
            if (!IsEditing) IsEditing = true;
            else
            {
                // Cancelling a loaded record copies ID and Descrizione back from Element,
                // discarding unsaved edits. Example: loaded ID 5 with "Foto", user types "Foto2",
                // cancel restores "Foto" and returns to view mode.
                if (Selected != null && Selected.ID != 0)
                {
                    Model.ID = Element.ID;
                    Model.Descrizione = Element.Descrizione;
                    IsEditing = false;
                }
                else
                {
                    // A new record has no stored values to return to, so cancelling closes the
                    // window instead.
                    _ = Close.InvokeAsync();
                }
            }
            StateHasChanged();
        }
        /// <summary>
        /// Inviare alla funzione di gestione l'azione richiesta
        /// </summary>
        /// <returns></returns>
        public async Task Save(EditContext context)
        {
            // IsLoading drives the Loader shown in the header.
            IsLoading = true;
            // POST when no record was loaded (Element null or ID 0), PUT otherwise. The API
            // responses are discarded, so the edited Model is what gets passed on to SaveData.
            if (Element == null || Element.ID == 0)
            {
                _ = await Apis.Post<TipoAllegatoDTO, TipoAllegatoDTO>("/api/TipiAllegati", Model);
            }
            else
            {
                _ = await Apis.Put<TipoAllegatoDTO, TipoAllegatoDTO>("/api/TipiAllegati", Model);
            }
            IsLoading = false;
            // SaveData is a non-generic EventCallback, so Model travels as an untyped argument.
            // The parent is notified first, then the window is closed.
            await SaveData.InvokeAsync(Model);
            await Close.InvokeAsync();
        }
        /// <summary>
        /// recupera tutti gli elementi correlati
        /// </summary>
        /// <returns></returns>
        private async Task GetData()
        {
            IsLoading = true;
            // The record is fetched by the selected row's ID, not taken from the row itself, so
            // the form always shows the server's values.
            var thisRow = await Apis.Get<TipoAllegatoDTO>($"/api/TipiAllegati/{Selected.ID}");
            // Element is built as a separate object so that later edits to Model, which is thisRow
            // itself, leave the snapshot used by cancel unchanged.
            Element = new TipoAllegatoDTO()
            {
                ID = thisRow.ID,
                Descrizione = thisRow.Descrizione,
            
            };
            Model = thisRow;
            // Example: a record with Descrizione "Foto" gives the title "Tipi Allegati - Foto".
            Title = "Tipi Allegati - " + Model.Descrizione;
            IsLoading = false;
            StateHasChanged();
        }

        /// <summary>
        /// Viene racchiamata quando avviene la navigazione
        /// </summary>
        /// <returns></returns>
        protected bool IsLast() => (Selected == null || OrderedData.Last().ID == Selected.ID) ? true : false;
        /// <summary>
        /// Viene richiamata quando avviene la navigazione
        /// </summary>
        /// <returns></returns>
        protected bool IsFirst() => (Selected == null || OrderedData.First().ID == Selected.ID) ? true : false;
        /// <summary>
        /// Gestisce una funzione che permette di navigare tra gli elementi
        /// </summary>
        /// <param name="nav"></param>
        /// <returns></returns>
        protected async Task Navigate(NavigationEnum nav)
        {
            // Example: OrderedData IDs [3, 7, 9] and Selected 7 give currentIndex 1; NEXT yields 2
            // (ID 9), PREV yields 0 (ID 3).
            int currentIndex = OrderedData.FindIndex(d => d.ID == Selected.ID);
            int nextIndex = (nav == NavigationEnum.NEXT) ? (currentIndex + 1) : (currentIndex - 1);
            // Assumes the neighbour exists; the arrows are shown only when IsFirst/IsLast is
            // false, so nextIndex stays in range, but a Selected ID missing from OrderedData gives
            // currentIndex -1 and PREV is then ignored. Selected is pointed at the neighbouring
            // entry, so no list entry is changed.
            if (nextIndex < 0) return;
            Selected = OrderedData[nextIndex];

            // The neighbour is reloaded from the API, which also refreshes Element, Model and
            // Title.
            await GetData();
            StateHasChanged();
        }
        #endregion

        #region _LAYOUT_
        /// <summary>
        /// Top-centred window spanning the viewport width, with a height that leaves the margin
        /// given by the CSS variable. DxWindow's own header and footer are off; all content comes
        /// from BuildWindowContent. Sequence numbers across these builder methods are fixed
        /// constants used by Blazor's diffing, so each must stay unique and literal within its
        /// method.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddAttribute(1, "VerticalAlignment", VerticalAlignment.Top);
            builder.AddAttribute(2, "HorizontalAlignment", HorizontalAlignment.Center);
            builder.AddAttribute(3, "Width", "100vw");
            builder.AddAttribute(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
            builder.AddAttribute(6, "CssClass", "ModuleBaseWindow");
            builder.AddAttribute(7, "ShowFooter", false);
            builder.AddAttribute(8, "ShowHeader", false);
            builder.AddAttribute(9, "Visible", IsVisible);
            // Only the local parameter is updated; the parent is not told about the change.
            builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, (bool value) => { IsVisible = value; }));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)BuildWindowContent);
            builder.CloseComponent();
        }

        private void BuildWindowContent(RenderTreeBuilder builder)
        {
            // Outer grid with three rows: header and body sized to content, and a last row that
            // takes the remaining height.
            builder.OpenComponent<DxGridLayout>(12);
            builder.AddAttribute(13, "CssClass", "DetailView");
            builder.AddAttribute(14, "RowSpacing", "20px");
            builder.AddAttribute(15, "Rows", (RenderFragment)BuildWindowRows);
            builder.AddAttribute(24, "Items", (RenderFragment)BuildWindowItems);
            builder.CloseComponent();
        }

        private void BuildWindowRows(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayoutRow>(16);
            builder.AddAttribute(17, "Height", "auto");
            builder.CloseComponent();
            builder.OpenComponent<DxGridLayoutRow>(19);
            builder.AddAttribute(20, "Height", "auto");
            builder.CloseComponent();
            builder.OpenComponent<DxGridLayoutRow>(22);
            builder.AddAttribute(23, "Height", "minmax(0, 1fr)");
            builder.CloseComponent();
        }

        private void BuildWindowItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayoutItem>(25);
            builder.AddAttribute(26, "Row", 0);
            builder.AddAttribute(27, "Template", (RenderFragment)BuildHeader);
            builder.CloseComponent();

            builder.OpenComponent<DxGridLayoutItem>(42);
            builder.AddAttribute(43, "Row", 1);
            builder.AddAttribute(44, "Template", (RenderFragment)BuildBody);
            builder.CloseComponent();

            builder.OpenComponent<DxGridLayoutItem>(148);
            builder.AddAttribute(149, "Row", 2);
            builder.AddAttribute(150, "Area", "footer");
            builder.AddAttribute(151, "CssClass", "TablesDetailViewContent");
            // The footer area is reserved in the layout but renders nothing.
            builder.AddAttribute(152, "Template", (RenderFragment)(footer => { }));
            builder.CloseComponent();
        }

        private void BuildHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Components.Loader.Loader>(28);
            builder.AddAttribute(29, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(31);
            builder.AddAttribute(32, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddAttribute(33, "CssClass", "back-button");
            // The back button closes the window through CloseModal without saving.
            builder.AddAttribute(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.AddAttribute(35, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
            builder.CloseComponent();

            builder.OpenComponent<Components.Modal.DetailViewHeader.DetailViewHeader>(37);
            builder.AddAttribute(38, "Title", Title);
            builder.AddAttribute(39, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
            // IsNew follows Model.ID, so for a new record it stays true until a non-zero ID is
            // entered.
            builder.AddAttribute(40, "IsNew", Model.ID == 0);
            builder.CloseComponent();
        }

        private void BuildBody(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(45);
            builder.AddAttribute(46, "Rows", (RenderFragment)BuildBodyRows);
            // Three columns: a fixed 150px column for each navigation arrow and a flexible centre
            // column for the form.
            builder.AddAttribute(49, "Columns", (RenderFragment)BuildBodyColumns);
            builder.AddAttribute(58, "Items", (RenderFragment)BuildBodyItems);
            builder.CloseComponent();
        }

        private void BuildBodyRows(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayoutRow>(47);
            builder.AddAttribute(48, "Height", "minmax(0, 1fr)");
            builder.CloseComponent();
        }

        private void BuildBodyColumns(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayoutColumn>(50);
            builder.AddAttribute(51, "Width", "150px");
            builder.CloseComponent();
            builder.OpenComponent<DxGridLayoutColumn>(53);
            builder.AddAttribute(54, "Width", "minmax(0,1fr)");
            builder.CloseComponent();
            builder.OpenComponent<DxGridLayoutColumn>(56);
            builder.AddAttribute(57, "Width", "150px");
            builder.CloseComponent();
        }

        private void BuildBodyItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayoutItem>(59);
            builder.AddAttribute(60, "Row", 0);
            builder.AddAttribute(61, "Column", 0);
            builder.AddAttribute(62, "CssClass", "DetailViewNavigation");
            builder.AddAttribute(63, "Template", (RenderFragment)BuildPreviousNavigation);
            builder.CloseComponent();

            builder.OpenComponent<DxGridLayoutItem>(70);
            builder.AddAttribute(71, "Row", 0);
            builder.AddAttribute(72, "Column", 1);
            builder.AddAttribute(73, "CssClass", "DetailViewModelContent");
            builder.AddAttribute(74, "Template", (RenderFragment)BuildEditArea);
            builder.CloseComponent();

            builder.OpenComponent<DxGridLayoutItem>(137);
            builder.AddAttribute(138, "Row", 0);
            builder.AddAttribute(139, "Column", 2);
            builder.AddAttribute(140, "CssClass", "DetailViewNavigation");
            builder.AddAttribute(141, "Template", (RenderFragment)BuildNextNavigation);
            builder.CloseComponent();
        }

        private void BuildPreviousNavigation(RenderTreeBuilder builder)
        {
            // The Count guard keeps IsFirst from calling First() on an empty list, which would
            // throw InvalidOperationException. With IDs [3, 7, 9] and Selected 3, Show is false
            // and the previous arrow is hidden.
            if (OrderedData.Count > 0)
            {
                builder.OpenComponent<DetailViewNavigation>(64);
                builder.AddAttribute(65, "Show", !IsFirst());
                builder.AddAttribute(66, "NavEnum", NavigationEnum.PREV);
                builder.AddAttribute(67, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                builder.AddAttribute(68, "CssClass", "previous-record-button");
                builder.CloseComponent();
            }
        }

        private void BuildNextNavigation(RenderTreeBuilder builder)
        {
            // Same guard for Last(). A null Selected makes IsLast true, so the arrow is hidden
            // without reading the list.
            if (OrderedData.Count > 0)
            {
                builder.OpenComponent<DetailViewNavigation>(142);
                builder.AddAttribute(143, "Show", !IsLast());
                builder.AddAttribute(144, "NavEnum", NavigationEnum.NEXT);
                builder.AddAttribute(145, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                builder.AddAttribute(146, "CssClass", "next-record-button");
                builder.CloseComponent();
            }
        }

        private void BuildEditArea(RenderTreeBuilder builder)
        {
            builder.OpenElement(75, "div");
            // The backdrop and container classes switch on IsEditing, so the overlay styling
            // appears only while editing.
            builder.AddAttribute(76, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
            builder.CloseElement();

            builder.OpenElement(78, "div");
            builder.AddAttribute(79, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            builder.OpenComponent<EditForm>(80);
            // Save runs only when the EditForm validates the Model, so any validation rules must
            // pass before the API is called.
            builder.AddAttribute(81, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
            builder.AddAttribute(82, "Model", Model);
            // The EditContext argument is ignored; the content reads Model and IsEditing from the
            // component directly.
            builder.AddAttribute(83, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildFormContent));
            builder.CloseComponent();
            builder.CloseElement();
        }

        private void BuildFormContent(RenderTreeBuilder builder)
        {
            // The validator is added only in edit mode, so data-annotation rules are checked only
            // while editing.
            if (IsEditing)
            {
                builder.OpenComponent<DataAnnotationsValidator>(84);
                builder.CloseComponent();
            }
            builder.OpenComponent<DxFormLayout>(85);
            builder.AddAttribute(86, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddAttribute(87, "CssClass", "w-100");
            builder.AddAttribute(88, "Data", Model);
            builder.AddAttribute(89, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
            builder.AddAttribute(90, "ChildContent", (RenderFragment)BuildFormItems);
            builder.CloseComponent();
        }

        private void BuildFormItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutItem>(91);
            builder.AddAttribute(92, "CssClass", "FormItemCaption");
            builder.AddAttribute(93, "Field", "ID");
            builder.AddAttribute(94, "ColSpanMd", 6);
            // The "Required" class and the "*" marker appear only in edit mode.
            builder.AddAttribute(95, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddAttribute(96, "Caption", "ID " + (IsEditing ? "*" : ""));
            builder.AddAttribute(97, "ChildContent", (RenderFragment<object>)(context => BuildIdEditor));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(112);
            builder.AddAttribute(113, "CssClass", "FormItemCaption");
            builder.AddAttribute(114, "Field", "Descrizione");
            builder.AddAttribute(115, "ColSpanMd", 6);
            builder.AddAttribute(116, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddAttribute(117, "Caption", "Descrizione " + (IsEditing ? "*" : ""));
            builder.AddAttribute(118, "ChildContent", (RenderFragment<object>)(context => BuildDescrizioneEditor));
            builder.CloseComponent();

            builder.OpenComponent<CancelConfirmButtons>(130);
            // AddMultipleAttributes adds nothing when given null, so a new record keeps the
            // component's default confirm text, while a loaded record shows "Salva Modifiche".
            builder.AddMultipleAttributes(131, Model.ID == 0
                ? null
                : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
            builder.AddAttribute(132, "SubmitOnClick", true);
            // Both buttons are shown only while editing; the cancel action goes through
            // HandleEdit, which restores or closes.
            builder.AddAttribute(133, "FirstButtonVisible", IsEditing);
            builder.AddAttribute(134, "SecondButtonVisible", IsEditing);
            builder.AddAttribute(135, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
            builder.CloseComponent();
        }

        private void BuildIdEditor(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxMaskedInput<int>>(98);
            builder.AddAttribute(99, "NullText", "");
            builder.AddAttribute(100, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            // The ID can be typed only in edit mode and only when no record was loaded, so a
            // loaded record keeps the ID it was fetched with.
            builder.AddAttribute(101, "Enabled", IsEditing && (Element == null || Element.ID == 0));
            builder.AddAttribute(102, "InputId", "causeMorteCodice");
            builder.AddAttribute(103, "MaskMode", MaskMode.Numeric);
            builder.AddAttribute(104, "Mask", NumericMask.WholeNumber);
            builder.AddAttribute(105, "Value", Model.ID);
            builder.AddAttribute(106, "ValueChanged", EventCallback.Factory.Create<int>(this, (int value) => { Model.ID = value; }));
            // ValueExpression identifies Model.ID as the field in the EditContext, which lets the
            // ValidationMessage below show its errors.
            builder.AddAttribute(107, "ValueExpression", (Expression<Func<int>>)(() => Model.ID));
            builder.CloseComponent();

            builder.OpenComponent<ValidationMessage<int>>(109);
            builder.AddAttribute(110, "For", (Expression<Func<int>>)(() => Model.ID));
            builder.CloseComponent();
        }

        private void BuildDescrizioneEditor(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxTextBox>(119);
            builder.AddAttribute(120, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddAttribute(121, "Enabled", IsEditing);
            builder.AddAttribute(122, "InputId", "causeMorteDescrizione");
            builder.AddAttribute(123, "Text", Model.Descrizione);
            // Typed text is written straight into Model, so cancelling relies on Element to undo
            // it.
            builder.AddAttribute(124, "TextChanged", EventCallback.Factory.Create<string>(this, (string value) => { Model.Descrizione = value; }));
            builder.AddAttribute(125, "TextExpression", (Expression<Func<string>>)(() => Model.Descrizione));
            builder.CloseComponent();

            builder.OpenComponent<ValidationMessage<string>>(127);
            // Shows validation errors for Descrizione when the validator is active in edit mode.
            builder.AddAttribute(128, "For", (Expression<Func<string>>)(() => Model.Descrizione));
            builder.CloseComponent();
        }
        #endregion
    }
}
