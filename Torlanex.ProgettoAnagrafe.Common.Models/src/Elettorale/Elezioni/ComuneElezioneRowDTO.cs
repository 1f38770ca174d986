/*
 * Holds a single municipality ID as a row tied to an election.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class ComuneElezioneRowDTO : BaseDTO
    {
        public int IDComune { get; set; }
    }
}
