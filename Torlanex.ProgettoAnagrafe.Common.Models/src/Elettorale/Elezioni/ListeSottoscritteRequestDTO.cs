/*
 * Filter for the subscriptions of one election: the list code, an optional Foglio and a
 * FiltroStatusSottoscrizione value.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class ListeSottoscritteRequestDTO : BaseDTO
    {
        public int IDElezione { get; set; }
        public string CodiceLista { get; set; }
        /// <summary>
        /// Foglio is a short? here, while the insert request uses int?.
        /// </summary>
        public short? Foglio { get; set; }
        public FiltroStatusSottoscrizione Filtro { get; set; }
    }
}
