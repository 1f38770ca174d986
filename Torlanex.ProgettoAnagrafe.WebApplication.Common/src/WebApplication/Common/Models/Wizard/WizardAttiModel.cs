/*
 * Tracks progress through a list of wizard steps, keeping CurrentStep and each step's StepState in
 * line with each other. The constructors keep the caller's list reference, so state changes and
 * added or removed steps are visible to every other holder of that list.
 */
using System.Collections.Generic;
using System.Linq;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard
{
    public class WizardAttiModel: Interfaces.IWizardPEDModel
    {
        public List<WizardStepModel> Steps { get; private set; }

        public WizardStepModel CurrentStep { get; private set; }


        public WizardAttiModel(List<WizardStepModel> steps)
        {
            this.Steps = steps;
            // Throws on an empty list. The first element becomes current but its StepState is not
            // changed.
            this.CurrentStep = steps[0];
        }


        public WizardAttiModel(List<WizardStepModel> steps, WizardStepModel currentStep)
        {
            this.Steps = steps;
            this.CurrentStep = currentStep;
        }


        public void GoToStep(int stepNumber)
        {
            // An unknown step number gives null here, and the next line then throws.
            this.CurrentStep = this
                .Steps
                .FirstOrDefault(s => s.StepNumber == stepNumber);

            this.CurrentStep.StepState = Enums.WizardStepState.Active;

            // Only earlier steps are marked Completed; later steps keep their state. Going from
            // step 3 back to step 1 therefore leaves step 3 Active.
            foreach (var step in this.Steps)
            {
                if (step.StepNumber < this.CurrentStep.StepNumber)
                {
                    step.StepState = Enums.WizardStepState.Completed;
                }
            }
        }


        public void Reset()
        {
            foreach (var step in this.Steps)
            {
                step.StepState = Enums.WizardStepState.Disabled;
            }

            // Needs a step numbered 1; without one, CurrentStep becomes null and the next line
            // throws.
            this.CurrentStep = this
                .Steps
                .FirstOrDefault(s => s.StepNumber == 1);

            this.CurrentStep.StepState = Enums.WizardStepState.Active;
        }


        public void AddStep(WizardStepModel step)
        {
            this.Steps.Add(step);
        }

        
        public void RemoveStep(int stepNumber)
        {
            // Removes every step with this number, including duplicates. CurrentStep is not
            // updated and can still point to a removed step.
            this.Steps.RemoveAll(step => ((step.StepNumber == stepNumber)));
        }


    }
}
