/*
 * One detail row of a pratica, per citizen: type, relationship, nucleo, address parts, residence
 * type and description, a NonDiRiferimento flag and a TipoGestioneCF code. Every field except the
 * last two is a string, including Cittadino and IDNucleo.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class PraticaDettagliRowDTO : BaseDTO
{
    public string Tipo { get; set; }
    public string Cittadino { get; set; }
    /// <summary>
    /// RelazioneParentela and IDNucleo are the only nullable strings.
    /// </summary>
    public string? RelazioneParentela { get; set; }
    public string? IDNucleo { get; set; }
    public string AreaCircolazione { get; set; }
    public string Civico { get; set; }
    public string Barrato { get; set; }
    public string Scala { get; set; }
    public string Piano { get; set; }
    public string CivicoInterno { get; set; }
    public string Note { get; set; }
    public string ResidenzaTipologia { get; set; }
    public string ResidenzaDescrizione { get; set; }
    public bool NonDiRiferimento { get; set; }
    public int TipoGestioneCF { get; set; }
}
