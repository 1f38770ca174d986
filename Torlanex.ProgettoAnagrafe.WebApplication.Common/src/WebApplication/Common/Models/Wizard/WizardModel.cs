/*
 * Moves a current-step pointer over a caller-owned list of steps and sets each step's StepState as
 * it moves. The list is held by reference, not copied, so other holders see the changes.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard
{
    public class WizardModel: Interfaces.IWizardPEDModel
    {
        public List<WizardStepModel> Steps { get; private set; }

        public WizardStepModel CurrentStep { get; private set; }


        public WizardModel(List<WizardStepModel> steps)
        {
            this.Steps = steps;
            // An empty list throws here. The first step becomes current with its StepState left
            // unchanged.
            this.CurrentStep = steps[0];
        }


        public WizardModel(List<WizardStepModel> steps, WizardStepModel currentStep)
        {
            this.Steps = steps;
            this.CurrentStep = currentStep;
        }


        public void GoToStep(int stepNumber)
        {
            // FirstOrDefault returns null for a missing number, and setting the state on the next
            // line then throws.
            this.CurrentStep = this
                .Steps
                .FirstOrDefault(s => s.StepNumber == stepNumber);

            this.CurrentStep.StepState = Enums.WizardStepState.Active;

            // Steps numbered below the target become Completed; higher-numbered steps are not
            // touched. Moving from 4 to 2 keeps step 4 Active and step 3 Completed.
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

            // If no step is numbered 1, CurrentStep is null and the next line throws.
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
            // Deletes all steps that share this number without moving CurrentStep.
            this.Steps.RemoveAll(step => ((step.StepNumber == stepNumber)));
        }


    }
}
