/*
 * Response listing report names as plain strings; the list is null until set.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Collections.Generic;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Report
{
    public class ByFormReportsResponseDTO : BaseDTO
    {
        public List<string> ReportList { get; set; }
    }
}
