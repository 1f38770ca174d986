/*
 * Describes a cancellation: the subject and family record ids, the kind of cancellation, a numeric
 * reason, the requested operation name and an operation id.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

public class DatiAnnulloDTO : BaseDTO
{
    public int idSchedaSoggetto { get; set; }
    public int idSchedaFamiglia { get; set; }
    public TipoAnnullo tipo { get; set; }
    public int motivo { get; set; }
    public string operazioneRichiesta { get; set; }
    public int idOperazioneComune { get; set; }
}
