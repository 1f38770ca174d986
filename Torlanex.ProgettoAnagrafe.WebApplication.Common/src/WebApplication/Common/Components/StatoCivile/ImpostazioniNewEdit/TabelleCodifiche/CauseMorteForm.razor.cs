/*
 * Renders a full-screen DevExpress window in which one CauseMorteDTO record, with its Codice and
 * Descrizione, is shown, created or edited through the RestAPI service. When a Selected row with a
 * Codice is given, GetData loads the record. Model becomes the object bound to the form, and
 * Element keeps a separate copy of the loaded values. Without such a row the component opens
 * straight in edit mode for a new record. HandleEdit switches between read-only and edit mode and
 * on cancel restores Model from Element. Save posts or puts depending on Element.Codice, then
 * notifies the parent, and Navigate steps Selected through OrderedData and reloads.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.TabelleCodifiche
{
    /// <summary>
    /// Blazor component whose markup is written by hand in BuildRenderTree, so all UI state lives
    /// in the fields below and each change needs a re-render to show.
    /// </summary>
    public class CauseMorteForm : ComponentBase
    {
        /// <summary>
        /// Injected REST client; GetData, Save and nothing else call it, always on the
        /// /api/CauseMorte route.
        /// </summary>
        [Inject]
        private RestAPI Apis { get; set; }

        /// <summary>
        /// Row chosen by the parent; a non-empty Codice means an existing record to load. Navigate
        /// later replaces it with a neighbouring row of OrderedData.
        /// </summary>
        [Parameter]
        public CauseMorteRowDTO Selected { get; set; }
        /// <summary>
        /// Rows in display order, used only for previous/next navigation. When the list is empty
        /// the navigation buttons are not rendered at all.
        /// </summary>
        [Parameter]
        public List<CauseMorteRowDTO> OrderedData { get; set; } = new List<CauseMorteRowDTO>();
        [Parameter]
        public bool IsVisible { get; set; }
        [Parameter]
        public EventCallback SaveData { get; set; }
        [Parameter]
        public EventCallback Close { get; set; }

        /// <summary>
        /// Snapshot of the values last loaded from the server, kept as its own object so that
        /// typing into Model never changes it. A null Codice here marks a new record: the Codice
        /// input stays enabled and Save chooses POST.
        /// </summary>
        private CauseMorteDTO Element { get; set; } = new CauseMorteDTO();

        /// <summary>
        /// Object bound to the EditForm and to the DxFormLayout. Every input writes straight into
        /// it.
        /// </summary>
        protected CauseMorteDTO Model = new CauseMorteDTO();

        /// <summary>
        /// Window caption; GetData appends the loaded Descrizione to it.
        /// </summary>
        protected string Title = "Causa di Morte";

        /// <summary>
        /// True while the inputs are enabled, the validator is active and the edit overlay classes
        /// are applied.
        /// </summary>
        public bool IsEditing { get; set; } = false;

        /// <summary>
        /// Drives the Loader in the header; it is set to true around each server call.
        /// </summary>
        public bool IsLoading { get; set; } = false;

        /// <summary>
        /// Runs once per component instance, so a later change to the Selected parameter does not
        /// reload by itself; only Navigate reloads after start-up.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (Selected != null && !string.IsNullOrEmpty(Selected.Codice))
            {
                await GetData();
            }
            else
            {
                IsEditing = true;
            }
        }

        /// <summary>
        /// Receives DxFormLayout item updates and replaces Model with whatever
        /// CustomUtils.OnItemUpdating returns, then re-renders so the bound inputs show the new
        /// object.
        /// </summary>
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        /// <summary>
        /// Wired to the back button in the header. It fires the parent's Close callback without
        /// waiting for it to finish.
        /// </summary>
        public void CloseModal() => Close.InvokeAsync();

        /// <summary>
        /// Acts as both the Edit toggle from the header and the Cancel action of the form buttons.
        /// The first branch enters edit mode. The second branch undoes edits on an existing record:
        /// for example, if Descrizione was changed from "A" to "B", copying Element back restores
        /// "A" and returns to read-only. The third branch handles cancelling a new record, which
        /// has nothing to revert, so the window is closed.
        /// </summary>
        public void HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else if (Selected != null && !string.IsNullOrEmpty(Selected.Codice))
            {
                // This restore only works because GetData built Element as a separate object from
                // Model.
                Model.Codice = Element.Codice;
                Model.Descrizione = Element.Descrizione;
                IsEditing = false;
            }
            else
            {
                Close.InvokeAsync();
            }

            StateHasChanged();
        }

        /// <summary>
        /// Bound to the EditForm's OnValidSubmit, so it runs only after the form has validated the
        /// Model.
        /// </summary>
        public async Task Save(EditContext context)
        {
            IsLoading = true;
            // The choice is made on Element, not on Model. For a new record Element is still the
            // blank default, so its Codice is null and POST is used even though the user has typed
            // a code into Model. After any load, Element holds the server's Codice and PUT is
            // used.
            if (string.IsNullOrWhiteSpace(Element.Codice))
            {
                await Apis.Post<CauseMorteDTO, CauseMorteDTO>($"/api/CauseMorte", Model);
            }
            else
            {
                await Apis.Put<CauseMorteDTO, CauseMorteDTO>($"/api/CauseMorte", Model);
            }
            // IsLoading is cleared only after the awaited call returns.
            IsLoading = false;

            // The parent is first told to refresh its data, and only then asked to close this
            // window.
            await SaveData.InvokeAsync();
            await Close.InvokeAsync();
        }

        /// <summary>
        /// Loads the record for Selected.Codice; for a Codice of "12" the request goes to
        /// /api/CauseMorte/12.
        /// </summary>
        private async Task GetData()
        {
            IsLoading = true;

            var res = await Apis.Get<CauseMorteDTO>($"/api/CauseMorte/{Selected.Codice}");
            // Only the two fields are copied into a new object, so Element does not share a
            // reference with the response that becomes Model.
            Element = new CauseMorteDTO
            {
                Codice = res.Codice,
                Descrizione = res.Descrizione
            };
            // Model takes the response object itself, so edits made on screen go straight into it.
            Model = res;
            Title = "Causa di Morte - " + Model.Descrizione;

            IsLoading = false;
            // Needed because Navigate and OnInitializedAsync reach this method outside any event
            // handler that would re-render on its own.
            StateHasChanged();
        }

        /// <summary>
        /// Compares codes, not references, against the last row. Last() throws on an empty list, so
        /// the template calls this only when OrderedData.Count is greater than 0, and Selected must
        /// be set.
        /// </summary>
        protected bool IsLast()
        {
            return OrderedData.Last().Codice == this.Selected.Codice;
        }

        /// <summary>
        /// Mirrors IsLast for the first row and is guarded by the same Count check in the template.
        /// </summary>
        protected bool IsFirst()
        {
            return OrderedData.First().Codice == this.Selected.Codice;
        }

        /// <summary>
        /// Finds the current row by Codice and moves one step. With three rows and Selected at
        /// index 1, NEXT gives index 2 and PREV gives index 0. The Show flags driven by IsFirst and
        /// IsLast hide the button that would step past either end.
        /// </summary>
        protected async Task Navigate(Models.Enums.NavigationEnum nav)
        {
            var i = OrderedData.FindIndex(d=> d.Codice == Selected.Codice);
            var newRowSelected = nav == Models.Enums.NavigationEnum.NEXT ? i + 1 : i - 1;
            // Selected is pointed at the neighbouring row, so no row of OrderedData is changed.
            // Later IsFirst, IsLast and GetData all read the new code from it.
            Selected = OrderedData[newRowSelected];
            // Reloads from the server, so Model and Element reflect the new row rather than the
            // list entry.
            await GetData();
            StateHasChanged();
        }

        /// <summary>
        /// Sequence numbers are fixed literals so that Blazor's diff can match each frame to its
        /// source position between renders. They must stay constant for a given position, and the
        /// gaps left by each CloseComponent are harmless.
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
            // Closing the window through the component only updates the local IsVisible; the
            // parent is not notified by this callback.
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(windowBuilder =>
            {
                windowBuilder.OpenComponent<DxGridLayout>(12);
                windowBuilder.AddComponentParameter(13, "CssClass", "DetailView");
                windowBuilder.AddComponentParameter(14, "RowSpacing", "20px");
                // Three rows: the header and body size to their content, and the footer row takes
                // the remaining height.
                windowBuilder.AddAttribute(15, "Rows", (RenderFragment)(rowsBuilder =>
                {
                    rowsBuilder.OpenComponent<DxGridLayoutRow>(16);
                    rowsBuilder.AddComponentParameter(17, "Height", "auto");
                    rowsBuilder.CloseComponent();
                    rowsBuilder.OpenComponent<DxGridLayoutRow>(19);
                    rowsBuilder.AddComponentParameter(20, "Height", "auto");
                    rowsBuilder.CloseComponent();
                    rowsBuilder.OpenComponent<DxGridLayoutRow>(22);
                    rowsBuilder.AddComponentParameter(23, "Height", "minmax(0, 1fr)");
                    rowsBuilder.CloseComponent();
                }));
                windowBuilder.AddAttribute(24, "Items", (RenderFragment)(itemsBuilder =>
                {
                    itemsBuilder.OpenComponent<DxGridLayoutItem>(25);
                    itemsBuilder.AddComponentParameter(26, "Row", 0);
                    // The header row holds the loader, the back button and the title/edit header.
                    itemsBuilder.AddAttribute(27, "Template", (RenderFragment)(headerBuilder =>
                    {
                        headerBuilder.OpenComponent<Loader.Loader>(28);
                        headerBuilder.AddComponentParameter(29, "IsLoading", IsLoading);
                        headerBuilder.CloseComponent();
                        headerBuilder.OpenComponent<DxButton>(31);
                        headerBuilder.AddComponentParameter(32, "RenderStyle", ButtonRenderStyle.Primary);
                        headerBuilder.AddComponentParameter(33, "CssClass", "back-button");
                        headerBuilder.AddComponentParameter(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
                        headerBuilder.AddComponentParameter(35, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
                        headerBuilder.CloseComponent();
                        headerBuilder.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(37);
                        headerBuilder.AddComponentParameter(38, "Title", Title);
                        headerBuilder.AddComponentParameter(39, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
                        // IsNew is derived from Model, not Element, so on a new record it turns
                        // false as soon as a Codice is typed, because ValueChanged writes into
                        // Model.Codice.
                        headerBuilder.AddComponentParameter(40, "IsNew", Model.Codice == null);
                        headerBuilder.CloseComponent();
                    }));
                    itemsBuilder.CloseComponent();

                    itemsBuilder.OpenComponent<DxGridLayoutItem>(42);
                    itemsBuilder.AddComponentParameter(43, "Row", 1);
                    itemsBuilder.AddAttribute(44, "Template", (RenderFragment)(bodyBuilder =>
                    {
                        bodyBuilder.OpenComponent<DxGridLayout>(45);
                        bodyBuilder.AddAttribute(46, "Rows", (RenderFragment)(innerRowsBuilder =>
                        {
                            innerRowsBuilder.OpenComponent<DxGridLayoutRow>(47);
                            innerRowsBuilder.AddComponentParameter(48, "Height", "minmax(0, 1fr)");
                            innerRowsBuilder.CloseComponent();
                        }));
                        // Three columns: a fixed 150px column for the previous button, a flexible
                        // column for the form and a fixed 150px column for the next button.
                        bodyBuilder.AddAttribute(49, "Columns", (RenderFragment)(columnsBuilder =>
                        {
                            columnsBuilder.OpenComponent<DxGridLayoutColumn>(50);
                            columnsBuilder.AddComponentParameter(51, "Width", "150px");
                            columnsBuilder.CloseComponent();
                            columnsBuilder.OpenComponent<DxGridLayoutColumn>(53);
                            columnsBuilder.AddComponentParameter(54, "Width", "minmax(0,1fr)");
                            columnsBuilder.CloseComponent();
                            columnsBuilder.OpenComponent<DxGridLayoutColumn>(56);
                            columnsBuilder.AddComponentParameter(57, "Width", "150px");
                            columnsBuilder.CloseComponent();
                        }));
                        bodyBuilder.AddAttribute(58, "Items", (RenderFragment)(innerItemsBuilder =>
                        {
                            innerItemsBuilder.OpenComponent<DxGridLayoutItem>(59);
                            innerItemsBuilder.AddComponentParameter(60, "Row", 0);
                            innerItemsBuilder.AddComponentParameter(61, "Column", 0);
                            innerItemsBuilder.AddComponentParameter(62, "CssClass", "DetailViewNavigation");
                            innerItemsBuilder.AddAttribute(63, "Template", (RenderFragment)(prevBuilder =>
                            {
                                // This guard keeps IsFirst from calling First() on an empty list.
                                if (OrderedData.Count > 0)
                                {
                                    prevBuilder.OpenComponent<Modal.Navigation.DetailViewNavigation>(64);
                                    prevBuilder.AddComponentParameter(65, "Show", !IsFirst());
                                    prevBuilder.AddComponentParameter(66, "NavEnum", Models.Enums.NavigationEnum.PREV);
                                    prevBuilder.AddComponentParameter(67, "Navigate", EventCallback.Factory.Create<Models.Enums.NavigationEnum>(this, Navigate));
                                    prevBuilder.AddComponentParameter(68, "CssClass", "previous-record-button");
                                    prevBuilder.CloseComponent();
                                }
                            }));
                            innerItemsBuilder.CloseComponent();

                            innerItemsBuilder.OpenComponent<DxGridLayoutItem>(70);
                            innerItemsBuilder.AddComponentParameter(71, "Row", 0);
                            innerItemsBuilder.AddComponentParameter(72, "Column", 1);
                            innerItemsBuilder.AddComponentParameter(73, "CssClass", "DetailViewModelContent");
                            innerItemsBuilder.AddAttribute(74, "Template", (RenderFragment)(contentBuilder =>
                            {
                                contentBuilder.OpenElement(75, "div");
                                // The backdrop and the container both switch their CSS classes on
                                // IsEditing, so the overlay appears only in edit mode.
                                contentBuilder.AddAttribute(76, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
                                contentBuilder.CloseElement();
                                contentBuilder.OpenElement(78, "div");
                                contentBuilder.AddAttribute(79, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
                                contentBuilder.OpenComponent<EditForm>(80);
                                contentBuilder.AddComponentParameter(81, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
                                contentBuilder.AddComponentParameter(82, "Model", Model);
                                contentBuilder.AddAttribute(83, "ChildContent", (RenderFragment<EditContext>)(editContext => formBuilder =>
                                {
                                    // The validator is added only while editing, so data
                                    // annotations are checked only in that mode.
                                    if (IsEditing)
                                    {
                                        formBuilder.OpenComponent<DataAnnotationsValidator>(84);
                                        formBuilder.CloseComponent();
                                    }
                                    formBuilder.OpenComponent<DxFormLayout>(85);
                                    formBuilder.AddComponentParameter(86, "CaptionPosition", CaptionPosition.Horizontal);
                                    formBuilder.AddComponentParameter(87, "CssClass", "w-100");
                                    formBuilder.AddComponentParameter(88, "Data", Model);
                                    formBuilder.AddComponentParameter(89, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
                                    formBuilder.AddAttribute(90, "ChildContent", (RenderFragment)(layoutBuilder =>
                                    {
                                        layoutBuilder.OpenComponent<DxFormLayoutItem>(91);
                                        layoutBuilder.AddComponentParameter(92, "CssClass", "FormItemCaption");
                                        layoutBuilder.AddComponentParameter(93, "Field", "Codice");
                                        layoutBuilder.AddComponentParameter(94, "ColSpanMd", 6);
                                        layoutBuilder.AddComponentParameter(95, "CaptionCssClass", IsEditing ? "Required" : "");
                                        layoutBuilder.AddComponentParameter(96, "Caption", "Codice " + (IsEditing ? "*" : ""));
                                        layoutBuilder.AddAttribute(97, "ChildContent", (RenderFragment<object>)(context => codiceBuilder =>
                                        {
                                            codiceBuilder.OpenComponent<DxMaskedInput<string>>(98);
                                            codiceBuilder.AddComponentParameter(99, "NullText", "");
                                            codiceBuilder.AddComponentParameter(100, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                            // The Codice input is editable only in edit mode on a
                                            // new record. An existing Codice stays fixed, since
                                            // GetData, IsFirst, IsLast and Navigate all locate the
                                            // record by it.
                                            codiceBuilder.AddComponentParameter(101, "Enabled", IsEditing && Element?.Codice == null);
                                            codiceBuilder.AddComponentParameter(102, "InputId", "causeMorteCodice");
                                            // The numeric whole-number mask limits input to
                                            // digits, while the bound value stays a string in
                                            // Model.Codice.
                                            codiceBuilder.AddComponentParameter(103, "MaskMode", MaskMode.Numeric);
                                            codiceBuilder.AddComponentParameter(104, "Mask", NumericMask.WholeNumber);
                                            codiceBuilder.AddComponentParameter(105, "Value", Model.Codice);
                                            codiceBuilder.AddComponentParameter(106, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Model.Codice = value));
                                            codiceBuilder.AddComponentParameter(107, "ValueExpression", (Expression<Func<string>>)(() => Model.Codice));
                                            codiceBuilder.CloseComponent();
                                            codiceBuilder.OpenComponent<ValidationMessage<string>>(109);
                                            codiceBuilder.AddComponentParameter(110, "For", (Expression<Func<string>>)(() => Model.Codice));
                                            codiceBuilder.CloseComponent();
                                        }));
                                        layoutBuilder.CloseComponent();

                                        layoutBuilder.OpenComponent<DxFormLayoutItem>(112);
                                        layoutBuilder.AddComponentParameter(113, "CssClass", "FormItemCaption");
                                        layoutBuilder.AddComponentParameter(114, "Field", "Descrizione");
                                        layoutBuilder.AddComponentParameter(115, "ColSpanMd", 6);
                                        layoutBuilder.AddComponentParameter(116, "CaptionCssClass", IsEditing ? "Required" : "");
                                        layoutBuilder.AddComponentParameter(117, "Caption", "Descrizione " + (IsEditing ? "*" : ""));
                                        layoutBuilder.AddAttribute(118, "ChildContent", (RenderFragment<object>)(context => descrizioneBuilder =>
                                        {
                                            descrizioneBuilder.OpenComponent<DxTextBox>(119);
                                            descrizioneBuilder.AddComponentParameter(120, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                            descrizioneBuilder.AddComponentParameter(121, "Enabled", IsEditing);
                                            descrizioneBuilder.AddComponentParameter(122, "InputId", "causeMorteDescrizione");
                                            descrizioneBuilder.AddComponentParameter(123, "Text", Model.Descrizione);
                                            descrizioneBuilder.AddComponentParameter(124, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Descrizione = value));
                                            descrizioneBuilder.AddComponentParameter(125, "TextExpression", (Expression<Func<string>>)(() => Model.Descrizione));
                                            descrizioneBuilder.CloseComponent();
                                            descrizioneBuilder.OpenComponent<ValidationMessage<string>>(127);
                                            descrizioneBuilder.AddComponentParameter(128, "For", (Expression<Func<string>>)(() => Model.Descrizione));
                                            descrizioneBuilder.CloseComponent();
                                        }));
                                        layoutBuilder.CloseComponent();

                                        // The pair of form buttons is visible only in edit mode,
                                        // and cancel is routed to HandleEdit, which in that mode
                                        // either reverts the values or closes the window.
                                        layoutBuilder.OpenComponent<Generics.CancelConfirmButtons>(130);
                                        layoutBuilder.AddComponentParameter(131, "SubmitOnClick", true);
                                        // The attribute dictionary stays null when Model.Codice is
                                        // null, and AddMultipleAttributes then adds nothing. The
                                        // confirm text is therefore overridden only once a Codice
                                        // exists, which includes a new record after a code has
                                        // been typed.
                                        Dictionary<string, object> extraAttributes = null;
                                        if (Model.Codice != null)
                                        {
                                            extraAttributes = new Dictionary<string, object>();
                                            extraAttributes["ConfirmButtonText"] = "Salva Modifiche";
                                        }
                                        layoutBuilder.AddMultipleAttributes(132, extraAttributes);
                                        layoutBuilder.AddComponentParameter(133, "FirstButtonVisible", IsEditing);
                                        layoutBuilder.AddComponentParameter(134, "SecondButtonVisible", IsEditing);
                                        layoutBuilder.AddComponentParameter(135, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
                                        layoutBuilder.CloseComponent();
                                    }));
                                    formBuilder.CloseComponent();
                                }));
                                contentBuilder.CloseComponent();
                                contentBuilder.CloseElement();
                            }));
                            innerItemsBuilder.CloseComponent();

                            innerItemsBuilder.OpenComponent<DxGridLayoutItem>(137);
                            innerItemsBuilder.AddComponentParameter(138, "Row", 0);
                            innerItemsBuilder.AddComponentParameter(139, "Column", 2);
                            innerItemsBuilder.AddComponentParameter(140, "CssClass", "DetailViewNavigation");
                            innerItemsBuilder.AddAttribute(141, "Template", (RenderFragment)(nextBuilder =>
                            {
                                // Same empty-list guard as for the previous button, here
                                // protecting IsLast.
                                if (OrderedData.Count > 0)
                                {
                                    nextBuilder.OpenComponent<Modal.Navigation.DetailViewNavigation>(142);
                                    nextBuilder.AddComponentParameter(143, "Show", !IsLast());
                                    nextBuilder.AddComponentParameter(144, "NavEnum", Models.Enums.NavigationEnum.NEXT);
                                    nextBuilder.AddComponentParameter(145, "Navigate", EventCallback.Factory.Create<Models.Enums.NavigationEnum>(this, Navigate));
                                    nextBuilder.AddComponentParameter(146, "CssClass", "next-record-button");
                                    nextBuilder.CloseComponent();
                                }
                            }));
                            innerItemsBuilder.CloseComponent();
                        }));
                        bodyBuilder.CloseComponent();
                    }));
                    itemsBuilder.CloseComponent();

                    itemsBuilder.OpenComponent<DxGridLayoutItem>(148);
                    itemsBuilder.AddComponentParameter(149, "Row", 2);
                    itemsBuilder.AddComponentParameter(150, "Area", "footer");
                    itemsBuilder.AddComponentParameter(151, "CssClass", "TablesDetailViewContent");
                    // The footer row renders an empty template and only occupies the remaining
                    // height of the layout.
                    itemsBuilder.AddAttribute(152, "Template", (RenderFragment)(footerBuilder => { }));
                    itemsBuilder.CloseComponent();
                }));
                windowBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
