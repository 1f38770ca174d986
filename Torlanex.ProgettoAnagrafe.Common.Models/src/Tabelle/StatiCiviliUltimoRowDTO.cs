/*
 * Reduced stato civile row: Codice, the three Dati flags and an int IdANPR, with no validation
 * attributes.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class StatiCiviliUltimoRowDTO : BaseDTO
    {
        public string Codice { get; set; }

        public bool DatiMatrimonio { get; set; }

        public bool DatiVedovanza { get; set; }

        public bool DatiDivorzio { get; set; }

        public int IdANPR { get; set; }
    }
}
