/*
 * One row describing a stored report: code, folder, report name and last change.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Report
{
    public class ReportDSRowDTO : BaseDTO
    {
        public string Codice { get; set; }
        public string Cartella { get; set; }
        public string Report { get; set; }
        /// <summary>
        /// UltimaModifica is text, not a DateTime, so it sorts and compares as a string.
        /// </summary>
        [Display(Name = "Ultima Modifica")]
        public string UltimaModifica { get; set; }
    }
}
