/*
 * Wizard step that holds whether the act is secret and, on submit, hands that choice to the parent
 * through OnForward.
 */
using Microsoft.AspNetCore.Components;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC.Models;
using DevExpress.Blazor;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC.WizardSteps
{
    public partial class AltriDatiDellAtto : ComponentBase
    {
        [Parameter]
        public string FormId { get; set; } = null!;

        [Parameter]
        public EventCallback<bool?> OnForward { get; set; }

        /// <summary>
        /// Starts as null, so submitting without a choice forwards null rather than false.
        /// </summary>
        bool? AttoSecretato { get; set; } = null;

        public async Task OnSubmit()
        {
            await OnForward.InvokeAsync(AttoSecretato);
        }
    }
}
