/*
 * Holds two result shapes. One is a list of NucleiConosciutiDTO entries with two unit ids and a
 * numeric type; the other pairs a validation status with the ANPR reply object.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

public class ResponseDataDTO : BaseDTO
{
    public List<NucleiConosciutiDTO> NucleiConosciuti { get; set; }
    public int IDNucleoOriginale { get; set; }
    public int IDNucleoEsistente { get; set; }
    public int Tipo { get; set; }
}

public class ResponseDTO : BaseDTO
{
    public ValidationInfoDTO ValidationStatus { get; set; }
    public RispostaDTO ResultANPR { get; set; }
}
