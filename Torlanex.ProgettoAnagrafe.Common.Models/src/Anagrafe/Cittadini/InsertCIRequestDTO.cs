/*
 * Request carrying only the integer IDCittadino, which reads 0 if unset.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;

public class InsertCIRequestDTO : BaseDTO {
    public int IDCittadino { get; set; }
}
