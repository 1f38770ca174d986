/*
 * Shows the print wizard for the report kind given in the URL, or a centered notice when none is
 * defined. Each time the route parameter is set, OnParametersSetAsync casts it to ReportXPath,
 * fetches the report menu wrapper and sets visibility by whether its TagName is null.
 * BuildRenderTree then renders either PrintWizard, with that wrapper and a close callback that
 * returns to the root page, or the notice.
 */
using DevExpress.XtraReports.UI;

using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Report.ReportXML;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Wizard.Implementazioni.PrintWizard;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages
{
    [Route("/PrintWizard/{Tipo:int}")]
    public class PrintWizardPage : ComponentBase
    {
        [Inject]
        public RestAPI Apis { get; set; }

        [Inject]
        public NavigationManager NavManager { get; set; }


        [Parameter]
        public int Tipo { get; set; }
        protected bool isWizardVisible { get; set; } = false;
        protected ReportXPath _Tipo { get; set; }

        protected string NoPrintText { get; set; } = "";

        protected WrapperXML Wrapper { get; set; } = new WrapperXML();

        protected override async Task OnParametersSetAsync()
        {
            _Tipo = (ReportXPath)Tipo;
            // Personalizzati is interpolated from a bool, so the query carries the text False.
            Wrapper = await Apis.Get<WrapperXML>($"api/Report/ReportMenu?Tipo={Tipo}&Personalizzati={false}");

            if (Wrapper.TagName != null)
            {
                isWizardVisible = true;
            }
            else
            {
                isWizardVisible = false;
                NoPrintText = "Nessuna Stampa Definita";
            }

        }

        protected void OnClose()
        {
            NavManager.NavigateTo("/", false, false);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (isWizardVisible)
            {
                builder.OpenComponent<PrintWizard>(0);
                builder.AddComponentParameter(1, "Modulo", TipoModulo.Anagrafe);
                builder.AddComponentParameter(2, "Tipo", _Tipo);
                // Created with this page as receiver, so the page re-renders after OnClose runs.
                builder.AddComponentParameter(3, "Close", EventCallback.Factory.Create(this, OnClose));
                builder.AddComponentParameter(4, "Wrapper", Wrapper);
                builder.CloseComponent();
                return;
            }

            // Also shown before the first fetch completes, while NoPrintText is still empty, which
            // gives an empty heading.
            builder.OpenElement(5, "h3");
            builder.AddAttribute(6, "class", "text-center mt-5");
            builder.AddContent(7, NoPrintText);
            builder.CloseElement();
        }

    }
}
