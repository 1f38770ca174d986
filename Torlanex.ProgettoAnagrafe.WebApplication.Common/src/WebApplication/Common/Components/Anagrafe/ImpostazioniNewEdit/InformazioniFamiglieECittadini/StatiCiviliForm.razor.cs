/*
 * Shows one marital-status record (StatiCiviliDTO) in a DevExpress window and lets the user view
 * it, create a new one, edit it and step to the previous or next record; the render tree is built
 * in code rather than markup. On first initialisation it either loads the record named by
 * Selected.Codice through the injected RestAPI or starts in new/edit mode. GetData fills two
 * objects: Element, a detached snapshot used to undo edits and to tell new records from existing
 * ones, and Model, the object bound to the form. Save sends Model with POST or PUT, then raises
 * SaveData and Close for the parent. Rendering nests fragments: window, header, a detail grid with
 * navigation on both sides, then the form with its fields and buttons.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using LoaderComponent = Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader.Loader;
using DetailViewHeaderComponent = Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader.DetailViewHeader;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.InformazioniFamiglieECittadini
{
    public class StatiCiviliForm : ComponentBase
    {
        /// <summary>
        /// Client for the StatiCivili endpoints; GetData, Save and nothing else call it.
        /// </summary>
        [Inject] private RestAPI Apis { get; set; }

        /// <summary>
        /// Row chosen by the parent. An empty or blank Codice means a new record. Navigate writes a
        /// new Codice into this same object, so the parent's instance changes too.
        /// </summary>
        [Parameter] public StatiCiviliRowDTO? Selected { get; set; }
        [Parameter] public bool IsVisible { get; set; }
        [Parameter] public EventCallback SaveData { get; set; }
        [Parameter] public EventCallback Close { get; set; }
        /// <summary>
        /// Records in display order for previous/next navigation, matched by Codice. When it is
        /// empty, no navigation buttons render.
        /// </summary>
        [Parameter]
        public List<StatiCiviliRowDTO> OrderedData { get; set; } = new();

        /// <summary>
        /// Snapshot of the loaded record, copied field by field so that editing Model leaves it
        /// untouched. HandleEdit restores Model from it. Save and RenderCodiceInput treat an empty
        /// Element.Codice as "new record"; for a new record it stays the initial new() instance.
        /// </summary>
        private StatiCiviliDTO Element { get; set; } = new();
        /// <summary>
        /// Bound to both the EditForm and the DxFormLayout. After GetData it is the fetched
        /// instance itself, not a copy.
        /// </summary>
        protected StatiCiviliDTO Model = new();
        public bool IsEditing { get; set; }
        public bool IsLoading { get; set; }
        public bool IsNew { get; set; }
        protected string Title = "Stato Civile";

        /// <summary>
        /// Runs once per component instance, so a later change to the Selected parameter does not
        /// reload data here; only Navigate reloads. A new record skips the fetch and opens directly
        /// in edit mode.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (Selected != null && !String.IsNullOrWhiteSpace(Selected.Codice))
            {
                await GetData();
            }
            else
            {
                IsNew = true;
                IsEditing = true;
            }
        }

        /// <summary>
        /// Called by the form layout for each edited field. CustomUtils returns the model to keep,
        /// which may be a different instance, so it is assigned back before re-rendering.
        /// </summary>
        private void OnItemUpdating(KeyValuePair<string, object?> pair)
        {
            Model = Utils.CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        /// <summary>
        /// Loads Selected.Codice, keeps a detached copy in Element for undo, binds the fetched
        /// object as Model and updates the title. IsLoading drives the Loader in the header while
        /// the request runs.
        /// </summary>
        private async Task GetData()
        {
            IsLoading = true;

            StatiCiviliDTO element = await Apis.Get<StatiCiviliDTO>("/api/StatiCivili/" + Selected.Codice);

            // All eleven fields are copied so Element is a separate object. If Element and Model
            // were the same object, cancelling an edit would have nothing left to restore from.
            Element = new StatiCiviliDTO
            {
                Codice = element.Codice,
                Descrizione = element.Descrizione,
                Maschio = element.Maschio,
                Femmina = element.Femmina,
                CodISTAT = element.CodISTAT,
                CodAPR4 = element.CodAPR4,
                DatiMatrimonio = element.DatiMatrimonio,
                DatiVedovanza = element.DatiVedovanza,
                DatiDivorzio = element.DatiDivorzio,
                LAC = element.LAC,
                IdANPR = element.IdANPR
            };

            // Fields typed into the form are written straight onto this fetched object.
            Model = element;

            Title = $"Stato Civile - {Model.Descrizione}";

            IsLoading = false;
            StateHasChanged();
        }

        /// <summary>
        /// The callback is started but not awaited, so this returns before the parent has handled
        /// the close.
        /// </summary>
        public void CloseModal()
        {
            Close.InvokeAsync();
        }

        /// <summary>
        /// Shared by the header edit button and the form's cancel button, with three cases. In view
        /// mode it switches to edit mode. While editing an existing record it copies Element back
        /// into Model, which discards the changes, and returns to view mode. While editing a new
        /// record there is nothing to restore, so it asks the parent to close.
        /// </summary>
        public void HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = !IsEditing;
            }
            else
            if (Selected != null && !String.IsNullOrWhiteSpace(Selected.Codice))
            {
                // Fields are restored onto the existing Model instance rather than replacing it,
                // so the EditForm and DxFormLayout keep the same bound object.
                Model.Codice = Element.Codice;
Model.Descrizione = Element.Descrizione;
Model.Maschio = Element.Maschio;
Model.Femmina = Element.Femmina;
Model.CodISTAT = Element.CodISTAT;
Model.CodAPR4 = Element.CodAPR4;
Model.DatiMatrimonio = Element.DatiMatrimonio;
Model.DatiVedovanza = Element.DatiVedovanza;
Model.DatiDivorzio = Element.DatiDivorzio;
Model.LAC = Element.LAC;
Model.IdANPR = Element.IdANPR;
                IsEditing = !IsEditing;
            }
            else
            {
                Close.InvokeAsync();
            }
            StateHasChanged();
        }

        /// <summary>
        /// Runs only through the EditForm's OnValidSubmit, so validation has already passed. POST
        /// or PUT is chosen from Element.Codice, not Model.Codice. A new record has a Codice typed
        /// into Model while Element's stays empty, so it is posted; a loaded record is put. The
        /// response is not used.
        /// </summary>
        public async Task Save(EditContext context)
        {
            IsLoading = true;
            if (String.IsNullOrWhiteSpace(Element.Codice))
            {
                await Apis.Post<StatiCiviliDTO, StatiCiviliDTO>("/api/StatiCivili", Model);
            }
            else 
            {
                await Apis.Put<StatiCiviliDTO, StatiCiviliDTO>("/api/StatiCivili", Model);
            }
            IsLoading = false;
            // The parent is told to refresh before it is told to close, and both are awaited in
            // that order.
            await SaveData.InvokeAsync();
            await Close.InvokeAsync();
        }

        /// <summary>
        /// Moves to the neighbouring row of OrderedData and reloads it. For example, with codes [A,
        /// B, C] and A selected, NEXT finds index 0, computes idx 1 and loads B. The previous/next
        /// buttons are hidden on the first and last row by IsFirst/IsLast, which keeps idx inside
        /// the list. If the current code is not in the list, it returns without changing anything.
        /// </summary>
        protected async Task Navigate(NavigationEnum nav)
        {
            int index = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
            if (index < 0)
            {
                return;
            }
            int idx = (nav == NavigationEnum.NEXT ? index + 1 : index - 1);
            // Only the Codice of the shared Selected object is replaced; GetData then fetches by
            // that code.
            Selected.Codice = OrderedData[idx].Codice;

            await GetData();
            StateHasChanged();
        }

        /// <summary>
        /// A null Selected counts as the last row, which hides the "next" button. Last() is
        /// evaluated only from RenderNavigation's show callback, which runs only when OrderedData
        /// has items.
        /// </summary>
        protected bool IsLast()
        {
            return Selected == null || OrderedData.Last().Codice == Selected.Codice;
        }

        /// <summary>
        /// Mirror of IsLast for the "previous" button, with the same null and empty-list behaviour.
        /// </summary>
        protected bool IsFirst()
        {
            return Selected == null || OrderedData.First().Codice == Selected.Codice;
        }

        /// <summary>
        /// Outer window with header and footer turned off. Its content is a three-row grid: header,
        /// detail and an empty footer item. Sequence numbers are literal constants so the renderer
        /// can diff frames between renders.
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
            builder.AddComponentParameter(9, "Visible", IsVisible);
            // Keeps IsVisible in step when the window changes its own visibility. The parent is
            // not notified.
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(window =>
            {
                window.OpenComponent<DxGridLayout>(12);
                window.AddComponentParameter(13, "CssClass", "DetailView");
                window.AddComponentParameter(14, "RowSpacing", "20px");
                window.AddAttribute(15, "Rows", (RenderFragment)(rows =>
                {
                    rows.OpenComponent<DxGridLayoutRow>(16);
                    rows.AddComponentParameter(17, "Height", "auto");
                    rows.CloseComponent();
                    rows.OpenComponent<DxGridLayoutRow>(19);
                    rows.AddComponentParameter(20, "Height", "auto");
                    rows.CloseComponent();
                    rows.OpenComponent<DxGridLayoutRow>(22);
                    // Only the third row takes the leftover height; the header and detail rows
                    // size to their content.
                    rows.AddComponentParameter(23, "Height", "minmax(0, 1fr)");
                    rows.CloseComponent();
                }));
                window.AddAttribute(24, "Items", (RenderFragment)(items =>
                {
                    items.OpenComponent<DxGridLayoutItem>(25);
                    items.AddComponentParameter(26, "Row", 0);
                    items.AddAttribute(27, "Template", (RenderFragment)RenderHeader);
                    items.CloseComponent();

                    items.OpenComponent<DxGridLayoutItem>(42);
                    items.AddComponentParameter(43, "Row", 1);
                    items.AddAttribute(44, "Template", (RenderFragment)RenderDetail);
                    items.CloseComponent();

                    items.OpenComponent<DxGridLayoutItem>(284);
                    items.AddComponentParameter(285, "Row", 2);
                    items.AddComponentParameter(286, "Area", "footer");
                    items.AddComponentParameter(287, "CssClass", "TablesDetailViewContent");
                    // The footer item renders nothing and only reserves the "footer" area.
                    items.AddAttribute(288, "Template", (RenderFragment)(footer => { }));
                    items.CloseComponent();
                }));
                window.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Loader overlay, a back button that closes the window, and the title bar with its edit
        /// action. IsNew for the title bar is computed from Selected rather than from the IsNew
        /// property.
        /// </summary>
        private void RenderHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<LoaderComponent>(28);
            builder.AddComponentParameter(29, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(31);
            builder.AddComponentParameter(32, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(33, "CssClass", "back-button");
            builder.AddComponentParameter(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.AddComponentParameter(35, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
            builder.CloseComponent();

            builder.OpenComponent<DetailViewHeaderComponent>(37);
            builder.AddComponentParameter(38, "Title", Title);
            builder.AddComponentParameter(39, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
            // A blank code is treated the same as a missing Selected.
            builder.AddComponentParameter(40, "IsNew", Selected == null || string.IsNullOrWhiteSpace(Selected.Codice));
            builder.CloseComponent();
        }

        /// <summary>
        /// Three-column grid: 150px navigation on each side with the form in the flexible middle
        /// column.
        /// </summary>
        private void RenderDetail(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(45);
            builder.AddAttribute(46, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(47);
                rows.AddComponentParameter(48, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(49, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(50);
                columns.AddComponentParameter(51, "Width", "150px");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(53);
                columns.AddComponentParameter(54, "Width", "minmax(0,1fr)");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(56);
                columns.AddComponentParameter(57, "Width", "150px");
                columns.CloseComponent();
            }));
            builder.AddAttribute(58, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(59);
                items.AddComponentParameter(60, "Row", 0);
                items.AddComponentParameter(61, "Column", 0);
                items.AddComponentParameter(62, "CssClass", "DetailViewNavigation");
                // The visibility check is passed as a delegate so it is evaluated only inside
                // RenderNavigation's non-empty guard.
                items.AddAttribute(63, "Template", (RenderFragment)(nav => RenderNavigation(nav, () => !IsFirst(), NavigationEnum.PREV, "previous-record-button")));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(70);
                items.AddComponentParameter(71, "Row", 0);
                items.AddComponentParameter(72, "Column", 1);
                items.AddComponentParameter(73, "CssClass", "DetailViewModelContent");
                items.AddAttribute(74, "Template", (RenderFragment)RenderForm);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(273);
                items.AddComponentParameter(274, "Row", 0);
                items.AddComponentParameter(275, "Column", 2);
                items.AddComponentParameter(276, "CssClass", "DetailViewNavigation");
                items.AddAttribute(277, "Template", (RenderFragment)(nav => RenderNavigation(nav, () => !IsLast(), NavigationEnum.NEXT, "next-record-button")));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders a navigation button only when OrderedData has rows. Otherwise show() is never
        /// called, so IsFirst/IsLast never call First()/Last() on an empty list. The button reports
        /// its direction back to Navigate.
        /// </summary>
        private void RenderNavigation(RenderTreeBuilder builder, Func<bool> show, NavigationEnum navEnum, string cssClass)
        {
            if (OrderedData.Count > 0)
            {
                builder.OpenComponent<DetailViewNavigation>(0);
                builder.AddComponentParameter(1, "Show", show());
                builder.AddComponentParameter(2, "NavEnum", navEnum);
                builder.AddComponentParameter(3, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                builder.AddComponentParameter(4, "CssClass", cssClass);
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// The backdrop and the overlay class on the container follow IsEditing, so editing is
        /// shown as an overlay above the rest of the detail view. Submitting the EditForm leads to
        /// Save only when validation succeeds.
        /// </summary>
        private void RenderForm(RenderTreeBuilder builder)
        {
            builder.OpenElement(75, "div");
            builder.AddAttribute(76, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
            builder.CloseElement();

            builder.OpenElement(78, "div");
            builder.AddAttribute(79, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            builder.OpenComponent<EditForm>(80);
            builder.AddComponentParameter(81, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
            builder.AddComponentParameter(82, "Model", Model);
            // The EditContext supplied by EditForm is not used; the same RenderFields fragment is
            // returned for every context.
            builder.AddAttribute(83, "ChildContent", (RenderFragment<EditContext>)(editContext => RenderFields));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// The data-annotation validator is added only in edit mode, so annotation rules are not
        /// attached to the form in view mode. The form layout reports field edits through
        /// OnItemUpdating.
        /// </summary>
        private void RenderFields(RenderTreeBuilder builder)
        {
            if (IsEditing)
            {
                builder.OpenComponent<DataAnnotationsValidator>(84);
                builder.CloseComponent();
            }

            builder.OpenComponent<DxFormLayout>(85);
            builder.AddComponentParameter(86, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddComponentParameter(87, "CssClass", "w-100");
            builder.AddComponentParameter(88, "Data", Model);
            builder.AddComponentParameter(89, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object?>>(this, OnItemUpdating));
            builder.AddAttribute(90, "ChildContent", (RenderFragment)RenderItems);
            builder.CloseComponent();
        }

        /// <summary>
        /// Adds seven text items, three check boxes and the confirm/cancel buttons. Each item gets
        /// a widely spaced base sequence number and its own region. Only Codice and Descrizione add
        /// an asterisk to the caption, and only while editing.
        /// </summary>
        private void RenderItems(RenderTreeBuilder builder)
        {
            AddTextItem(builder, 91, "Codice", 2, "Codice " + (IsEditing ? "*" : ""), RenderCodiceInput);

            // The same expression serves as the text box's binding and as the target of its
            // validation message.
            AddTextItem(builder, 111, "Descrizione", 10, "Descrizione " + (IsEditing ? "*" : ""),
                TextBoxFragment("statoCivileDescrizione", "50", () => Model.Descrizione, value => Model.Descrizione = value, () => Model.Descrizione));

            AddTextItem(builder, 130, "Maschio", 6, "Maschio",
                TextBoxFragment("statoCivileMaschio", "50", () => Model.Maschio, value => Model.Maschio = value, () => Model.Maschio));

            AddTextItem(builder, 149, "Femmina", 6, "Femmina",
                TextBoxFragment("statoCivileFemmina", "50", () => Model.Femmina, value => Model.Femmina = value, () => Model.Femmina));

            // ISTAT and APR4 codes are limited to one character.
            AddTextItem(builder, 168, "CodISTAT", 2, "ISTAT",
                TextBoxFragment("statoCivileCodISTAT", "1", () => Model.CodISTAT, value => Model.CodISTAT = value, () => Model.CodISTAT));

            AddTextItem(builder, 187, "CodAPR4", 2, "APR4",
                TextBoxFragment("statoCivileCodAPR4", "1", () => Model.CodAPR4, value => Model.CodAPR4 = value, () => Model.CodAPR4));

            // A null maxLength means no length attribute is added for LAC.
            AddTextItem(builder, 206, "LAC", 2, "Codice LAC",
                TextBoxFragment("statoCivileLAC", null, () => Model.LAC, value => Model.LAC = value, () => Model.LAC));

            AddCheckItem(builder, 224, "DatiMatrimonio", "Dati Matrimonio",
                CheckBoxFragment("statoCivileDatiMatrimonio", () => Model.DatiMatrimonio, value => Model.DatiMatrimonio = value, () => Model.DatiMatrimonio));

            AddCheckItem(builder, 238, "DatiVedovanza", "Dati Vedovanza",
                CheckBoxFragment("statoCivileDatiVedovanza", () => Model.DatiVedovanza, value => Model.DatiVedovanza = value, () => Model.DatiVedovanza));

            AddCheckItem(builder, 252, "DatiDivorzio", "Dati Divorzio",
                CheckBoxFragment("statoCivileDatiDivorzio", () => Model.DatiDivorzio, value => Model.DatiDivorzio = value, () => Model.DatiDivorzio));

            builder.OpenComponent<CancelConfirmButtons>(266);
            builder.AddComponentParameter(267, "SubmitOnClick", true);
            // The "Salva Modifiche" text is passed only when Model.Codice is set. Since this
            // checks Model rather than Element, the label can switch while a code is typed into a
            // new record. A null dictionary adds no attributes.
            builder.AddMultipleAttributes(268, string.IsNullOrWhiteSpace(Model.Codice)
                ? null
                : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
            // Both buttons appear only in edit mode.
            builder.AddComponentParameter(269, "FirstButtonVisible", IsEditing);
            builder.AddComponentParameter(270, "SecondButtonVisible", IsEditing);
            // Cancel goes through HandleEdit, which reverts an existing record or closes for a new
            // one.
            builder.AddComponentParameter(271, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps one text editor in a form item. OpenRegion gives the item its own sequence-number
        /// scope, so the inner numbers 0 to 6 can repeat across items without clashing. In edit
        /// mode every text item gets the "Required" caption class, not just the ones with an
        /// asterisk.
        /// </summary>
        private void AddTextItem(RenderTreeBuilder builder, int sequence, string field, int colSpan, string caption, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(2, "Field", field);
            builder.AddComponentParameter(3, "ColSpanMd", colSpan);
            builder.AddComponentParameter(4, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddComponentParameter(5, "Caption", caption);
            // The item's own context argument is ignored; the prebuilt fragment is rendered as it
            // is.
            builder.AddAttribute(6, "ChildContent", (RenderFragment<object>)(context => content));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Like AddTextItem but with a fixed span of 2, a vertical caption and no "Required"
        /// caption class.
        /// </summary>
        private void AddCheckItem(RenderTreeBuilder builder, int sequence, string field, string caption, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddComponentParameter(2, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(3, "Field", field);
            builder.AddComponentParameter(4, "ColSpanMd", 2);
            builder.AddComponentParameter(5, "Caption", caption);
            builder.AddAttribute(6, "ChildContent", (RenderFragment<object>)(context => content));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Builds a text box from a getter, a setter and an expression for the same Model property.
        /// The getter supplies the current text, the setter receives every change, and the
        /// expression identifies the field for EditForm validation and the ValidationMessage under
        /// it. The box is disabled outside edit mode.
        /// </summary>
        private RenderFragment TextBoxFragment(string inputId, string? maxLength, Func<string> getValue, Action<string> setValue, Expression<Func<string>> expression) => builder =>
        {
            builder.OpenComponent<DxTextBox>(0);
            builder.AddComponentParameter(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(2, "Enabled", IsEditing);
            builder.AddComponentParameter(3, "InputId", inputId);
            if (maxLength != null)
            {
                builder.AddComponentParameter(4, "maxlength", maxLength);
            }
            builder.AddComponentParameter(5, "Text", getValue());
            builder.AddComponentParameter(6, "TextChanged", EventCallback.Factory.Create<string>(this, setValue));
            builder.AddComponentParameter(7, "TextExpression", expression);
            builder.CloseComponent();

            builder.OpenComponent<ValidationMessage<string>>(8);
            builder.AddComponentParameter(9, "For", expression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Check-box version of TextBoxFragment with the same getter/setter/expression pattern, but
        /// without a validation message.
        /// </summary>
        private RenderFragment CheckBoxFragment(string inputId, Func<bool> getValue, Action<bool> setValue, Expression<Func<bool>> expression) => builder =>
        {
            builder.OpenComponent<DxCheckBox<bool>>(0);
            builder.AddComponentParameter(1, "Enabled", IsEditing);
            builder.AddComponentParameter(2, "InputId", inputId);
            builder.AddComponentParameter(3, "Checked", getValue());
            builder.AddComponentParameter(4, "CheckedChanged", EventCallback.Factory.Create<bool>(this, setValue));
            builder.AddComponentParameter(5, "CheckedExpression", expression);
            builder.CloseComponent();
        };

        /// <summary>
        /// The code editor is enabled only while editing a record whose Element has no code, that
        /// is a new record. A loaded record's key therefore cannot change. Input is limited to
        /// three characters, and its validation message is bound to Model.Codice.
        /// </summary>
        private void RenderCodiceInput(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxMaskedInput<string>>(98);
            builder.AddComponentParameter(99, "Mask", "");
            builder.AddComponentParameter(100, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(101, "Enabled", IsEditing && string.IsNullOrWhiteSpace(Element?.Codice));
            builder.AddComponentParameter(102, "InputId", "statoCivileCodice");
            builder.AddComponentParameter(103, "maxlength", "3");
            builder.AddComponentParameter(104, "Value", Model.Codice);
            builder.AddComponentParameter(105, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Model.Codice = value));
            builder.AddComponentParameter(106, "ValueExpression", (Expression<Func<string>>)(() => Model.Codice));
            builder.CloseComponent();

            builder.OpenComponent<ValidationMessage<string>>(108);
            builder.AddComponentParameter(109, "For", (Expression<Func<string>>)(() => Model.Codice));
            builder.CloseComponent();
        }
    }
}
