/*
 * Request pairing shared DatiBase with TitoloStudio and Professione, both plain ints.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class TitoloStudioProfessioneRequestDTO : BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }

        public int TitoloStudio { get; set; }
        public int Professione { get; set; }
    }
}
