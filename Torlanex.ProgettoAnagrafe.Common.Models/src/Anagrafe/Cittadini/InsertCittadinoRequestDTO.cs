/*
 * Wraps a SchemaCittadinoDTO together with two bool options, Simple and GestisciDatiMatrimonio,
 * which are both false unless set.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;

public class InsertCittadinoRequestDTO : BaseDTO {
    public SchemaCittadinoDTO DatiNuovoCittadino { get; set; }
    public bool Simple { get; set; }
    public bool GestisciDatiMatrimonio { get; set; }
}
