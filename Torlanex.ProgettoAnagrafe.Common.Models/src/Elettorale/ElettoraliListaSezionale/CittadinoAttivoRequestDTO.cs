/*
 * Request holding a person ID, the QualsiasiLista flag and one TipoLista value in SingolaLista.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliListaSezionale;

public class CittadinoAttivoRequestDTO : BaseDTO
{
    public int IDCittadino { get; set; }
    public bool QualsiasiLista { get; set; }
    public TipoLista SingolaLista { get; set; }
}
