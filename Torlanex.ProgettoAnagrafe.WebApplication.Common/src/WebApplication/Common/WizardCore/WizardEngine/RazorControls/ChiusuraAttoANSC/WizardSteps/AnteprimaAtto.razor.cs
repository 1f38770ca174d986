/*
 * After its first render, this wizard step animates a progress bar in thirds and posts the current
 * act, with the wizard's OTP, to the ProcedimentoInCorsoANSC endpoint. It then opens the returned
 * preview through the TARI.openPDF JavaScript function, and the response sets the bar's final
 * label. All of this is guarded by firstRender, so it runs once per component instance.
 */
using Microsoft.AspNetCore.Components;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using BlazorBootstrap;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.JSInterop;
using System.Text.Json;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileProcedimenti;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC.WizardSteps
{
    public partial class AnteprimaAtto: ComponentBase
    {
        /// <summary>
        /// Blazor assigns component references during rendering, so this is usable only from the
        /// first OnAfterRenderAsync onward.
        /// </summary>
        private ProgressBar? _progressBar = null;

        [Inject]
        private IJSRuntime JsRuntime { get; set; } = null!;

        [Inject]
        private RestAPI Apis { get; set; } = null!;

        [Parameter]
        public AttoStatoCivileDTO Atto { get; set; } = new AttoStatoCivileDTO();

        [Parameter]
        public ChiusuraANSCWizardModel ChiusuraObj { get; set; } = new ChiusuraANSCWizardModel();

        [Parameter]
        public string FormId { get; set; } = null!;

        [Parameter]
        public EventCallback OnForward { get; set; }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // A fresh object exists before the try, so the finally block has something to
                // inspect even when the POST throws.
                ResponseInfoDTO attoPdf = new ResponseInfoDTO();
                try
                {
                    _progressBar!.SetLabel("0%");
                    _progressBar!.SetWidth(0);
                    StateHasChanged();
                    // Trace: i=1 waits one second and shows 33%; i=2 waits one second, shows 66%
                    // and calls the API; i=3 skips the wait and shows 99%. The finally block sets
                    // the last 100%.
                    for (int i = 1; i <= 3; ++i)
                    {
                        if(i != 3)
                            await Task.Delay(1000);
                        _progressBar!.SetLabel($"{i * 33}%");
                        _progressBar!.SetWidth(i * 33);
                        StateHasChanged();
                        if (i == 2)
                        {
                            ProcedimentoInCorsoANSCAnteprimaAttoDTO dtoParameter = new ProcedimentoInCorsoANSCAnteprimaAttoDTO()
                            {
                                PresaVisione = false,
                                AttoCorrente = Atto,
                                OtpCorrente = ChiusuraObj.OTPAnsc
                            };
                            attoPdf = await Apis.Post<ProcedimentoInCorsoANSCAnteprimaAttoDTO, ResponseInfoDTO>("api/AttiStatoCivile/ProcedimentoInCorsoANSC", dtoParameter);
                        }
                    }
                }
                catch(Exception ex)
                {

                }
                finally
                {

                    // Success needs a non-null response marked Eseguito with a ReturnCode;
                    // anything else shows the error label.
                    if (attoPdf is not null && attoPdf.Eseguito && attoPdf.ReturnCode is not null)
                    {
                        // An object-typed ReturnCode comes back from System.Text.Json as a
                        // JsonElement, and its string content goes to the script as the PDF data.
                        if(attoPdf.ReturnCode is JsonElement)
                        {
                            var tempCode = (JsonElement)attoPdf.ReturnCode!;
                            string code = tempCode.GetString()!;

                            await JsRuntime.InvokeVoidAsync("TARI.openPDF", code, "application/pdf");

                            _progressBar!.SetLabel("100% - Anteprima Generata");
                            _progressBar!.SetWidth(100);
                        }
                        else
                        {
                            _progressBar!.SetLabel("Impossibile Leggere il formato dell'Anteprima");
                            _progressBar!.SetWidth(100);
                        }
                    }
                    else
                    {
                        _progressBar!.SetLabel("Errore nella Generazione dell'Anteprima");
                        _progressBar!.SetWidth(100);
                    }

                    // The labels set above change this component's state, so a re-render is
                    // requested to show them.
                    StateHasChanged();
                }
                await base.OnAfterRenderAsync(firstRender);
            }

        }

    }
}
