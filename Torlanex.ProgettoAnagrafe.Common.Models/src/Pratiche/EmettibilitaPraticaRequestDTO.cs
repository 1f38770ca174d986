/*
 * Arguments for an emettibilita check of one TipoPratiche for citizen IDCittadino, with the
 * conControlloCongruenza flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class EmettibilitaPraticaRequestDTO : BaseDTO
{
    public int IDCittadino { get; set; }
    public TipoPratiche Tipo { get; set; }
    public bool conControlloCongruenza { get; set; }
}
