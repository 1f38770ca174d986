/*
 * Renders a full-screen wizard dialog as a DevExpress window laid out on a grid, with the render
 * tree built by hand in C#. The window holds a 70px header row (loader, back button, optional
 * title) and a body row split into five columns: step list, separator, workspace, separator,
 * preview. The parent owns all wizard state: it supplies the steps, the current step and the
 * content fragments, and gets control back through the event callbacks passed down to the child
 * components. Only IsVisible is kept locally, and it stays in sync with the window's own
 * visibility changes.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Wizard
{
    /// <summary>
    /// Holds no wizard logic of its own; each render rebuilds the layout from the current parameter
    /// values. Changing the UI means editing the builder calls in the methods below.
    /// </summary>
    public class WizardAtti : ComponentBase
    {
        #region PARAMETERS

        /// <summary>
        /// Ordered list handed to WizardSteps and used to find the current step's position for the
        /// button labels; when null, no navigation buttons are rendered.
        /// </summary>
        [Parameter]
        public List<WizardStepModel> Steps { get; set; }
        /// <summary>
        /// The step whose position in Steps decides the Next label and whether Back is shown; when
        /// null, the buttons are hidden.
        /// </summary>
        [Parameter]
        public WizardStepModel CurrentStep { get; set; }
        /// <summary>
        /// Forwarded to WizardSteps, so a click on a step in the left column is handled by the
        /// parent.
        /// </summary>
        [Parameter]
        public EventCallback<WizardStepModel> OnStepClick { get; set; }
        /// <summary>
        /// Raised by the header back button through CloseModal.
        /// </summary>
        [Parameter]
        public EventCallback Close { get; set; }
        /// <summary>
        /// HandlePrev, HandleNext and HandleCancel are passed to WizardButtons as they are; this
        /// component moves between steps only through them.
        /// </summary>
        [Parameter]
        public EventCallback HandlePrev { get; set; }
        [Parameter]
        public EventCallback HandleNext { get; set; }
        [Parameter]
        public EventCallback HandleCancel { get; set; }
        /// <summary>
        /// Workspace goes under the title in the middle column; Preview goes in the right-hand
        /// column.
        /// </summary>
        [Parameter]
        public RenderFragment Workspace { get; set; }
        [Parameter]
        public RenderFragment Preview { get; set; }
        /// <summary>
        /// Se true viene mostrato il loader
        /// </summary>
        [Parameter]
        public bool IsLoading { get; set; }

        /// <summary>
        /// Starts the parent's Close handler and returns without waiting for it. It does not change
        /// IsVisible, so hiding the window is left to the parent.
        /// </summary>
        public void CloseModal()
        {
            this.Close.InvokeAsync();
        }

        /// <summary>
        /// L'etichetta della barra del titolo del modale
        /// </summary>
        [Parameter]
        public string Title { get; set; } = "";

        /// <summary>
        /// L'etichetta dello step
        /// </summary>
        [Parameter]
        public string StepTitle { get; set; } = "";

        /// <summary>
        /// Id del form da passare al bottone avanti per validazione
        /// </summary>
        [Parameter]
        public string FormId { get; set; } = "";

        /// <summary>
        /// Etichetta del bottone indietro
        /// </summary>
        [Parameter]
        public string PrevButtonText { get; set; } = "Indietro";

        /// <summary>
        /// L'etichetta del percorso di navigazione
        /// </summary>
        [Parameter]
        public string TitoloVerticale { get; set; } = string.Empty;

        /// <summary>
        /// CSS class string passed to WizardButtons for the Back button icon.
        /// </summary>
        [Parameter]
        public string PrevButtonIcon { get; set; } = "galvitra-button caret_left";

        /// <summary>
        /// Se true verranno mostrati i bottoni in basso
        /// </summary>
        [Parameter]
        public bool HasButtons { get; set; } = true;

        #endregion
        #region PROPERTIES

        /// <summary>
        /// Not a parameter: local state bound to the window's Visible. It starts true so the window
        /// shows on first render.
        /// </summary>
        public bool IsVisible { get; set; } = true;

        #endregion

        #region RENDERING

        /// <summary>
        /// Sequence numbers are fixed per call site and unique across the whole tree, because
        /// Blazor's diff uses them to match frames between renders. The numbering runs through the
        /// helper methods, which is why ranges jump where a template delegate is passed.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddComponentParameter(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
            builder.AddComponentParameter(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
            builder.AddComponentParameter(3, "Width", "100vw");
            // Height leaves room for the page margin set in the CSS variable; the body row below
            // subtracts the same value.
            builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
            builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
            builder.AddComponentParameter(7, "ShowFooter", false);
            builder.AddComponentParameter(8, "ShowHeader", false);
            builder.AddComponentParameter(9, "Visible", IsVisible);
            // Writes back into IsVisible when the window hides itself, so the next render does not
            // show it again.
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, visible => IsVisible = visible));
            // The content is handed over as a delegate, so BuildWindowContent runs only when
            // DxWindow renders its child content.
            builder.AddAttribute(11, "ChildContent", (RenderFragment)BuildWindowContent);
            builder.CloseComponent();
        }

        private void BuildWindowContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(12);
            builder.AddComponentParameter(13, "CssClass", "DetailView");
            builder.AddComponentParameter(14, "RowSpacing", "20px");
            // Two rows: a fixed 70px header, and a body equal to the window height minus those
            // 70px, so together they fill the window.
            builder.AddAttribute(15, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(16);
                rows.AddComponentParameter(17, "Height", "70px");
                rows.CloseComponent();
                rows.AddMarkupContent(18, "\n");
                rows.OpenComponent<DxGridLayoutRow>(19);
                rows.AddComponentParameter(20, "Height", "calc(100vh - var(--page-popup-height-margin) - 70px)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(21, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(22);
                items.AddComponentParameter(23, "Row", 0);
                items.AddAttribute(24, "Template", (RenderFragment)BuildHeader);
                items.CloseComponent();
                // The number jumps from 24 to 36 because 25 to 35 are used inside BuildHeader.
                items.AddMarkupContent(36, "\n\n");
                items.OpenComponent<DxGridLayoutItem>(37);
                items.AddComponentParameter(38, "Row", 1);
                items.AddAttribute(39, "Template", (RenderFragment)BuildBody);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildHeader(RenderTreeBuilder builder)
        {
            // The loader comes first in the header and shows or hides from IsLoading on each
            // render.
            builder.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader.Loader>(25);
            builder.AddComponentParameter(26, "IsLoading", IsLoading);
            builder.CloseComponent();
            builder.AddMarkupContent(27, "\n");
            builder.OpenComponent<DxButton>(28);
            builder.AddComponentParameter(29, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(30, "CssClass", "back-button");
            // The back button has no text and only calls CloseModal; its look comes from the
            // back-button class.
            builder.AddComponentParameter(31, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.CloseComponent();
            // The vertical title is rendered only when TitoloVerticale has non-whitespace text, so
            // the empty default leaves it out.
            if (!string.IsNullOrWhiteSpace(TitoloVerticale))
            {
                builder.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader.DetailViewHeader>(32);
                builder.AddComponentParameter(33, "Title", TitoloVerticale);
                builder.AddComponentParameter(34, "IsNew", true);
                builder.AddComponentParameter(35, "IsWizardTitle", true);
                builder.CloseComponent();
            }
        }

        private void BuildBody(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(40);
            builder.AddAttribute(41, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(42);
                rows.AddComponentParameter(43, "Height", "92%");
                rows.CloseComponent();
            }));
            // Five columns: 10%, 1px, 43%, 1px and 45%, which is 98% plus 2px. The two 1px columns
            // hold the separators.
            builder.AddAttribute(44, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(45);
                columns.AddComponentParameter(46, "Width", "10%");
                columns.CloseComponent();
                columns.AddMarkupContent(47, "\n");
                columns.OpenComponent<DxGridLayoutColumn>(48);
                columns.AddComponentParameter(49, "Width", "1px");
                columns.CloseComponent();
                columns.AddMarkupContent(50, "\n");
                columns.OpenComponent<DxGridLayoutColumn>(51);
                columns.AddComponentParameter(52, "Width", "43%");
                columns.CloseComponent();
                columns.AddMarkupContent(53, "\n");
                columns.OpenComponent<DxGridLayoutColumn>(54);
                columns.AddComponentParameter(55, "Width", "1px");
                columns.CloseComponent();
                columns.AddMarkupContent(56, "\n");
                columns.OpenComponent<DxGridLayoutColumn>(57);
                columns.AddComponentParameter(58, "Width", "45%");
                columns.CloseComponent();
            }));
            builder.AddAttribute(59, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(60);
                items.AddComponentParameter(61, "Row", 0);
                items.AddComponentParameter(62, "Column", 0);
                items.AddComponentParameter(63, "ColumnSpan", 1);
                items.AddComponentParameter(64, "CssClass", "WizardSteps");
                items.AddAttribute(65, "Template", (RenderFragment)(steps =>
                {
                    steps.OpenComponent<WizardSteps>(66);
                    steps.AddComponentParameter(67, "Title", StepTitle);
                    // The step list's line follows HasButtons, so hiding the buttons also drops
                    // the line.
                    steps.AddComponentParameter(68, "HasLine", HasButtons);
                    steps.AddComponentParameter(69, "CurrentStep", CurrentStep);
                    steps.AddComponentParameter(70, "OnStepClick", EventCallback.Factory.Create<WizardStepModel>(this, OnStepClick));
                    steps.AddComponentParameter(71, "Steps", Steps);
                    steps.CloseComponent();
                }));
                items.CloseComponent();
                items.AddMarkupContent(72, "\n");
                items.OpenComponent<DxGridLayoutItem>(73);
                items.AddComponentParameter(74, "CssClass", "DetailViewSeparatorColumn");
                items.AddComponentParameter(75, "Row", 0);
                items.AddComponentParameter(76, "Column", 1);
                items.AddComponentParameter(77, "ColumnSpan", 1);
                // An empty div whose look comes only from the DetailViewSeparatorColumn class.
                items.AddAttribute(78, "Template", (RenderFragment)(separator => separator.AddMarkupContent(79, "<div></div>")));
                items.CloseComponent();
                items.AddMarkupContent(80, "\n");
                items.OpenComponent<DxGridLayoutItem>(81);
                items.AddComponentParameter(82, "Row", 0);
                items.AddComponentParameter(83, "Column", 2);
                items.AddComponentParameter(84, "ColumnSpan", 1);
                items.AddAttribute(85, "Template", (RenderFragment)BuildWorkspace);
                items.CloseComponent();
                // The number resumes at 110 because 86 to 109 are used inside BuildWorkspace.
                items.AddMarkupContent(110, "\n");
                items.OpenComponent<DxGridLayoutItem>(111);
                items.AddComponentParameter(112, "CssClass", "DetailViewSeparatorColumn");
                items.AddComponentParameter(113, "Row", 0);
                items.AddComponentParameter(114, "Column", 3);
                items.AddComponentParameter(115, "ColumnSpan", 1);
                items.AddAttribute(116, "Template", (RenderFragment)(separator => separator.AddMarkupContent(117, "<div></div>")));
                items.CloseComponent();
                items.AddMarkupContent(118, "\n");
                items.OpenComponent<DxGridLayoutItem>(119);
                items.AddComponentParameter(120, "Row", 0);
                items.AddComponentParameter(121, "Column", 4);
                items.AddComponentParameter(122, "ColumnSpan", 1);
                items.AddAttribute(123, "Template", (RenderFragment)(preview =>
                {
                    // The preview fragment is wrapped in a plain div inside its grid cell.
                    preview.OpenElement(124, "div");
                    preview.AddContent(125, Preview);
                    preview.CloseElement();
                }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildWorkspace(RenderTreeBuilder builder)
        {
            builder.OpenElement(86, "div");
            // Inside this padded div, in order: the title, the Workspace fragment, then the form
            // layout with the buttons.
            builder.AddAttribute(87, "class", "p-4");
            builder.OpenElement(88, "h3");
            builder.AddAttribute(89, "class", "wizard-title");
            builder.AddContent(90, Title);
            builder.CloseElement();
            builder.AddMarkupContent(91, "\n");
            builder.OpenElement(92, "div");
            builder.AddAttribute(93, "class", "p-1");
            builder.AddContent(94, Workspace);
            builder.CloseElement();
            builder.AddMarkupContent(95, "\n");
            builder.OpenComponent<DxFormLayout>(96);
            builder.AddComponentParameter(97, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(98, "CssClass", "w-100");
            builder.AddAttribute(99, "ChildContent", (RenderFragment)(form =>
            {
                // Buttons need both CurrentStep and Steps to work out the position. If either is
                // missing, or HasButtons is false, the form layout stays empty.
                if (HasButtons && CurrentStep != null && Steps != null)
                {
                    // The position found here drives both the Next label and whether Back is
                    // offered.
                    int stepIndex = CurrentStep.GetStepIndex(Steps);
                    form.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics.WizardButtons>(100);
                    form.AddComponentParameter(101, "HandleNext", EventCallback.Factory.Create(this, HandleNext));
                    form.AddComponentParameter(102, "HandlePrev", EventCallback.Factory.Create(this, HandlePrev));
                    form.AddComponentParameter(103, "HandleCancel", EventCallback.Factory.Create(this, HandleCancel));
                    form.AddComponentParameter(104, "PrevButtonText", PrevButtonText);
                    form.AddComponentParameter(105, "FormId", FormId);
                    form.AddComponentParameter(106, "PrevButtonIcon", PrevButtonIcon);
                    // With 3 steps, index 0 or 1 gives "Avanti"; index 2 fails 2 < 2 and gives
                    // "Fine", so the last step shows a finish label.
                    form.AddComponentParameter(107, "NextButtonText", stepIndex < Steps.Count() - 1 ? "Avanti" : "Fine");
                    // Back is hidden only at index 0, so the first step cannot go back.
                    form.AddComponentParameter(108, "HasPrev", stepIndex != 0);
                    // Cancel is offered on every step whenever the buttons are shown.
                    form.AddComponentParameter(109, "HasCancel", true);
                    form.CloseComponent();
                }
            }));
            builder.CloseComponent();
            // Closes the padded div opened at the start of BuildWorkspace, after the form layout.
            builder.CloseElement();
        }

        #endregion

    }



}
