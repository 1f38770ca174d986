/*
 * Defines the seven steps of the ANSC act closing wizard, running from the attachment check
 * through the declarant and attestation signatures to the civil registry officer's subscription.
 * Only step 1 starts as Active; the rest start as Disabled.
 */
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC.Models
{
    /// <summary>
    /// Exposes the step list through a static class, so callers read it without creating an
    /// instance.
    /// </summary>
    public static class ChiusuraAttoANSCWizardStepModel
    {
        /// <summary>
        /// The field is static and not readonly, so every reader shares this one list and the same
        /// step objects, and any change to a step's StepState or to the list is visible to all
        /// later readers. StepNumber runs from 1 to 7 in list order, so index 0 holds step 1 and
        /// index 6 holds step 7.
        /// </summary>
        public static List<WizardStepModel> Steps = new List<WizardStepModel>()
        {
            new WizardStepModel { StepNumber = 1, StepState = WizardStepState.Active , Description = "Verifica Allegati", StepTitle = "Verifica Allegati"},
            new WizardStepModel { StepNumber = 2, StepState = WizardStepState.Disabled , Description = "Altri Dati dell'Atto", StepTitle = "Altri Dati dell'Atto" },
            new WizardStepModel { StepNumber = 3, StepState = WizardStepState.Disabled , Description = "Controlli di Validità", StepTitle = "Controlli di Validità"},
            new WizardStepModel { StepNumber = 4, StepState = WizardStepState.Disabled , Description = "Anteprima Atto", StepTitle = "Anteprima Atto"},
            new WizardStepModel { StepNumber = 5, StepState = WizardStepState.Disabled , Description = "Firma del Dichiarante", StepTitle = "Firma del Dichiarante" },
            new WizardStepModel { StepNumber = 6, StepState = WizardStepState.Disabled, Description = "Firma dell'Attestazione", StepTitle = "Firma dell'Attestazione"},
            new WizardStepModel { StepNumber = 7, StepState = WizardStepState.Disabled , Description = "Sottoscrizione Ufficiale di Stato Civile", StepTitle = "Sottoscrizione Ufficiale di Stato Civile"},
        };
    }
}
