/*
 * Pairs a report name with the report's bytes, on top of BaseDTO.
 */
using Torlanex.Core.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Models
{
    public class XtraReportRequestDTO : BaseDTO
    {
        public string ReportName { get; set; }
        public byte[] Report { get; set; }
    }
}
