/*
 * Simple citizen search input: four typed filters for residence, sex, civil status and being
 * alive, plus a DatiConosciuti free text string.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class CittadinoAnagrafeFiltroSimpleDTO : BaseDTO {
        public FiltroResidenza Residenza { get; set; }
        public FiltroSesso Sesso { get; set; }
        public FiltroStatoCivile FiltroStatoCivile { get; set; }
        public FiltroInVita InVita { get; set; }
        public string DatiConosciuti { get; set; }
    }
}
