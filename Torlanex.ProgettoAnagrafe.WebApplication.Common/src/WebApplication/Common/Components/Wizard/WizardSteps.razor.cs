/*
 * Renders a wizard's step bar: a title heading followed by one clickable div per entry in Steps,
 * each with CSS classes derived from its step number and state, an icon span and the step title. A
 * click on any step, disabled ones included, is passed to the parent through OnStepClick, and the
 * parent decides what happens.
 */
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Wizard
{
    public class WizardSteps : ComponentBase
    {
        [Parameter]
        public List<WizardStepModel> Steps { get; set; }
        [Parameter]
        public bool HasLine { get; set; }
        [Parameter]
        public WizardStepModel CurrentStep { get; set; }
        [Parameter]
        public EventCallback<WizardStepModel> OnStepClick { get; set; }
        [Parameter]
        public string Title { get; set; } = "";
        /// <summary>
        /// Forwards the clicked step to the parent's callback and awaits it.
        /// </summary>
        private async Task OnClick(WizardStepModel step)
        {
            await OnStepClick.InvokeAsync(step);
        }

        /// <summary>
        /// Steps must be set before rendering, since it is enumerated directly. Sequence numbers
        /// repeat on every loop pass; SetKey on the step number lets the diff match each div to its
        /// step, so step numbers must be distinct among siblings.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.OpenElement(1, "h3");
            builder.AddAttribute(2, "class", "wizard-title");
            builder.AddContent(3, Title);
            builder.CloseElement();
            foreach (var step in Steps)
            {
                // With HasLine and 4 steps, numbers 1 and 4 get "FirstLastStep" and 2 and 3 get
                // "MiddleStep"; without HasLine no line class is added.
                var lineClass = HasLine
                    ? (step.StepNumber == 1 || step.StepNumber == Steps.Count ? "FirstLastStep" : "MiddleStep")
                    : "";
                var stateClass = step.StepState == WizardStepState.Disabled ? "DisabledStep" : "";

                builder.OpenElement(4, "div");
                // The onclick handler is attached to every step regardless of StepState;
                // "DisabledStep" only changes the CSS.
                builder.AddAttribute(5, "onclick", new Func<Task>(() => OnClick(step)));
                builder.AddAttribute(6, "class", "SingleStep " + lineClass + " " + stateClass);
                builder.SetKey(step.StepNumber);
                // The extra empty leading span is added only when the step number is 0 or one less
                // than the step count.
                if (step.StepNumber == 0 || step.StepNumber == Steps.Count - 1)
                {
                    builder.AddMarkupContent(7, "<span></span>");
                }
                builder.AddMarkupContent(8, "<span class=\"galvitra-button wizard_step_solid step-button\"></span>");
                builder.OpenElement(9, "span");
                builder.AddAttribute(10, "class", "stepText");
                builder.AddContent(11, step.StepTitle);
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
        }
    }
}
