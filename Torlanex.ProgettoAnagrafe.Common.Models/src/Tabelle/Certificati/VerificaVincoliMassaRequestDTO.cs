using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Certificati;


/// <summary>
/// Bulk version of VerificaVincoliRequestDTO. It checks the constraints of one certificate (Codice)
/// against every citizen code in Cittadini, all at the same DataRiferimento.
/// </summary>
public class VerificaVincoliMassaRequestDTO: BaseDTO
{
    /// <summary>
    /// Codice certificato
    /// </summary>
    /// <value></value>
    public int Codice { get; set;}

    /// <summary>
    /// Array di cittadini
    /// </summary>
    /// <value></value>
    public int[] Cittadini { get; set;}

    /// <summary>
    /// Data di riferimento
    /// </summary>
    /// <value></value>
    public DateTime DataRiferimento { get; set;}
}
