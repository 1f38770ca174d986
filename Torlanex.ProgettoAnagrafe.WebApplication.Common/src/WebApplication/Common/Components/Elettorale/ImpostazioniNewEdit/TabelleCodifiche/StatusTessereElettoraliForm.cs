/*
 * Blazor component that shows one status-tessera record in a DevExpress window, for viewing,
 * editing or creating it, and steps to the previous or next row of a list supplied by the parent.
 * When the selected row has a code, the record is fetched through the injected REST service into
 * Model, with a separate copy kept in Element; otherwise the form opens in edit mode for a new
 * record. HandleEdit toggles edit mode and on cancel restores Model from Element. Save posts or
 * puts Model, depending on whether Element has a code, then raises SaveData and Close. The layout
 * is built by hand in BuildRenderTree and its helpers.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.StatusTessere;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.ImpostazioniNewEdit.TabelleCodifiche
{
    public class StatusTessereElettoraliForm : ComponentBase
    {
        [Inject]
        private Services.RestAPI Apis { get; set; }

        /// <summary>
        /// Row chosen by the parent; only its Codice is read, to load the record, to decide between
        /// viewing and creating, and to find the current position in OrderedData.
        /// </summary>
        [Parameter]

        public StatusTessereRowDTO Selected { get; set; } = null;

        /// <summary>
        /// Rows in display order; previous and next navigation move by one index through this list.
        /// </summary>
        [Parameter]
        public List<StatusTessereRowDTO> OrderedData { get; set; } = new List<StatusTessereRowDTO> { };

        [Parameter]
        public bool IsVisible { get; set; } = false;

        /// <summary>
        /// Raised after a successful Post or Put so the parent can reload its data, before Close is
        /// raised.
        /// </summary>
        [Parameter]
        public EventCallback SaveData { get; set; }

        [Parameter]
        public EventCallback Close { get; set; }

        /// <summary>
        /// True while the inputs are enabled, the validator is active and the confirm and cancel
        /// buttons are shown.
        /// </summary>
        public bool IsEditing { get; set; } = false;

        public bool IsLoading { get; set; } = false;

        /// <summary>
        /// Object bound to the form and sent by Save; after GetData it is the very instance
        /// returned by the service.
        /// </summary>
        protected StatusTesseraDTO Model = new StatusTesseraDTO();
        protected string Title = $"Status Tessere";
        /// <summary>
        /// Snapshot of the last loaded values, used by HandleEdit to undo edits and by Save and
        /// RenderCodice to tell an existing record from a new one.
        /// </summary>
        private StatusTesseraDTO Element { get; set; } = new StatusTesseraDTO();

        protected override async Task OnInitializedAsync()
        {
            // With a code the record is loaded and shown read-only; without one there is nothing
            // to load, so the form starts editable for a new entry.
            if (Selected is not null && !string.IsNullOrEmpty(Selected.Codice))
            {
                await GetData();
            }
            else
            {
                IsEditing = true;
            }
        }

        #region EVENTS
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            // Model is replaced by whatever CustomUtils.OnItemUpdating returns for the changed
            // field name and value, so later renders bind to that returned object.
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        public void CloseModal()
        {
            Close.InvokeAsync();
        }

        /// <summary>
        /// Acts as both the edit button and the cancel button: outside edit mode it enters it;
        /// inside it either reverts or closes.
        /// </summary>
        public void HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else
            {
                // Cancelling an existing record copies the three fields back from Element,
                // discarding the user's changes to Model while keeping the window open.
                if (Selected is not null && !string.IsNullOrEmpty(Selected.Codice))
                {
                    Model.Codice = Element.Codice;
                    Model.Descrizione = Element.Descrizione;
                    Model.Valida = Element.Valida;
                    IsEditing = false;
                }
                else
                {
                    // Cancelling a new record has no loaded values to return to, so the window is
                    // closed instead.
                    Close.InvokeAsync();
                }        
            }        
            StateHasChanged();
        }

        public async Task Save(EditContext context)
        {
            IsLoading = true;
            // Element only gets a code from GetData, so a record that was never loaded is posted
            // as new and a loaded one is sent with Put.
            if(string.IsNullOrWhiteSpace(Element.Codice))
            {
                await Apis.Post<StatusTesseraDTO, StatusTesseraDTO>($"api/StatusTessere", Model);
            }
            else
            {
                await Apis.Put<StatusTesseraDTO, StatusTesseraDTO>($"api/StatusTessere", Model);
            }
            IsLoading = false;
            // The parent is notified only after the request has been awaited, so its reload sees
            // the saved record.
            await SaveData.InvokeAsync();
            await Close.InvokeAsync();
        }

        #endregion

        #region FUNCTIONS
        private async Task GetData()
        {
            IsLoading = true;
            StatusTesseraDTO dto = await Apis.Get<StatusTesseraDTO>($"api/StatusTessere/{Selected.Codice}");
            // Element is built field by field rather than assigned dto, because Model takes dto
            // itself and edits to Model must not change the snapshot used to undo them.
            Element = new StatusTesseraDTO { Codice = dto.Codice, Descrizione = dto.Descrizione, Valida = dto.Valida };
            Model = dto;
            // Replaces the generic title with the loaded description, so the header names the
            // record being shown.
            Title = $"Status Tessera - {Model.Descrizione}";
            IsLoading = false;
            StateHasChanged();
        }

        protected bool IsLast()
        {
            // Compares codes rather than references, because Selected is the parent's row while
            // OrderedData holds the list's own items.
            return OrderedData.Last().Codice == Selected.Codice;
        }

        protected bool IsFirst()
        {
            return OrderedData.First().Codice == Selected.Codice;
        }

        protected async Task Navigate(NavigationEnum nav)
        {
            // Example: codes A, B, C with Selected on B gives CurrIndex 1, so NEXT picks index 2
            // (C) and PREV picks index 0 (A).
            int CurrIndex = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
            int nextIndex = nav == NavigationEnum.NEXT ? CurrIndex + 1 : CurrIndex - 1;
            // Overwriting Selected.Codice moves the selection itself, so GetData loads the new
            // record and IsFirst and IsLast judge the new position.
            Selected.Codice = OrderedData[nextIndex].Codice;
            await GetData();
            StateHasChanged();
        }
        #endregion

        #region LAYOUT
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers here are fixed per call site; Blazor uses them to match nodes
            // between renders, so each must stay unique inside its builder.
            builder.OpenComponent<DxWindow>(0);
            builder.AddComponentParameter(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
            builder.AddComponentParameter(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
            builder.AddComponentParameter(3, "Width", "100vw");
            builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
            builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
            builder.AddComponentParameter(7, "ShowFooter", false);
            builder.AddComponentParameter(8, "ShowHeader", false);
            // The parent controls visibility; VisibleChanged writes back to the local property
            // when the window changes it itself.
            builder.AddComponentParameter(9, "Visible", IsVisible);
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddComponentParameter(11, "ChildContent", (RenderFragment)(windowBuilder =>
            {
                windowBuilder.OpenComponent<DxGridLayout>(0);
                windowBuilder.AddComponentParameter(1, "CssClass", "DetailView");
                windowBuilder.AddComponentParameter(2, "RowSpacing", "20px");
                windowBuilder.AddComponentParameter(3, "Rows", (RenderFragment)(rows =>
                {
                    // Sequences go 0, 2, 4 because AddGridRow uses both sequence and sequence + 1.
                    AddGridRow(rows, 0, "auto");
                    AddGridRow(rows, 2, "auto");
                    AddGridRow(rows, 4, "minmax(0, 1fr)");
                }));
                // Three stacked items: the header in row 0, the record detail in row 1 and an
                // empty footer in row 2 that keeps the flexible bottom row.
                windowBuilder.AddComponentParameter(4, "Items", (RenderFragment)(items =>
                {
                    items.OpenComponent<DxGridLayoutItem>(0);
                    items.AddComponentParameter(1, "Row", 0);
                    items.AddComponentParameter(2, "Template", (RenderFragment)RenderHeader);
                    items.CloseComponent();

                    items.OpenComponent<DxGridLayoutItem>(3);
                    items.AddComponentParameter(4, "Row", 1);
                    items.AddComponentParameter(5, "Template", (RenderFragment)RenderDetail);
                    items.CloseComponent();

                    items.OpenComponent<DxGridLayoutItem>(6);
                    items.AddComponentParameter(7, "Row", 2);
                    items.AddComponentParameter(8, "Area", "footer");
                    items.AddComponentParameter(9, "CssClass", "TablesDetailViewContent");
                    items.AddComponentParameter(10, "Template", (RenderFragment)(footer => { }));
                    items.CloseComponent();
                }));
                windowBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderHeader(RenderTreeBuilder builder)
        {
            // The loader overlay is driven by IsLoading, which GetData and Save set around their
            // service calls.
            builder.OpenComponent<Loader.Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(2);
            builder.AddComponentParameter(3, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(4, "CssClass", "back-button");
            builder.AddComponentParameter(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.AddComponentParameter(6, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
            builder.CloseComponent();

            builder.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(7);
            builder.AddComponentParameter(8, "Title", Title);
            builder.AddComponentParameter(9, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
            // The header is told the record is new when Model has no code, which is the same
            // condition the form uses for its confirm text.
            builder.AddComponentParameter(10, "IsNew", string.IsNullOrWhiteSpace(Model.Codice));
            builder.CloseComponent();
        }

        private void RenderDetail(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            // One flexible row split into three columns: a 150px navigation button on each side
            // and the form in the middle.
            builder.AddComponentParameter(1, "Rows", (RenderFragment)(rows => AddGridRow(rows, 0, "minmax(0, 1fr)")));
            builder.AddComponentParameter(2, "Columns", (RenderFragment)(columns =>
            {
                AddGridColumn(columns, 0, "150px");
                AddGridColumn(columns, 2, "minmax(0,1fr)");
                AddGridColumn(columns, 4, "150px");
            }));
            builder.AddComponentParameter(3, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddComponentParameter(1, "Row", 0);
                items.AddComponentParameter(2, "Column", 0);
                items.AddComponentParameter(3, "CssClass", "DetailViewNavigation");
                items.AddComponentParameter(4, "Template", (RenderFragment)(navigation => RenderNavigation(navigation, NavigationEnum.PREV)));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(5);
                items.AddComponentParameter(6, "Row", 0);
                items.AddComponentParameter(7, "Column", 1);
                items.AddComponentParameter(8, "CssClass", "DetailViewModelContent");
                items.AddComponentParameter(9, "Template", (RenderFragment)RenderContent);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(10);
                items.AddComponentParameter(11, "Row", 0);
                items.AddComponentParameter(12, "Column", 2);
                items.AddComponentParameter(13, "CssClass", "DetailViewNavigation");
                items.AddComponentParameter(14, "Template", (RenderFragment)(navigation => RenderNavigation(navigation, NavigationEnum.NEXT)));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderNavigation(RenderTreeBuilder builder, NavigationEnum navEnum)
        {
            // IsFirst and IsLast call First() and Last(), which throw on an empty list, and read
            // Selected, so navigation is rendered only when OrderedData has items and a record is selected.
            if (OrderedData.Count > 0 && Selected is not null)
            {
                bool isPrevious = navEnum == NavigationEnum.PREV;
                builder.OpenComponent<Modal.Navigation.DetailViewNavigation>(0);
                // Show hides the previous button on the first row and the next button on the last;
                // with codes A, B, C and C selected only the previous button appears, so Navigate
                // never steps past either end.
                builder.AddComponentParameter(1, "Show", isPrevious ? !IsFirst() : !IsLast());
                builder.AddComponentParameter(2, "NavEnum", navEnum);
                builder.AddComponentParameter(3, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                builder.AddComponentParameter(4, "CssClass", isPrevious ? "previous-record-button" : "next-record-button");
                builder.CloseComponent();
            }
        }

        private void RenderContent(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            // A backdrop shown only in edit mode, with the form container raised above it by the
            // overlayed class.
            builder.AddAttribute(1, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
            builder.CloseElement();

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            builder.OpenComponent<EditForm>(4);
            // EditForm calls Save only after validation passes; in view mode no validator is added
            // and the submit buttons are hidden.
            builder.AddComponentParameter(5, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
            builder.AddComponentParameter(6, "Model", Model);
            // The EditContext supplied by EditForm is ignored; the fields are bound directly to
            // Model.
            builder.AddComponentParameter(7, "ChildContent", (RenderFragment<EditContext>)(editContext => formBuilder => RenderForm(formBuilder)));
            builder.CloseComponent();
            builder.CloseElement();
        }

        private void RenderForm(RenderTreeBuilder builder)
        {
            if (IsEditing)
            {
                // Data-annotation rules on the model are checked only while editing, so a
                // read-only view shows no validation messages.
                builder.OpenComponent<DataAnnotationsValidator>(0);
                builder.CloseComponent();
            }
            builder.OpenComponent<DxFormLayout>(1);
            builder.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(3, "CssClass", "w-100");
            builder.AddComponentParameter(4, "Data", Model);
            // Field updates raised by the form layout are routed through OnItemUpdating, which may
            // replace Model.
            builder.AddComponentParameter(5, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
            builder.AddComponentParameter(6, "ChildContent", (RenderFragment)RenderFormItems);
            builder.CloseComponent();
        }

        private void RenderFormItems(RenderTreeBuilder builder)
        {
            // Each AddFormItem uses sequence to sequence + 6, so items start 10 apart (0, 10, 20)
            // and the buttons start at 30.
            AddFormItem(builder, 0, "Codice", 2, "Codice " + (IsEditing ? "*" : ""), RenderCodice);
            AddFormItem(builder, 10, "Descrizione", 8, "Descrizione " + (IsEditing ? "*" : ""), RenderDescrizione);
            AddFormItem(builder, 20, "Valida", 2, "Valida", RenderValida);

            builder.OpenComponent<Generics.CancelConfirmButtons>(30);
            builder.AddComponentParameter(31, "SubmitOnClick", true);
            // Passing null adds no attributes; for a record whose Codice is set the confirm button
            // is relabelled through the ConfirmButtonText attribute.
            builder.AddMultipleAttributes(32, Model.Codice == null ? null : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
            builder.AddComponentParameter(33, "FirstButtonVisible", IsEditing);
            builder.AddComponentParameter(34, "SecondButtonVisible", IsEditing);
            // The cancel button reuses HandleEdit, which reverts an existing record or closes the
            // window for a new one.
            builder.AddComponentParameter(35, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
            builder.CloseComponent();
        }

        private void RenderCodice(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxTextBox>(0);
            builder.AddComponentParameter(1, "NullText", "");
            builder.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            // The code is editable only while editing a record that was not loaded, because
            // Element's code decides between Post and Put and supplies the code when cancelling.
            builder.AddComponentParameter(3, "Enabled", IsEditing && string.IsNullOrEmpty(Element?.Codice));
            builder.AddComponentParameter(4, "InputId", "statusTessereElettoraliCodice");
            builder.AddComponentParameter(5, "Text", Model.Codice);
            builder.AddComponentParameter(6, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Codice = value));
            // The expression identifies Model.Codice as the edited field, which validation needs
            // to attach its messages to it.
            builder.AddComponentParameter(7, "TextExpression", (Expression<Func<string>>)(() => Model.Codice));
            builder.CloseComponent();
            // Starts at 8 because the text box used 0 to 7 and AddValidationMessage takes sequence
            // and sequence + 1.
            AddValidationMessage(builder, 8, () => Model.Codice);
        }

        private void RenderDescrizione(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxTextBox>(0);
            builder.AddComponentParameter(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(2, "Enabled", IsEditing);
            builder.AddComponentParameter(3, "InputId", "statusTessereElettoraliDescrizione");
            builder.AddComponentParameter(4, "Text", Model.Descrizione);
            builder.AddComponentParameter(5, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Descrizione = value));
            builder.AddComponentParameter(6, "TextExpression", (Expression<Func<string>>)(() => Model.Descrizione));
            builder.CloseComponent();
            AddValidationMessage(builder, 7, () => Model.Descrizione);
        }

        private void RenderValida(RenderTreeBuilder builder)
        {
            // The checkbox has no validation message beneath it, unlike the two text fields.
            builder.OpenComponent<DxCheckBox<bool>>(0);
            builder.AddComponentParameter(1, "Enabled", IsEditing);
            builder.AddComponentParameter(2, "InputId", "statusTessereElottoraliValida");
            builder.AddComponentParameter(3, "Checked", Model.Valida);
            builder.AddComponentParameter(4, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.Valida = value));
            builder.AddComponentParameter(5, "CheckedExpression", (Expression<Func<bool>>)(() => Model.Valida));
            builder.CloseComponent();
        }

        private void AddFormItem(RenderTreeBuilder builder, int sequence, string field, int colSpan, string caption, RenderFragment content)
        {
            builder.OpenComponent<DxFormLayoutItem>(sequence);
            builder.AddComponentParameter(sequence + 1, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(sequence + 2, "Field", field);
            builder.AddComponentParameter(sequence + 3, "ColSpanMd", colSpan);
            // The Required caption style and the asterisk added in RenderFormItems appear only in
            // edit mode.
            builder.AddComponentParameter(sequence + 4, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddComponentParameter(sequence + 5, "Caption", caption);
            // The template ignores its context argument and always renders the given content
            // fragment.
            builder.AddComponentParameter(sequence + 6, "ChildContent", (RenderFragment<object>)(context => content));
            builder.CloseComponent();
        }

        private static void AddValidationMessage(RenderTreeBuilder builder, int sequence, Expression<Func<string>> field)
        {
            // Shows the messages from the enclosing EditForm's validation for the field named by
            // the expression.
            builder.OpenComponent<ValidationMessage<string>>(sequence);
            builder.AddComponentParameter(sequence + 1, "For", field);
            builder.CloseComponent();
        }

        private static void AddGridRow(RenderTreeBuilder builder, int sequence, string height)
        {
            // Consumes two sequence numbers, sequence and sequence + 1, so callers step by 2;
            // AddGridColumn below does the same.
            builder.OpenComponent<DxGridLayoutRow>(sequence);
            builder.AddComponentParameter(sequence + 1, "Height", height);
            builder.CloseComponent();
        }

        private static void AddGridColumn(RenderTreeBuilder builder, int sequence, string width)
        {
            builder.OpenComponent<DxGridLayoutColumn>(sequence);
            builder.AddComponentParameter(sequence + 1, "Width", width);
            builder.CloseComponent();
        }
        #endregion
    }
}
