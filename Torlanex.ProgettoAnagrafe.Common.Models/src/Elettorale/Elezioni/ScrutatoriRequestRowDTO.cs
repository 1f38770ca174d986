/*
 * Filter for the scrutineer rows of one election by StatoPersonaleAiSeggi, with an
 * EscludiRinunciatari switch.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class ScrutatoriRequestRowDTO : BaseDTO
    {
        public int IDElezione { get; set; }
        public StatoPersonaleAiSeggi Stato { get; set; }
        public bool EscludiRinunciatari { get; set; }
    }
}
