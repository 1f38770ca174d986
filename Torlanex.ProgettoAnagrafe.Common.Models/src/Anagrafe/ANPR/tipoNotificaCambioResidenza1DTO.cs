using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR
{
    /// <summary>
    /// Body of an N015 notification; it has no fields of its own beyond tipoNotificaCambioResidenzaDTO.
    /// </summary>
    public class tipoNotificaCambioResidenza1DTO : tipoNotificaCambioResidenzaDTO
    {
    }
}
