/*
 * Binds a report table row to a report request DTO in one object.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Models;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Stampe;

public class ReportTab
{ 
    public ReportsByIDTipoRowDTO ReportRow { get; set; }

    public ReportRequestDTO Request { get; set; }
}
