/*
 * Row holding a registro Codice with its Anno and UltimoNr counter, both plain ints.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Registri_ANSC
{
    public class RegistroANSCRowDTO : BaseDTO
    {
        public string Codice { get; set; }

        public int Anno { get; set; }

        public int UltimoNr { get; set; }
    }
}
