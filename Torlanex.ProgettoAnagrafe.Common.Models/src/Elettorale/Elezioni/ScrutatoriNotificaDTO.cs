/*
 * Protocol data for a scrutineer notice: the election id plus an optional protocol number and
 * date.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class ScrutatoriNotificaDTO : BaseDTO
    {
        public int IDElezione { get; set; }
        public int? NrProtocollo { get; set; }
        public DateTime? DataProtocollo { get; set; }
    }
}
