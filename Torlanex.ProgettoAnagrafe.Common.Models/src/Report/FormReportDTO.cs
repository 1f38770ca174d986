/*
 * Identifies a report file by its TipoByForm kind, Posizione string and file name.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Report
{
    public class FormReportDTO : BaseDTO
    {
        public TipoByForm Tipo { get; set; }
        public string Posizione { get; set; }
        public string NomeFile { get; set; }
    }
}
