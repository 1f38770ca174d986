/*
 * Record keyed by ID that references IDListaGenerale and IDSezione and carries a
 * SezionaleProgressivo number; all four are plain ints.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliListaSezionale;

public class ElettoraleListaSezionaleDTO : BaseDTO
{
    public int IDListaGenerale { get; set; }
    public int IDSezione { get; set; }
    public int SezionaleProgressivo { get; set; }
    public int ID { get; set; }

}
