using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Certificati;


/// <summary>
/// Checks the constraints of certificate Codice for a single citizen, evaluated at DataRiferimento.
/// For many citizens, use VerificaVincoliMassaRequestDTO.
/// </summary>
public class VerificaVincoliRequestDTO : BaseDTO
{
    /// <summary>
    ///  Codice Certificato
    /// </summary>
    /// <value></value>
    public int Codice { get; set; }

    /// <summary>
    ///  Codice Cittadino
    /// </summary>
    /// <value></value>
    public int Cittadino { get; set; }

    /// <summary>
    ///  Data di riferimento
    /// </summary>
    /// <value></value>
    public DateTime DataRiferimento { get; set; }
}
