/*
 * Records one field change: the field name, its old and new values as strings, and the kind of
 * change.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class ModelVariazioniDTO : BaseDTO
{
    public string NomeCampo { get; set; }
    public string VecchioValore { get; set; }
    public string NuovoValore { get; set; }
    public string TipoVariazione { get; set; }
}
