using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

/// <summary>
/// Update arguments for one citizen in an accertamento: kinship flag, profession code, workplace,
/// presence flag and notes.
/// </summary>
public class PratichaInCorsoAccertamentoDettaglioUpdateArgsDTO : BaseDTO
{
    public int IDCittadino { get; set; }
    public bool InParentela { get; set; }
    public int Professione { get; set; }
    public string LuogoLavoro { get; set; }
    public bool Presente { get; set; }
    public string Note { get; set; }
}
