/*
 * Ties a BaseAttiDTO header to a household by IDNucleo and to an AreaCircolazioneDefinizioneDTO
 * passed in ACD.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class AreaCircolazioneRequestDTO: BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }
        public int IDNucleo { get; set; }
        public AreaCircolazioneDefinizioneDTO ACD { get; set; }
    }
}
