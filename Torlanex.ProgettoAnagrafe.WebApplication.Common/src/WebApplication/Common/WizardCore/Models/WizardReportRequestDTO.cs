/*
 * Serializable pair of a raw byte buffer and the DataSet used by a wizard report.
 */
using Torlanex.Core.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Data;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Models
{
    public class WizardReportRequestDTO : SerializableClass
    {
        public byte[] Buffer { get; set; }

        public DataSet WizardDataSet { get; set; }
        
    }
}
