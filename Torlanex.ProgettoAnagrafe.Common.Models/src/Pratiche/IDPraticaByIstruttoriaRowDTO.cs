/*
 * Result row carrying a single IDPratica found by istruttoria.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class IDPraticaByIstruttoriaRowDTO : BaseDTO
{
    public int IDPratica { get; set; }
}
