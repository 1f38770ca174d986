/*
 * An event place: an optional text plus Item, typed object, whose runtime type callers must test.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR
{
    public class tipoLuogoEventoDTO : BaseDTO
    {
        public string? luogoEccezionale { get; set; }

        public object? Item { get; set; }
    }
}
