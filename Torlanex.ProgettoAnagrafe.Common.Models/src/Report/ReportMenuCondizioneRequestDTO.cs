/*
 * Request carrying a ReportXPath type, the Personalizzati flag and an IDElezione that stays 0 when
 * unset.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Report
{
    public class ReportMenuCondizioneRequestDTO : BaseDTO
    {
        public ReportXPath Tipo { get; set; }
        public bool Personalizzati { get; set; }
        public int IDElezione { get; set; }
    }
}
