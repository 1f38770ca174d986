/*
 * Links a citizen id to census number, section and sheet, all plain integers defaulting to zero.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini
{
    public class DatiCensimentoDTO : BaseDTO
    {
        public int IDCittadino { get; set; }

        public int Censimento { get; set; }

        public int Sezione { get; set; }

        public int Foglio { get; set; }
    }
}
