/*
 * Bundles five enum filters for a citizen search: temporary, AIRE, resident, sex and deceased. An
 * unset filter holds its enum's zero value.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels
{
    public class RicercaCittadinoVincoli
    {
        public TipoTemporaneo FiltroTemporaneo { get; set; }
        public TipoAIRE FiltroAIRE { get; set; }
        public TipoResidente FiltroResidente { get; set; }
        public TipoSesso FiltroSesso { get; set; }
        public TipoDeceduto FiltroDeceduto { get; set; }
    }
}
