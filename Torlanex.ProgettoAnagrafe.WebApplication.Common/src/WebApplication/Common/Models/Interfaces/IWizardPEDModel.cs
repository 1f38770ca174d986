/*
 * Contract for a wizard with an ordered list of WizardStepModel steps and one current step. It can
 * jump to a step, add or remove a step, and reset.
 */
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces
{
    public interface IWizardPEDModel
    {
        List<WizardStepModel> Steps { get; }
        WizardStepModel CurrentStep { get; }
        void GoToStep(int stepNumber);
        void AddStep(WizardStepModel step);
        void RemoveStep(int index);
        void Reset();
    }
}
