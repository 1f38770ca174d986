/*
 * Renders a DevExpress DxWindow with its own header and footer hidden. Its body is a one-column,
 * three-row grid holding the Title in a span, the caller's ChildContent, and a footer with
 * CancelConfirmButtons. The render tree is built by hand in BuildRenderTree through nested
 * RenderFragment lambdas, each with its own builder, so every parameter is read when its fragment
 * runs. The modal keeps no state beyond its parameters. IsVisible drives opening and closing,
 * cancel goes to CancelAction, and confirmation is left to CancelConfirmButtons through FormID.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals
{
    /// <summary>
    /// The parent sets every parameter. IsConfirmVisible and IsCancelVisible default to true and
    /// ConfirmButtonText to "Salva", so a caller that sets none of them gets both buttons with that
    /// label.
    /// </summary>
    public class SmallFormModal : ComponentBase
    {
        [Parameter]
        public RenderFragment ChildContent { get; set; }

        [Parameter]
        public bool IsVisible { get; set; }

        [Parameter]
        public string FormID { get; set; }

        [Parameter]
        public string Width { get; set; }

        [Parameter]
        public string Height { get; set; }

        [Parameter]
        public string Title { get; set; }

        [Parameter]
        public bool IsConfirmVisible { get; set; } = true;

        [Parameter]
        public bool IsCancelVisible { get; set; } = true;
        
        [Parameter]
        public string ConfirmButtonText { get; set; } = "Salva";

        /// <summary>
        /// Forwarded to CancelConfirmButtons as CancelButtonAction. When the parent sets nothing,
        /// it is the default EventCallback, whose InvokeAsync does nothing.
        /// </summary>
        [Parameter]
        public EventCallback CancelAction { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers 0 to 49 are distinct literal constants because Blazor's diff
            // matches frames by them between renders. Computing them at run time or reusing one
            // breaks that matching.
            builder.OpenComponent<DxWindow>(0);
            builder.AddComponentParameter(1, "Width", Width);
            builder.AddComponentParameter(2, "Height", Height);
            // DxWindow's own header and footer are turned off, and the title and buttons are drawn
            // as rows of the body grid instead.
            builder.AddComponentParameter(3, "ShowFooter", false);
            builder.AddComponentParameter(4, "ShowHeader", false);
            builder.AddComponentParameter(5, "Visible", IsVisible);
            // Closing the window from inside DxWindow only sets this component's IsVisible. There
            // is no IsVisibleChanged parameter, so the parent is not told, and its next render
            // passes its own value back in.
            builder.AddComponentParameter(6, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(windowBuilder =>
            {
                windowBuilder.OpenComponent<DxGridLayout>(8);
                windowBuilder.AddComponentParameter(9, "CssClass", "p-2");
                windowBuilder.AddComponentParameter(10, "RowSpacing", "20px");
                // The two min-content rows size to the title and the content. The third,
                // minmax(0,1fr), takes whatever height the window has left, so the footer fills
                // the remaining space and can shrink to zero rather than push the window taller.
                windowBuilder.AddAttribute(11, "Rows", (RenderFragment)(rowsBuilder =>
                {
                    rowsBuilder.OpenComponent<DxGridLayoutRow>(12);
                    rowsBuilder.AddComponentParameter(13, "Height", "min-content");
                    rowsBuilder.CloseComponent();

                    rowsBuilder.OpenComponent<DxGridLayoutRow>(14);
                    rowsBuilder.AddComponentParameter(15, "Height", "min-content");
                    rowsBuilder.CloseComponent();

                    rowsBuilder.OpenComponent<DxGridLayoutRow>(16);
                    rowsBuilder.AddComponentParameter(17, "Height", "minmax(0,1fr)");
                    rowsBuilder.CloseComponent();
                }));
                windowBuilder.AddAttribute(18, "Columns", (RenderFragment)(columnsBuilder =>
                {
                    columnsBuilder.OpenComponent<DxGridLayoutColumn>(19);
                    // minmax(0,1fr) lets the single column shrink below its content's natural
                    // width instead of overflowing the window.
                    columnsBuilder.AddComponentParameter(20, "Width", "minmax(0,1fr)");
                    columnsBuilder.CloseComponent();
                }));
                windowBuilder.AddAttribute(21, "Items", (RenderFragment)(itemsBuilder =>
                {
                    itemsBuilder.OpenComponent<DxGridLayoutItem>(22);
                    itemsBuilder.AddComponentParameter(23, "Row", 0);
                    itemsBuilder.AddComponentParameter(24, "Column", 0);
                    itemsBuilder.AddAttribute(25, "Template", (RenderFragment)(titleBuilder =>
                    {
                        titleBuilder.OpenElement(26, "span");
                        titleBuilder.AddAttribute(27, "class", "columnTitle");
                        titleBuilder.AddContent(28, Title);
                        titleBuilder.CloseElement();
                    }));
                    itemsBuilder.CloseComponent();

                    itemsBuilder.OpenComponent<DxGridLayoutItem>(29);
                    itemsBuilder.AddComponentParameter(30, "Row", 1);
                    itemsBuilder.AddComponentParameter(31, "Column", 0);
                    itemsBuilder.AddComponentParameter(32, "CssClass", "navbar-container");
                    itemsBuilder.AddAttribute(33, "Template", (RenderFragment)(contentBuilder =>
                    {
                        // ChildContent may be null, and AddContent with a null fragment adds
                        // nothing, which leaves this row empty.
                        contentBuilder.AddContent(34, ChildContent);
                    }));
                    itemsBuilder.CloseComponent();

                    itemsBuilder.OpenComponent<DxGridLayoutItem>(35);
                    itemsBuilder.AddComponentParameter(36, "Row", 2);
                    itemsBuilder.AddComponentParameter(37, "Column", 0);
                    itemsBuilder.AddComponentParameter(38, "ColumnSpan", 1);
                    itemsBuilder.AddAttribute(39, "Template", (RenderFragment)(footerBuilder =>
                    {
                        footerBuilder.OpenComponent<DxFormLayout>(40);
                        footerBuilder.AddComponentParameter(41, "CssClass", "w-100 pb-3");
                        footerBuilder.AddAttribute(42, "ChildContent", (RenderFragment)(formBuilder =>
                        {
                            // The modal has no submit handler of its own: SubmitOnClick and FormId
                            // are passed on, so CancelConfirmButtons decides what confirm does
                            // with the form that FormID names. IsConfirmVisible maps to
                            // SecondButtonVisible and IsCancelVisible to FirstButtonVisible.
                            formBuilder.OpenComponent<CancelConfirmButtons>(43);
                            formBuilder.AddComponentParameter(44, "SecondButtonVisible", IsConfirmVisible);
                            formBuilder.AddComponentParameter(45, "CancelButtonAction", EventCallback.Factory.Create(this, CancelAction));
                            formBuilder.AddComponentParameter(46, "SubmitOnClick", true);
                            formBuilder.AddComponentParameter(47, "FormId", FormID);
                            formBuilder.AddComponentParameter(48, "ConfirmButtonText", ConfirmButtonText);
                            formBuilder.AddComponentParameter(49, "FirstButtonVisible", IsCancelVisible);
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
