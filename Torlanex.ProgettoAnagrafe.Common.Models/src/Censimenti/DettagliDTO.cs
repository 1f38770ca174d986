/*
 * Describes where a citizen and household sit: the circulation-area name, the house number and its
 * parts, the residence type and description, and a kinship code.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Censimenti;
public class DettagliDTO : BaseDTO
{
    public int IDCittadino { get; set; }
    public int IDNucleo { get; set; }
    public string? AreaCircolazione { get; set; }
    public int Civico { get; set; }
    public string? Barrato { get; set; }
    public string? Scala { get; set; }
    public string? Piano { get; set; }
    public string? CivicoInterno { get; set; }
    public TipologiaResidenza ResidenzaTipologia { get; set; }
    public string? ResidenzaDescrizione { get; set; }
    /// <summary>
    /// A plain int rather than an enum, so any integer is accepted with no range check here.
    /// </summary>
    public int RelazioneParentela { get; set; }
}
