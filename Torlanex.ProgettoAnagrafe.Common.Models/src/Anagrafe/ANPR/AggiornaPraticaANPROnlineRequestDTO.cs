/*
 * Bundles a change of state for an online request: its numeric code, the target state, a reason
 * value and optional free-text notes.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

public class AggiornaPraticaANPROnlineRequestDTO : BaseDTO
{
    public int CodiceRichiesta { get; set; }
    public TipoCambioStatoRichiesta StatoRichiesta { get; set; }
    public TipoMotivoIrricevibilita Motivo { get; set; }
    public string? Note { get; set; }
}
