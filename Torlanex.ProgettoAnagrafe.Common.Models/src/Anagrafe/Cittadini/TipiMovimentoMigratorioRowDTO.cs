/*
 * Pairs a Tipo string with a Descrizione string. Tipo is text here, not the TipoMovimento enum
 * used in DatiMovimentoMigratorioDTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;

public class TipiMovimentoMigratorioRowDTO : BaseDTO {

    public string Tipo { get; set; }
    public string Descrizione { get; set; }
}
