/*
 * Shows a full-screen DevExpress window for viewing, creating and editing one region record (a
 * code and a description), built in C# through RenderTreeBuilder rather than markup. On
 * initialization a selected row with a non-zero Codice is loaded over REST into Model, and a
 * separate copy goes into Element so edits can be undone. Otherwise the form opens straight in
 * edit mode as a new record. The arrow buttons walk the parent's ordered list by rewriting
 * Selected.Codice and reloading. Saving posts or puts Model, then raises SaveData and Close.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Regioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.DefinizioneAreeGeografiche
{
    public class RegioniForm : ComponentBase
    {
        /// <summary>
        /// REST client used here for the Get, Post and Put calls on "api/Regioni".
        /// </summary>
        [Inject] RestAPI Apis { get; set; } = null!;
        /// <summary>
        /// Snapshot of the last loaded values. HandleEdit copies from it to discard edits, and Save
        /// uses its Codice to choose between POST and PUT; it stays 0 until GetData runs.
        /// </summary>
        private RegioniDTO Element { get; set; } = new RegioniDTO();
        /// <summary>
        /// Rows the arrows move through. Positions are found by matching Codice, so the order of
        /// this list is the order of navigation.
        /// </summary>
        [Parameter]
        public List<RegioneRowDTO> OrderedData { get; set; } = new List<RegioneRowDTO>();
        /// <summary>
        /// Row to open; null or Codice 0 means a new record. Navigate writes into its Codice, so
        /// the parent's object changes as the user moves between records.
        /// </summary>
        [Parameter] public RegioneRowDTO Selected { get; set; } = null!;
        [Parameter] public bool IsVisible { get; set; } = false;
        [Parameter] public EventCallback SaveData { get; set; }
        [Parameter] public EventCallback Close { get; set; }
        protected string Title { get; set; } = "Regioni";
        /// <summary>
        /// Object bound to the editors and sent to the API. After GetData it is the same instance
        /// Get returned, while Element holds an independent copy.
        /// </summary>
        protected RegioniDTO Model = new RegioniDTO();
        /// <summary>
        /// Drives editor enablement, the overlay CSS classes, the required markers, the validator
        /// and the visibility of the confirm and cancel buttons.
        /// </summary>
        public bool IsEditing { get; set; }
        public bool IsLoading { get; set; } = false;
        public bool IsNew { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // An existing record is fetched. Anything else starts as a blank Model in edit mode,
            // so the user can type immediately.
            if (Selected != null && Selected.Codice != 0)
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
        /// DxFormLayout reports the changed field name and new value. The helper's result replaces
        /// Model, and StateHasChanged re-renders the bound editors.
        /// </summary>
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        /// <summary>
        /// Back-button handler; it fires Close without awaiting the parent's handler.
        /// </summary>
        public void CloseModal()
        {
            Close.InvokeAsync();
        }

        /// <summary>
        /// Toggles edit mode and also serves as the cancel action of the form buttons. Example: an
        /// existing record, Descrizione edited from "A" to "B", then cancel; Model.Descrizione
        /// returns to Element's "A" and IsEditing becomes false. For a new record there is nothing
        /// to revert to, so cancel closes the window.
        /// </summary>
        public void HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else
            {
                if (Selected != null && Selected.Codice != 0)
                {
                    Model.Codice = this.Element.Codice;
                    Model.Descrizione = this.Element.Descrizione;
                    IsEditing = false;
                }
                else
                {
                    Close.InvokeAsync();
                }
            }

            StateHasChanged();
        }

        /// <summary>
        /// Runs from the EditForm's OnValidSubmit, so it is reached only after validation passes.
        /// The API response is awaited but not read; the parent receives Model itself.
        /// </summary>
        public async Task Save(EditContext context)
        {
            this.IsLoading = true;

            // Element.Codice is 0 only when no record was loaded, so new records are posted and
            // loaded ones are put.
            if (this.Element.Codice == 0)
            {

                await Apis.Post<RegioniDTO, RegioniDTO>("api/Regioni", Model);
            }
            else
            {
                await Apis.Put<RegioniDTO, RegioniDTO>("api/Regioni", Model);
            }
            // The loader flag is cleared before the callbacks, since Close may remove this
            // component.
            IsLoading = false;
            await SaveData.InvokeAsync(Model);
            await Close.InvokeAsync();
        }

        /// <summary>
        /// Fetches one region by Selected.Codice, sets Element and Model from it, rebuilds the
        /// title and re-renders. Navigate relies on it to refresh after changing Selected.Codice.
        /// </summary>
        private async Task GetData()
        {
            IsLoading = true;
            RegioniDTO data = await Apis.Get<RegioniDTO>($"api/Regioni/{this.Selected.Codice}");
            // A field-by-field copy, so that later edits to Model, which is the fetched object,
            // leave Element unchanged.
            Element = new RegioniDTO()
            {
                Codice = data.Codice,
                Descrizione = data.Descrizione,
            };
            Model = data;
            // Example: a description of "Lazio" gives the title "Regione - Lazio".
            Title = "Regione - " + Model.Descrizione;
            IsLoading = false;
            StateHasChanged();
        }

        /// <summary>
        /// Last() throws on an empty list, which the Count check around the arrows prevents.
        /// </summary>
        protected bool IsLast()
        {
            return this.OrderedData.Last().Codice == this.Selected.Codice;
        }

        /// <summary>
        /// First() has the same requirement of a non-empty list.
        /// </summary>
        protected bool IsFirst()
        {
            return this.OrderedData.First().Codice == this.Selected.Codice;
        }

        /// <summary>
        /// The arrows are hidden on the first and last record, so newIndex stays within 0..Count-1.
        /// For example, index 3 with NEXT gives 4. If Selected.Codice is not in the list, FindIndex
        /// returns -1 and navigation does nothing.
        /// </summary>
        protected async Task Navigate(NavigationEnum nav)
        {
            int index = this.OrderedData.FindIndex(d => d.Codice == this.Selected.Codice);
            if (index < 0)
            {
                return;
            }
            int newIndex = nav == NavigationEnum.NEXT ? index + 1 : index - 1;
            this.Selected.Codice = this.OrderedData[newIndex].Codice;
            await this.GetData();
            this.StateHasChanged();
        }

        /// <summary>
        /// Outermost window. The integer sequence numbers are fixed per call site so Blazor's diff
        /// can match frames between renders.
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
            // A visibility change from the window is stored only in this component's IsVisible;
            // the parent learns of closing through Close.
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)RenderLayout);
            builder.CloseComponent();
        }

        private void RenderLayout(RenderTreeBuilder builder)
        {
            // Three rows: header and detail sized to content, and a last row taking the remaining
            // height.
            builder.OpenComponent<DxGridLayout>(12);
            builder.AddComponentParameter(13, "CssClass", "DetailView");
            builder.AddComponentParameter(14, "RowSpacing", "20px");
            builder.AddAttribute(15, "Rows", (RenderFragment)(rows =>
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
            builder.AddAttribute(24, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(25);
                items.AddComponentParameter(26, "Row", 0);
                items.AddAttribute(27, "Template", (RenderFragment)RenderHeader);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(42);
                items.AddComponentParameter(43, "Row", 1);
                items.AddAttribute(44, "Template", (RenderFragment)RenderDetail);
                items.CloseComponent();

                // Footer cell in the third row, rendered with an empty template.
                items.OpenComponent<DxGridLayoutItem>(147);
                items.AddComponentParameter(148, "Row", 2);
                items.AddComponentParameter(149, "Area", "footer");
                items.AddComponentParameter(150, "CssClass", "TablesDetailViewContent");
                items.AddAttribute(151, "Template", (RenderFragment)(footer => { }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Loader overlay, a back button bound to CloseModal, and the title bar whose edit action
        /// is HandleEdit.
        /// </summary>
        private void RenderHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader.Loader>(28);
            builder.AddComponentParameter(29, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(31);
            builder.AddComponentParameter(32, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(33, "CssClass", "back-button");
            builder.AddComponentParameter(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.AddComponentParameter(35, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
            builder.CloseComponent();

            builder.OpenComponent<DetailViewHeader>(37);
            builder.AddComponentParameter(38, "Title", Title);
            builder.AddComponentParameter(39, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
            // Computed from Selected at render time rather than read from the IsNew property.
            builder.AddComponentParameter(40, "IsNew", Selected == null || Selected.Codice == 0);
            builder.CloseComponent();
        }

        /// <summary>
        /// Three columns: a 150px previous arrow on the left, the form in the middle and a 150px
        /// next arrow on the right.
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
                items.AddAttribute(63, "Template", (RenderFragment)(navigation =>
                {
                    // Navigation arrows are drawn only when a list and a selected row are provided,
                    // which also keeps IsFirst and IsLast from running on an empty list.
                    if (OrderedData.Count > 0 && Selected != null)
                    {
                        navigation.OpenComponent<DetailViewNavigation>(64);
                        // Hidden on the first record, so PREV never gives an index below 0.
                        navigation.AddComponentParameter(65, "Show", !IsFirst());
                        navigation.AddComponentParameter(66, "NavEnum", NavigationEnum.PREV);
                        // The arrow passes its NavEnum back, which Navigate uses to pick index
                        // plus or minus one.
                        navigation.AddComponentParameter(67, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                        navigation.AddComponentParameter(68, "CssClass", "previous-record-button");
                        navigation.CloseComponent();
                    }
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(70);
                items.AddComponentParameter(71, "Row", 0);
                items.AddComponentParameter(72, "Column", 1);
                items.AddComponentParameter(73, "CssClass", "DetailViewModelContent");
                items.AddAttribute(74, "Template", (RenderFragment)RenderForm);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(136);
                items.AddComponentParameter(137, "Row", 0);
                items.AddComponentParameter(138, "Column", 2);
                items.AddComponentParameter(139, "CssClass", "DetailViewNavigation");
                items.AddAttribute(140, "Template", (RenderFragment)(navigation =>
                {
                    // Same guard as the previous arrow: no list or no selection means no arrow,
                    // and IsLast never sees an empty list.
                    if (OrderedData.Count > 0 && Selected != null)
                    {
                        navigation.OpenComponent<DetailViewNavigation>(141);
                        // Hidden on the last record, so NEXT never goes past Count-1.
                        navigation.AddComponentParameter(142, "Show", !IsLast());
                        navigation.AddComponentParameter(143, "NavEnum", NavigationEnum.NEXT);
                        navigation.AddComponentParameter(144, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                        navigation.AddComponentParameter(145, "CssClass", "next-record-button");
                        navigation.CloseComponent();
                    }
                }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// A backdrop div and a container div whose classes switch with IsEditing, followed by the
        /// EditForm bound to Model.
        /// </summary>
        private void RenderForm(RenderTreeBuilder builder)
        {
            builder.OpenElement(75, "div");
            builder.AddAttribute(76, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
            builder.CloseElement();

            builder.OpenElement(78, "div");
            builder.AddAttribute(79, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            builder.OpenComponent<EditForm>(80);
            // Submission goes through validation first, and Save is called only when it succeeds.
            builder.AddComponentParameter(81, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
            builder.AddComponentParameter(82, "Model", Model);
            builder.AddAttribute(83, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
            {
                // Data-annotation checks are attached only in edit mode, so viewing a record never
                // produces validation errors.
                if (IsEditing)
                {
                    form.OpenComponent<DataAnnotationsValidator>(84);
                    form.CloseComponent();
                }
                form.OpenComponent<DxFormLayout>(85);
                form.AddComponentParameter(86, "CaptionPosition", CaptionPosition.Horizontal);
                form.AddComponentParameter(87, "CssClass", "w-100");
                form.AddComponentParameter(88, "Data", Model);
                // Field changes made through the layout go through OnItemUpdating, which replaces
                // Model.
                form.AddComponentParameter(89, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
                form.AddAttribute(90, "ChildContent", (RenderFragment)RenderFormItems);
                form.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// The Codice and Descrizione editors with their validation messages, then the confirm and
        /// cancel buttons.
        /// </summary>
        private void RenderFormItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutItem>(91);
            builder.AddComponentParameter(92, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(93, "Field", "Codice");
            builder.AddComponentParameter(94, "ColSpanMd", 6);
            builder.AddComponentParameter(95, "Caption", "Codice " + (IsEditing ? "*" : ""));
            builder.AddAttribute(96, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxMaskedInput<short>>(97);
                item.AddComponentParameter(98, "NullText", "");
                item.AddComponentParameter(99, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                // The code is never editable: it shows the server value for an existing record and
                // stays 0 for a new one.
                item.AddComponentParameter(100, "Enabled", false);
                item.AddComponentParameter(101, "InputId", "regioneCodice");
                item.AddComponentParameter(102, "MaskMode", MaskMode.Numeric);
                item.AddComponentParameter(103, "Mask", NumericMask.WholeNumber);
                item.AddComponentParameter(104, "Value", Model.Codice);
                item.AddComponentParameter(105, "ValueChanged", EventCallback.Factory.Create<short>(this, value => Model.Codice = value));
                // The value expression ties the editor to Model.Codice in the EditContext, so the
                // ValidationMessage below can find its messages.
                item.AddComponentParameter(106, "ValueExpression", (Expression<Func<short>>)(() => Model.Codice));
                item.CloseComponent();

                item.OpenComponent<ValidationMessage<short>>(108);
                item.AddComponentParameter(109, "For", (Expression<Func<short>>)(() => Model.Codice));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(111);
            builder.AddComponentParameter(112, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(113, "Field", "Descrizione");
            builder.AddComponentParameter(114, "ColSpanMd", 6);
            // The "Required" caption class and the asterisk appear only while editing.
            builder.AddComponentParameter(115, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddComponentParameter(116, "Caption", "Descrizione " + (IsEditing ? "*" : ""));
            builder.AddAttribute(117, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxTextBox>(118);
                item.AddComponentParameter(119, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                // Read-only when viewing; becomes editable when HandleEdit turns editing on.
                item.AddComponentParameter(120, "Enabled", IsEditing);
                item.AddComponentParameter(121, "InputId", "regioneDescrizione");
                item.AddComponentParameter(122, "Text", Model.Descrizione);
                item.AddComponentParameter(123, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Descrizione = value));
                // Binds the text box to Model.Descrizione in the EditContext for the
                // ValidationMessage below.
                item.AddComponentParameter(124, "TextExpression", (Expression<Func<string>>)(() => Model.Descrizione));
                item.CloseComponent();

                item.OpenComponent<ValidationMessage<string>>(126);
                item.AddComponentParameter(127, "For", (Expression<Func<string>>)(() => Model.Descrizione));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            // The cancel action is HandleEdit, so cancelling reverts an existing record or closes
            // a new one.
            builder.OpenComponent<CancelConfirmButtons>(129);
            builder.AddComponentParameter(130, "SubmitOnClick", true);
            // Passing null adds no attributes, so the default button text stays. Example: Codice 0
            // keeps the default, while Codice 12 shows "Salva Modifiche".
            builder.AddMultipleAttributes(131, Model.Codice == 0
                ? null
                : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
            // Both buttons appear only in edit mode.
            builder.AddComponentParameter(132, "FirstButtonVisible", IsEditing);
            builder.AddComponentParameter(133, "SecondButtonVisible", IsEditing);
            builder.AddComponentParameter(134, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
            builder.CloseComponent();
        }

    }
}
