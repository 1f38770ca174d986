/*
 * Asks for the section an address belongs to, given a circulation area code, a house number and a
 * Barrato.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.PianoSezioni
{
    public class SezioneAppartenenzaRequestDTO : BaseDTO
    {
        public int CodiceAreaCircolazione { get; set; }
        public int Civico { get; set; }
        public string Barrato { get; set; }
    }
}
