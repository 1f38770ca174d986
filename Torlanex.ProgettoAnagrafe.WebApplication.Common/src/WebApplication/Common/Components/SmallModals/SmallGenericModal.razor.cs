/*
 * Renders a DevExpress DxWindow with its header and footer hidden and a three-row grid inside: the
 * Title, the caller's ChildContent, and a footer with an outlined "Annulla" button and a primary
 * button labelled SubmitLabel. Both buttons are drawn here as DxButton inside a DxFormLayout.
 * Their clicks go through OnHandleCancel and OnHandleSubmit to the parent's CancelAction and
 * SubmitAction. The grid has a flexible middle column between two fixed 1rem gutters, and every
 * item is placed in the middle column. IsVisible controls visibility, and IsSubmitEnabled can
 * disable the submit button while cancel stays clickable.
 */
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals
{
    /// <summary>
    /// IsSubmitEnabled defaults to true. SubmitLabel has no default, so a parent that leaves it
    /// unset gets a submit button with no text from this component.
    /// </summary>
    public class SmallGenericModal : ComponentBase
	{
        [Parameter]
        public RenderFragment ChildContent { get; set; }

        [Parameter]
        public bool IsVisible { get; set; }

        [Parameter]
        public bool IsSubmitEnabled { get; set; } = true;

        [Parameter]
        public string Width { get; set; }

        [Parameter]
        public string Height { get; set; }

        [Parameter]
        public string Title { get; set; }

        [Parameter]
        public string SubmitLabel { get; set; }

        /// <summary>
        /// CancelAction and SubmitAction are the only way a click reaches the parent. Neither
        /// button hides the modal, so closing after cancel or submit is up to the parent through
        /// IsVisible.
        /// </summary>
        [Parameter]
        public EventCallback CancelAction { get; set; }

        [Parameter]
        public EventCallback SubmitAction { get; set; }

        protected override async Task OnInitializedAsync()
        {
		}

        /// <summary>
        /// Invoking an EventCallback also makes its receiver, the parent that supplied it,
        /// re-render. That is how a parent that clears its visibility flag in the handler sees the
        /// modal close. An unset callback completes at once without doing anything.
        /// </summary>
        protected async Task OnHandleCancel()
        {
            await CancelAction.InvokeAsync();
        }

        /// <summary>
        /// Awaited so the button's Click callback completes only after the parent's SubmitAction
        /// has finished, including any asynchronous work it starts and awaits.
        /// </summary>
        protected async Task OnHandleSubmit()
        {
            await SubmitAction.InvokeAsync();
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The sequence numbers 0 to 68 are fixed literals that Blazor uses to match frames
            // between renders, so they must stay constant and must not be computed.
            builder.OpenComponent<DxWindow>(0);
            builder.AddComponentParameter(1, "Width", Width);
            builder.AddComponentParameter(2, "Height", Height);
            builder.AddComponentParameter(3, "ShowFooter", false);
            builder.AddComponentParameter(4, "ShowHeader", false);
            builder.AddComponentParameter(5, "Visible", IsVisible);
            // Closing from inside the window only changes this component's IsVisible. No callback
            // tells the parent, whose next render sets the parameter again.
            builder.AddComponentParameter(6, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(windowBuilder =>
            {
                windowBuilder.OpenComponent<DxGridLayout>(8);
                windowBuilder.AddComponentParameter(9, "CssClass", "DetailView");
                windowBuilder.AddComponentParameter(10, "RowSpacing", "20px");
                windowBuilder.AddAttribute(11, "Rows", (RenderFragment)(rowsBuilder =>
                {
                    rowsBuilder.OpenComponent<DxGridLayoutRow>(12);
                    rowsBuilder.AddComponentParameter(13, "Height", "min-content");
                    rowsBuilder.CloseComponent();

                    rowsBuilder.OpenComponent<DxGridLayoutRow>(14);
                    rowsBuilder.AddComponentParameter(15, "Height", "min-content");
                    rowsBuilder.CloseComponent();

                    rowsBuilder.OpenComponent<DxGridLayoutRow>(16);
                    // The footer row is auto, so it takes its content's height instead of
                    // stretching into leftover space as a minmax(0,1fr) row would.
                    rowsBuilder.AddComponentParameter(17, "Height", "auto");
                    rowsBuilder.CloseComponent();
                }));
                windowBuilder.AddAttribute(18, "Columns", (RenderFragment)(columnsBuilder =>
                {
                    // The 1rem outer columns are empty gutters. Every item below uses Column 1, so
                    // the title, content and buttons sit between them, and the middle
                    // minmax(0,1fr) column may shrink below its content's width.
                    columnsBuilder.OpenComponent<DxGridLayoutColumn>(19);
                    columnsBuilder.AddComponentParameter(20, "Width", "1rem");
                    columnsBuilder.CloseComponent();

                    columnsBuilder.OpenComponent<DxGridLayoutColumn>(21);
                    columnsBuilder.AddComponentParameter(22, "Width", "minmax(0,1fr)");
                    columnsBuilder.CloseComponent();

                    columnsBuilder.OpenComponent<DxGridLayoutColumn>(23);
                    columnsBuilder.AddComponentParameter(24, "Width", "1rem");
                    columnsBuilder.CloseComponent();
                }));
                windowBuilder.AddAttribute(25, "Items", (RenderFragment)(itemsBuilder =>
                {
                    itemsBuilder.OpenComponent<DxGridLayoutItem>(26);
                    itemsBuilder.AddComponentParameter(27, "Row", 0);
                    itemsBuilder.AddComponentParameter(28, "Column", 1);
                    itemsBuilder.AddAttribute(29, "Template", (RenderFragment)(titleBuilder =>
                    {
                        titleBuilder.OpenElement(30, "span");
                        titleBuilder.AddAttribute(31, "class", "columnTitle");
                        titleBuilder.AddContent(32, Title);
                        titleBuilder.CloseElement();
                    }));
                    itemsBuilder.CloseComponent();

                    itemsBuilder.OpenComponent<DxGridLayoutItem>(33);
                    itemsBuilder.AddComponentParameter(34, "Row", 1);
                    itemsBuilder.AddComponentParameter(35, "Column", 1);
                    itemsBuilder.AddComponentParameter(36, "CssClass", "navbar-container");
                    itemsBuilder.AddAttribute(37, "Template", (RenderFragment)(contentBuilder =>
                    {
                        contentBuilder.AddContent(38, ChildContent);
                    }));
                    itemsBuilder.CloseComponent();

                    itemsBuilder.OpenComponent<DxGridLayoutItem>(39);
                    itemsBuilder.AddComponentParameter(40, "Row", 2);
                    itemsBuilder.AddComponentParameter(41, "Column", 1);
                    // ColumnSpan 1 keeps the footer inside the middle column, so the buttons line
                    // up with the title and content.
                    itemsBuilder.AddComponentParameter(42, "ColumnSpan", 1);
                    itemsBuilder.AddComponentParameter(43, "CssClass", "navbar-container");
                    itemsBuilder.AddAttribute(44, "Template", (RenderFragment)(footerBuilder =>
                    {
                        footerBuilder.OpenComponent<DxFormLayout>(45);
                        footerBuilder.AddAttribute(46, "ChildContent", (RenderFragment)(formBuilder =>
                        {
                            // In the form layout's 12-column grid, each button item spans 6
                            // columns from medium width up, so cancel and submit share one row.
                            // BeginRow starts that row at the cancel item.
                            formBuilder.OpenComponent<DxFormLayoutItem>(47);
                            formBuilder.AddComponentParameter(48, "CssClass", "");
                            formBuilder.AddComponentParameter(49, "ColSpanMd", 6);
                            formBuilder.AddComponentParameter(50, "BeginRow", true);
                            // The item's context argument is ignored, and the fragment draws the
                            // same button on every render.
                            formBuilder.AddAttribute(51, "ChildContent", (RenderFragment<object>)(context => cancelBuilder =>
                            {
                                cancelBuilder.OpenComponent<DxButton>(52);
                                cancelBuilder.AddComponentParameter(53, "RenderStyle", ButtonRenderStyle.Primary);
                                cancelBuilder.AddComponentParameter(54, "RenderStyleMode", ButtonRenderStyleMode.Outline);
                                cancelBuilder.AddComponentParameter(55, "Visible", true);
                                // The click goes through OnHandleCancel rather than straight to
                                // CancelAction, and the MouseEventArgs is dropped because that
                                // handler takes no argument.
                                cancelBuilder.AddComponentParameter(56, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, OnHandleCancel));
                                cancelBuilder.AddComponentParameter(57, "Text", "Annulla");
                                cancelBuilder.CloseComponent();
                            }));
                            formBuilder.CloseComponent();

                            formBuilder.OpenComponent<DxFormLayoutItem>(58);
                            formBuilder.AddComponentParameter(59, "CssClass", "align-content-end");
                            formBuilder.AddComponentParameter(60, "ColSpanMd", 6);
                            formBuilder.AddAttribute(61, "ChildContent", (RenderFragment<object>)(context => submitBuilder =>
                            {
                                submitBuilder.OpenComponent<DxButton>(62);
                                submitBuilder.AddComponentParameter(63, "RenderStyle", ButtonRenderStyle.Primary);
                                submitBuilder.AddComponentParameter(64, "Visible", true);
                                // Only the submit button reads IsSubmitEnabled. The cancel button
                                // above is always enabled and visible.
                                submitBuilder.AddComponentParameter(65, "Enabled", IsSubmitEnabled);
                                submitBuilder.AddComponentParameter(66, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, OnHandleSubmit));
                                submitBuilder.AddComponentParameter(67, "Text", SubmitLabel);
                                submitBuilder.AddComponentParameter(68, "CssClass", "");
                                submitBuilder.CloseComponent();
                            }));
                            formBuilder.CloseComponent();
                        }));
                        footerBuilder.CloseComponent();
                    }));
                    itemsBuilder.CloseComponent();
                }));
                windowBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
