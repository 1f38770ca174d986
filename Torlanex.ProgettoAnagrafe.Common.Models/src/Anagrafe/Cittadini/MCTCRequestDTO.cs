/*
 * Groups a citizen id with a PatenteDTO and a VeicoliDTO from the Tabelle models, plus three bool
 * flags that are all false unless set.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;

public class MCTCRequestDTO : BaseDTO {
    public int IDCittadino { get; set; }
    public PatenteDTO Patente { get; set; }
    public VeicoliDTO Veicoli { get; set; }
    public bool PossessoPatente { get; set; }
    public bool PossessoAutoveicoli { get; set; }
    public bool flANPR { get; set; }
}
