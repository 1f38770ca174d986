/*
 * Minimal record: an ID and its GeneraleProgressivo number, both non-nullable ints that default to
 * zero.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliListeGenerali;

public class ElettoraleListaGeneraleDTO : BaseDTO
{
    public int ID { get; set; }
    public int GeneraleProgressivo { get; set; }
}
