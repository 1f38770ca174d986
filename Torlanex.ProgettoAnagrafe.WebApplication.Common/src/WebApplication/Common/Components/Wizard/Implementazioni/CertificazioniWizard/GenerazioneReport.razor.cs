/*
 * Sends a batch of certificate-registry insert requests once, after the component first renders,
 * and shows a running report. Each request in RequestList is posted in order, counted as a success
 * or failure, and labelled with the Pratica of the SelectedCertificati entry whose Codice matches.
 * IDs returned by successful calls are collected in IDs, and the progress bar advances after every
 * call. When the loop ends, the report section is made visible.
 */
using BlazorBootstrap;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.RegistriCertificati;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard.Implementazioni;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Wizard.Implementazioni.CertificazioniWizard
{
    public partial class GenerazioneReport
    {
        #region Parameters

        [Inject] private Services.RestAPI Apis { get; set; }

        [Parameter]
        public List<RegistroCertificatoInsertDTO> RequestList { get; set; } = new();

        [Parameter]
        public List<DatiCertificatoDTO> SelectedCertificati { get; set; } = new();

        [Parameter]
        public string CittadinoName { get; set; }

        [Parameter]
        public EventCallback<List<int>> OnForward { get; set; }

        [Parameter]
        public string FormId { get; set; } = string.Empty;
        #endregion

        #region Fields

        private ProgressBar progressBar;
        private bool ReportIsVisible;
        /// <summary>
        /// Read before each request, so setting it stops the remaining posts but not one already
        /// awaiting a reply.
        /// </summary>
        private bool StopGenClicked { get; set; } = false;
        private int SuccessCount { get; set; } = 0;
        private int WarningCount { get; set; } = 0;
        private int FailureCount { get; set; } = 0;

        private List<string> SuccessReport = new List<string>();
        private List<string> ErrorReport = new List<string>();
        private List<string> WarningReport = new List<string>();
        private List<int> IDs = new List<int>();

        #endregion

        #region Ovverrides

        /// <summary>
        /// The work runs only when firstRender is true. The StateHasChanged calls below trigger
        /// later renders, and those skip the loop, so no request is sent twice.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                int i;
                for (i = 1; i <= RequestList.Count; i++)
                {
                    if (StopGenClicked) break;

                    var response = await Apis.Post<RegistroCertificatoInsertDTO, ResponseInfoDTO>("api/RegistriCertificati", this.RequestList[i - 1]);

                    if (response.Eseguito)
                    {
                        this.SuccessCount++;
                        // If no selected certificate matches, the success is still counted but
                        // nothing is added to the report.
                        string? successo = SelectedCertificati.FirstOrDefault(x => x.Codice == RequestList[i - 1].DatiCertificato.IDPraticaCertificazione)?.Pratica;
                        if (successo != null) SuccessReport.Add(successo);
                        // Appends every returned ID in response order.
                        for (int j = 0; j <= response.ReturnIntegerDimension.Length - 1; j++)
                        {
                            this.IDs.Add(response.ReturnIntegerDimension[j]);
                        }
                    }
                    else
                    {
                        this.FailureCount++;
                        string? errore = SelectedCertificati.FirstOrDefault(x => x.Codice == RequestList[i - 1].DatiCertificato.IDPraticaCertificazione)?.Pratica;
                        if (errore != null) ErrorReport.Add(errore);
                    }

                    // The loop index is 1-based and the division is done as a double. With 4
                    // requests, after the second one this gives 2/4.0*100 = 50, so the label reads
                    // "50%".
                    var index = (i / Convert.ToDouble(RequestList.Count)) * 100;
                    progressBar.SetLabel(((int)index).ToString() + "%");
                    progressBar.SetWidth((int)index);
                    StateHasChanged();
                }

                // This is also reached after a stop, so the report then shows partial counts.
                if (!ReportIsVisible)
                {
                    ReportIsVisible = true;
                    StateHasChanged();
                }
            }

            await base.OnAfterRenderAsync(firstRender);
        }
        #endregion
    }
}
