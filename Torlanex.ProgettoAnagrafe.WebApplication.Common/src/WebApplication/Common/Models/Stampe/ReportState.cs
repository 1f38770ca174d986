/*
 * Keeps a DevExpress XtraReport together with its request and response DTOs, so the three can be
 * passed around as one object.
 */
using DevExpress.XtraReports.UI;
using Torlanex.ProgettoAnagrafe.WizardCore.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Models;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Stampe;

public class ReportState
{
    public XtraReport Report { get; set; }

    public ReportResponseDTO ReportResponse { get; set; }

    public ReportRequestDTO ReportRequest { get; set; }
}
