/*
 * Pairs a municipality row from the tables with a free-text address.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard.Implementazioni;

public class ResidenzaProvenienza
{
    public ComuniRowDTOFiltro Comune { get; set; }
    public string Indirizzo { get; set; }
}
