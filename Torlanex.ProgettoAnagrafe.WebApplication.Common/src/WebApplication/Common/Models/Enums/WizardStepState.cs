namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums
{

    /// <summary>
    /// The 'WizardStepState'.
    /// It represents the state of a wizard step.
    /// </summary>
    public enum WizardStepState
    {
        Active,
        Completed,
        Disabled
    }
}
