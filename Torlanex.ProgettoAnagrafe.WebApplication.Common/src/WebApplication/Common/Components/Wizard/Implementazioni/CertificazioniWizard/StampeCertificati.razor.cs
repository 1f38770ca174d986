/*
 * Fetches the certificate reports for the type ids in Reports, resolves each report's options into
 * viewer parameters, and renders one tab per report with an embedded report viewer, followed by a
 * form whose valid submission raises OnForward. OnInitializedAsync makes one ReportsByIdTipi call,
 * then one GetOptions call per returned row, and stores each row with its ReportRequestDTO in
 * Tabs. BuildRenderTree only reads Tabs, so the tabs show up on the render Blazor performs once
 * initialization completes.
 */
using DevExpress.Blazor;
using DevExpress.Blazor.Reporting.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Stampe;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Stampe;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Stampe;
using Microsoft.AspNetCore.Components;
using System.Timers;
using System.Collections.Generic;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard.Implementazioni;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Certificazione;
using Torlanex.ProgettoAnagrafe.Common.Models.Documenti;
using DevExpress.XtraReports.Parameters;
using Newtonsoft.Json;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;
using Microsoft.AspNetCore.Components.Forms;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Wizard.Implementazioni.CertificazioniWizard
{
    public class StampeCertificati : ComponentBase
    {
        /// <summary>
        /// Used for both POST endpoints during initialization.
        /// </summary>
        [Inject] public RestAPI Apis { set; get; }

        /// <summary>
        /// Passed to the EditForm as its id attribute.
        /// </summary>
        [Parameter] public string FormId { get; set; } = string.Empty;
        [Parameter] public TipoDirettivaStampa TipoStampa { set; get; }
        [Parameter] public List<DatiCertificatoDTO> SelectedCertificati { set; get; } = new List<DatiCertificatoDTO>();
        /// <summary>
        /// Report type ids to load. An empty list skips every API call and leaves the tab strip
        /// empty.
        /// </summary>
        [Parameter] public List<int> Reports { set; get; } = new List<int>();
        [Parameter] public TipoModulo Modulo { set; get; }
        [Parameter] public string CittadinoName { set; get; } = string.Empty;
        /// <summary>
        /// Raised when the form below is submitted and passes validation.
        /// </summary>
        [Parameter] public EventCallback OnForward { set; get; }
        /// <summary>
        /// One entry per returned report row, in the order the API returns them.
        /// </summary>
        private List<ReportTab> Tabs { set; get; } = new List<ReportTab>();


        protected override async Task OnInitializedAsync()
        {

            if (Reports.Count > 0)
            {
                switch (TipoStampa)
                {
                    case TipoDirettivaStampa.STAMPA_DIRETTA: break;
                    case TipoDirettivaStampa.STAMPA_ANTEPRIMA: break;
                    case TipoDirettivaStampa.STAMPA_DIFFERITA: break;
                }
                ReportsByIdTipiRequestDTO request = new ReportsByIdTipiRequestDTO()
                {
                    IDTipi = Reports.ToArray(),
                    Tipo = TipoDocumento.Certificato,
                    Tutti = false,
                };

                var reports = await Apis.Post<ReportsByIdTipiRequestDTO, List<ReportsByIDTipoRowDTO>>("api/Documenti/ReportsByIdTipi", request);
                // Each GetOptions call is awaited before the next starts, so three reports cost
                // four sequential round trips.
                foreach (var report in reports) 
                {
                    var requestOptions=new GetOptionsRequestDTO()
                    {
                        XMLOptions= report.XMLOptions,
                    };
                    var repOptions = await (Apis!).Post<GetOptionsRequestDTO, DocumentoOptionsDTO>("api/Documenti/GetOptions", requestOptions);
                    // The options' parameter list is passed to the viewer unchanged.
                    List<ParameterDTO> parameters = repOptions.parametri;
                    var requestRep = new ReportRequestDTO()
                    {
                        ReportName = report.Report,
                        Parameters = parameters,
                        Filtro=report.Query,
                    };
                    // The row supplies the tab caption and the request supplies the viewer inputs.
                    Tabs.Add(new ReportTab
                    {
                        ReportRow = report,
                        Request = requestRep
                    });
                }

            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxTabs>(0);
            // Every tab reuses sequence numbers 2 to 12 because Blazor sequence numbers mark
            // source positions, not items. With no keys, tabs are matched by position when Tabs
            // changes.
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(tabsBuilder =>
            {
                foreach (var tab in Tabs)
                {
                    tabsBuilder.OpenComponent<DxTabPage>(2);
                    tabsBuilder.AddComponentParameter(3, "Text", tab.ReportRow.CertificatoDescrizione);
                    tabsBuilder.AddAttribute(4, "ChildContent", (RenderFragment)(pageBuilder =>
                    {
                        // Embedded inline rather than as a window, with its own title hidden
                        // because the tab caption already shows CertificatoDescrizione.
                        pageBuilder.OpenComponent<KRepViewComponent>(5);
                        pageBuilder.AddComponentParameter(6, "IsWindow", false);
                        pageBuilder.AddComponentParameter(7, "HasTitle", false);
                        pageBuilder.AddComponentParameter(8, "Modulo", Modulo);
                        pageBuilder.AddComponentParameter(9, "Title", tab.ReportRow.CertificatoDescrizione);
                        pageBuilder.AddComponentParameter(10, "ReportName", tab.Request.ReportName);
                        pageBuilder.AddComponentParameter(11, "Filtro", tab.Request.Filtro);
                        pageBuilder.AddComponentParameter(12, "Parameters", tab.Request.Parameters);
                        pageBuilder.CloseComponent();
                    }));
                    tabsBuilder.CloseComponent();
                }
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(13, "\n");
            builder.OpenComponent<EditForm>(14);
            builder.AddComponentParameter(15, "id", FormId);
            // The EditContext argument is ignored. Using this as the receiver makes this component
            // re-render after OnForward completes.
            builder.AddComponentParameter(16, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, () => OnForward.InvokeAsync()));
            // No validator components are added, so validation finds no messages and any
            // submission reaches OnValidSubmit.
            builder.AddComponentParameter(17, "Model", SelectedCertificati);
            builder.CloseComponent();
        }

    }
}
