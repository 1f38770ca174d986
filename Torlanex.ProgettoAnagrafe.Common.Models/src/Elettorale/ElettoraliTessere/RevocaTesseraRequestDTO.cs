/*
 * Request naming a tessera by an int number, with DataRevoca and a Motivo text.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;

public class RevocaTesseraRequestDTO : BaseDTO
{
    public int Tessera { get; set; }
    public DateTime DataRevoca { get; set; }
    public string Motivo { get; set; }
}
