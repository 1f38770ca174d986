/*
 * Request to correct a section assignment: common act data in DatiBase, a Codice, and the
 * correction arguments in RettificaSezione.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Rettifiche
{
    public class RettificaAnagraficaSezioneRequestDTO : BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }
        public int Codice { get; set; }
        public RettificaSezioneArgsDTO RettificaSezione { get; set; }
    }
}
