/*
 * Renders a full-screen wizard window with two rows: a header and a body. The header holds a
 * loader, a back button that raises Close, and an optional title. The body is split into a step
 * list, a thin separator and a content column. The parent owns the wizard state and passes in
 * Steps and CurrentStep. Step clicks and the previous and next actions go to the WizardSteps and
 * WizardButtons children as callbacks and are not handled here. Only IsVisible is kept locally;
 * the next-button text and the previous button come from CurrentStep's position in Steps on each
 * render.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Wizard
{
    /// <summary>
    /// The render tree is built by hand in BuildRenderTree rather than from Razor markup, so every
    /// layout and parameter detail lives in that one method.
    /// </summary>
    public class Wizard : ComponentBase
    {
        /// <summary>
        /// Ordered list of steps. It goes to WizardSteps and is also used with CurrentStep to pick
        /// the next-button text and decide whether a previous button appears.
        /// </summary>
        [Parameter]
        public List<WizardStepModel> Steps { get; set; }

        /// <summary>
        /// Whenever HasButtons is true, this is read together with Steps to get a step index, so
        /// the parent must keep it set while buttons are shown.
        /// </summary>
        [Parameter]
        public WizardStepModel CurrentStep { get; set; }

        /// <summary>
        /// Passed through unchanged to WizardSteps; this component never changes CurrentStep
        /// itself.
        /// </summary>
        [Parameter]
        public EventCallback<WizardStepModel> OnStepClick { get; set; }

        /// <summary>
        /// Raised through CloseModal when the header back button is clicked; what closing means is
        /// left to the parent.
        /// </summary>
        [Parameter]
        public EventCallback Close { get; set; }

        /// <summary>
        /// Forwarded to WizardButtons, and only when HasButtons is true.
        /// </summary>
        [Parameter]
        public EventCallback HandlePrev { get; set; }

        /// <summary>
        /// Forwarded to WizardButtons, and only when HasButtons is true.
        /// </summary>
        [Parameter]
        public EventCallback HandleNext { get; set; }

        /// <summary>
        /// Rendered in the content column, below the title and above the button row.
        /// </summary>
        [Parameter]
        public RenderFragment ChildContent { get; set; }
        /// <summary>
        /// Forwarded to the Loader placed at the start of the header row.
        /// </summary>
        [Parameter]
        public bool IsLoading { get; set; }
        /// <summary>
        /// When null or empty, the back button falls back to the "back-button" class.
        /// </summary>
        [Parameter]
        public string CustomBackButtonCss { get; set; }
        [Parameter]
        public string Title { get; set; } = "";
        [Parameter]
        public string StepTitle { get; set; } = "";
        [Parameter]
        public string FormId { get; set; } = "";
        [Parameter]
        public string PrevButtonText { get; set; } = "Indietro";
        /// <summary>
        /// When null, empty or whitespace, the header title component is skipped. Otherwise the
        /// title reads "Generazione atto di " followed by this value.
        /// </summary>
        [Parameter]
        public string TitoloVerticale { get; set; } = String.Empty;
        [Parameter]
        public string PrevButtonIcon { get; set; } = "kibernetes-button caret_left";
        /// <summary>
        /// Turns the button row on or off and is also passed as HasLine to WizardSteps, so one flag
        /// affects both children.
        /// </summary>
        [Parameter]
        public bool HasButtons { get; set; } = true;


        /// <summary>
        /// Bound to the back button's Click. The method is void, so it does not wait for the
        /// parent's Close handler to finish.
        /// </summary>
        public void CloseModal()
        {
            Close.InvokeAsync();
        }

        /// <summary>
        /// Local visibility, starting at true. The window writes changes back here through
        /// VisibleChanged; such a change does not raise Close.
        /// </summary>
        public bool IsVisible { get; set; } = true;

        /// <summary>
        /// Every sequence number below is a fixed constant at its call site so the renderer can
        /// diff frames between renders. Any new frame needs its own unique, unchanging number,
        /// including inside the conditional title and button blocks.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The outer window spans the viewport width and is anchored at the top. Its built-in
            // header and footer are turned off so the wizard can draw its own.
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
            // Two-way binding: when the window changes its own visibility, IsVisible is updated
            // and fed back into Visible on the next render.
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(window =>
            {
                window.OpenComponent<DxGridLayout>(12);
                window.AddComponentParameter(13, "CssClass", "DetailView");
                window.AddComponentParameter(14, "RowSpacing", "20px");
                // Two rows: a fixed 70px header row and a body row taking 90% of the height.
                window.AddAttribute(15, "Rows", (RenderFragment)(rows =>
                {
                    rows.OpenComponent<DxGridLayoutRow>(16);
                    rows.AddComponentParameter(17, "Height", "70px");
                    rows.CloseComponent();
                    rows.OpenComponent<DxGridLayoutRow>(19);
                    rows.AddComponentParameter(20, "Height", "90%");
                    rows.CloseComponent();
                }));
                window.AddAttribute(21, "Items", (RenderFragment)(items =>
                {
                    // Header cell in row 0 holds the loader, the back button and the optional
                    // title, in that order.
                    items.OpenComponent<DxGridLayoutItem>(22);
                    items.AddComponentParameter(23, "Row", 0);
                    items.AddAttribute(24, "Template", (RenderFragment)(header =>
                    {
                        header.OpenComponent<Loader.Loader>(25);
                        header.AddComponentParameter(26, "IsLoading", IsLoading);
                        header.CloseComponent();
                        header.OpenComponent<DxButton>(28);
                        header.AddComponentParameter(29, "RenderStyle", ButtonRenderStyle.Secondary);
                        header.AddComponentParameter(30, "CssClass", string.IsNullOrEmpty(CustomBackButtonCss) ? "back-button" : CustomBackButtonCss);
                        header.AddComponentParameter(31, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
                        header.CloseComponent();
                        // Uses IsNullOrWhiteSpace, so a value of only spaces also hides the title.
                        if (!string.IsNullOrWhiteSpace(TitoloVerticale))
                        {
                            header.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(32);
                            header.AddComponentParameter(33, "Title", "Generazione atto di " + TitoloVerticale);
                            header.AddComponentParameter(34, "IsNew", true);
                            header.CloseComponent();
                        }
                    }));
                    items.CloseComponent();

                    items.OpenComponent<DxGridLayoutItem>(36);
                    items.AddComponentParameter(37, "Row", 1);
                    // Body cell in row 1 contains a nested grid that sets its own rows and
                    // columns.
                    items.AddAttribute(38, "Template", (RenderFragment)(body =>
                    {
                        body.OpenComponent<DxGridLayout>(39);
                        body.AddAttribute(40, "Rows", (RenderFragment)(bodyRows =>
                        {
                            bodyRows.OpenComponent<DxGridLayoutRow>(41);
                            bodyRows.AddComponentParameter(42, "Height", "92%");
                            bodyRows.CloseComponent();
                        }));
                        // Three columns: 25% for the step list, 1px for the separator, 70% for the
                        // content. Together these leave about 5% of the width unassigned.
                        body.AddAttribute(43, "Columns", (RenderFragment)(columns =>
                        {
                            columns.OpenComponent<DxGridLayoutColumn>(44);
                            columns.AddComponentParameter(45, "Width", "25%");
                            columns.CloseComponent();
                            columns.OpenComponent<DxGridLayoutColumn>(47);
                            columns.AddComponentParameter(48, "Width", "1px");
                            columns.CloseComponent();
                            columns.OpenComponent<DxGridLayoutColumn>(50);
                            columns.AddComponentParameter(51, "Width", "70%");
                            columns.CloseComponent();
                        }));
                        body.AddAttribute(52, "Items", (RenderFragment)(bodyItems =>
                        {
                            bodyItems.OpenComponent<DxGridLayoutItem>(53);
                            bodyItems.AddComponentParameter(54, "Row", 0);
                            bodyItems.AddComponentParameter(55, "Column", 0);
                            bodyItems.AddComponentParameter(56, "ColumnSpan", 1);
                            bodyItems.AddComponentParameter(57, "CssClass", "WizardSteps");
                            bodyItems.AddAttribute(58, "Template", (RenderFragment)(steps =>
                            {
                                // Every value here is passed straight from this component's
                                // parameters; WizardSteps decides how steps are drawn and clicked.
                                steps.OpenComponent<WizardSteps>(59);
                                steps.AddComponentParameter(60, "Title", StepTitle);
                                steps.AddComponentParameter(61, "HasLine", HasButtons);
                                steps.AddComponentParameter(62, "CurrentStep", CurrentStep);
                                steps.AddComponentParameter(63, "OnStepClick", OnStepClick);
                                steps.AddComponentParameter(64, "Steps", Steps);
                                steps.CloseComponent();
                            }));
                            bodyItems.CloseComponent();

                            bodyItems.OpenComponent<DxGridLayoutItem>(66);
                            bodyItems.AddComponentParameter(67, "CssClass", "DetailViewSeparatorColumn");
                            bodyItems.AddComponentParameter(68, "Row", 0);
                            bodyItems.AddComponentParameter(69, "Column", 1);
                            bodyItems.AddComponentParameter(70, "ColumnSpan", 1);
                            bodyItems.AddAttribute(71, "Template", (RenderFragment)(separator =>
                            {
                                // The separator cell holds only an empty div; its look comes from
                                // the DetailViewSeparatorColumn class on the item.
                                separator.AddMarkupContent(72, "<div></div>");
                            }));
                            bodyItems.CloseComponent();

                            bodyItems.OpenComponent<DxGridLayoutItem>(74);
                            bodyItems.AddComponentParameter(75, "Row", 0);
                            bodyItems.AddComponentParameter(76, "Column", 2);
                            bodyItems.AddComponentParameter(77, "ColumnSpan", 1);
                            bodyItems.AddAttribute(78, "Template", (RenderFragment)(content =>
                            {
                                // The content column nests title, child content and form layout
                                // inside one padded div, which is closed last.
                                content.OpenElement(79, "div");
                                content.AddAttribute(80, "class", "p-4");
                                content.OpenElement(81, "h3");
                                content.AddAttribute(82, "class", "wizard-title");
                                content.AddContent(83, Title);
                                content.CloseElement();
                                content.OpenElement(85, "div");
                                content.AddAttribute(86, "class", "p-1");
                                // ChildContent may be null, in which case the inner div is
                                // rendered empty.
                                content.AddContent(87, ChildContent);
                                content.CloseElement();
                                content.OpenComponent<DxFormLayout>(89);
                                content.AddComponentParameter(90, "CaptionPosition", CaptionPosition.Horizontal);
                                content.AddComponentParameter(91, "CssClass", "w-100");
                                content.AddAttribute(92, "ChildContent", (RenderFragment)(form =>
                                {
                                    // When HasButtons is false, the DxFormLayout is still rendered
                                    // but stays empty.
                                    if (HasButtons)
                                    {
                                        form.OpenComponent<WizardButtons>(93);
                                        form.AddComponentParameter(94, "HandleNext", HandleNext);
                                        form.AddComponentParameter(95, "HandlePrev", HandlePrev);
                                        form.AddComponentParameter(96, "PrevButtonText", PrevButtonText);
                                        form.AddComponentParameter(97, "FormId", FormId);
                                        form.AddComponentParameter(98, "PrevButtonIcon", PrevButtonIcon);
                                        // The button reads "Fine" only on the last step. With
                                        // three steps, indexes 0 and 1 are less than 2 and give
                                        // "Avanti"; index 2 gives "Fine".
                                        form.AddComponentParameter(99, "NextButtonText", CurrentStep.GetStepIndex(Steps) < Steps.Count() - 1 ? "Avanti" : "Fine");
                                        // The previous button is shown on every step except the
                                        // first. At index 0, HasPrev is false.
                                        form.AddComponentParameter(100, "HasPrev", CurrentStep.GetStepIndex(Steps) != 0);
                                        form.CloseComponent();
                                    }
                                }));
                                // Closing order matters: the DxFormLayout opened at sequence 89
                                // closes first, then the outer div opened at 79.
                                content.CloseComponent();
                                content.CloseElement();
                            }));
                            bodyItems.CloseComponent();
                        }));
                        body.CloseComponent();
                    }));
                    items.CloseComponent();
                }));
                window.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
