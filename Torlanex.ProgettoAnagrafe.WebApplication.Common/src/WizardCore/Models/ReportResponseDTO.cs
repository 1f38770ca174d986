/*
 * Serializable carrier for a generated report: report and layout bytes, a DataSet with its schema
 * as a string, script source, text, name, layout XML and an EnteUtilizzatoreReportDTO. Every
 * member starts as an empty array, an empty string or a new object, so a freshly created instance
 * has no null members.
 */
using Torlanex.Core.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Data;

namespace Torlanex.ProgettoAnagrafe.WizardCore.Models
{
    public class ReportResponseDTO : SerializableClass
    {
        public byte[] ReportStream { get; set; } = Array.Empty<byte>();

        public byte[] ReportLayoutStream { get; set; } = Array.Empty<byte>();

        public DataSet ReportDataSet { get; set; } = new DataSet();

        public string ReportDataSetSchema { get; set; } = "";

        public string ReportScriptSource { get; set; } = "";

        public string ReportString { get; set; } = "";

        public string ReportName { get; set; } = "";

        public byte[] LayoutXML { get; set; } = Array.Empty<byte>();
        public EnteUtilizzatoreReportDTO EnteUtilizzatore { get; set; } = new EnteUtilizzatoreReportDTO();
    }
}
