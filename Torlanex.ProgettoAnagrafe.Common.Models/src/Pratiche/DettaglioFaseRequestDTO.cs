/*
 * Request arguments for phase details: a Codice, the FasePratiche to look at and a
 * FiltroTipoDettagli filter.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class DettaglioFaseRequestDTO : BaseDTO
{
    public int Codice { get; set; }
    public FasePratiche Fase { get; set; }
    public FiltroTipoDettagli FiltroDettaglio { get; set; }
}
