/*
 * Defines the four steps of a citizen search wizard: search in ANPR, choose a result, compare,
 * then citizen data. Step 1 starts Active and the rest start Disabled. Because Steps is a static
 * field, the list and its step objects are a single shared instance, so state set through a wizard
 * model built on it can be seen wherever Steps is read.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard.Implementazioni
{
    public static class CittadinoSearchWizard
    {
        public static List<WizardStepModel> Steps = new()
        {
            new() { StepNumber = 1, StepState = Enums.WizardStepState.Active, Description = "Ricerca del Cittadino in ANPR", StepTitle = "Ricerca" },
            new() { StepNumber = 2, StepState = Enums.WizardStepState.Disabled, Description = "La ricerca ha restituito i seguenti cittadini", StepTitle = "Scegli cittadino" },
            new() { StepNumber = 3, StepState = Enums.WizardStepState.Disabled, Description = "Confronto Cittadino", StepTitle = "Confronto" },
            new() { StepNumber = 4, StepState = Enums.WizardStepState.Disabled, Description = "Dati Cittadino", StepTitle = "Dati Cittadino" },
        };
    }
}
