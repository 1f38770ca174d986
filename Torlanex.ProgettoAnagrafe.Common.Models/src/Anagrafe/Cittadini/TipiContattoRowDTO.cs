/*
 * Pairs a Codice string with its Descrizione text, both null until set.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;

public class TipiContattoRowDTO : BaseDTO {
    public string Codice { get; set; }
    public string Descrizione { get; set; }
}
