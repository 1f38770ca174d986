/*
 * Response holding one flag, TransazioneEseguita, which stays false unless set.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{

    public class UpdateSezioniResponseDTO : BaseDTO
    {
        public bool TransazioneEseguita { get; set; }
    }
}
