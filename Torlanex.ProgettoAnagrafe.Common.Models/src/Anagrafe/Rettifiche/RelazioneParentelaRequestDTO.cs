/*
 * Carries a BaseAttiDTO header, the household IDNucleo and the new relation as an int.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class RelazioneParentelaRequestDTO : BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }

        public int IDNucleo { get; set; }
        public int NuovaRelazione { get; set; }
    }
}
