/*
 * Identifies an act by TipoAtto, Nr, Parte, Serie, Ufficio and Anno, alongside its
 * IdAttoStatoCivile.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

public partial class KeyDTO : BaseDTO
{
    public TipoAtto Tipo { get; set; }
    public int Nr { get; set; }
    public string Parte { get; set; }
    public string Serie { get; set; }
    public string Ufficio { get; set; }
    public short Anno { get; set; }
    public int IdAttoStatoCivile { get; set; }
}
