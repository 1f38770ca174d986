/*
 * Arguments to insert one citizen's detail row in accertamento IDAccertamento: a Tipo code,
 * relationship and presence flags, profession id, workplace text and an optional note.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class PraticaInCorsoAccertamentoDettaglioDatiInsertArgsDTO : BaseDTO
{
    public int IDAccertamento { get; set; }
    public int IDCittadino { get; set; }
    public int Tipo { get; set; }
    public bool InParentela { get; set; }
    public int Professione { get; set; }
    public string LuogoLavoro { get; set; }
    public bool Presente { get; set; }
    public string? Note { get; set; }
}
