/*
 * Carries a report as raw bytes, null until set.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Report
{
    public class CreatePDFDTO : BaseDTO
    {
        public byte[] Report { get; set; }
    }
}
