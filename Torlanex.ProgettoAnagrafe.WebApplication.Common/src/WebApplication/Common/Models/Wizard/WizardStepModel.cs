/*
 * One wizard step: its number, state, texts and a control name. GetStepIndex looks up this exact
 * instance, because the class does not override Equals, and returns -1 when the instance is not in
 * the list.
 */
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard
{
    public class WizardStepModel
    {
        public int StepNumber { get; set; }

        public WizardStepState StepState { get; set; }

        public string Description { get; set; }

        public string StepTitle { get; set; }

        public string ControlName { get; set; } 


        public void UpdateStepState(WizardStepState state)
        {
            this.StepState = state;
        }


        public int GetStepIndex(List<WizardStepModel> steps)
        {
            return steps.IndexOf(this);
        }
    }
}
