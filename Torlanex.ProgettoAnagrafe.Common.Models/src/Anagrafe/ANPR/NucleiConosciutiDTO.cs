/*
 * Describes one known household member as a row: a circulation-area code, identity and birth date,
 * civic address parts, residence type and description, old, current and new kinship values, the
 * current and new unit ids, the ANPR subject and origin municipality ids, the movement type and
 * the origin address. Every field is set on its own and none is derived from another.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

public class NucleiConosciutiDTO : BaseDTO
{
    public int AreaCircolazione_Codice { get; set; }
    public string Note { get; set; }
    public short Tipo { get; set; }
    public int IDCittadino { get; set; }
    public string Cognome { get; set; }
    public string Nome { get; set; }
    public DateTime NascitaData { get; set; }
    public string Civico { get; set; }
    public string Barrato { get; set; }
    public string Scala { get; set; }
    public string Piano { get; set; }
    public string CivicoInterno { get; set; }
    public short ResidenzaTipologia { get; set; }
    public string ResidenzaDescrizione { get; set; }
    public string RelazioneParentelaAttuale { get; set; }
    public string RelazioneParentelaNuova { get; set; }
    public int IDNucleoNuovo { get; set; }
    public int IDNucleoAttuale { get; set; }
    /// <summary>
    /// VecchiaRelazioneParentela and RelazioneParentelaVecchia are two distinct properties with no
    /// link between them. CodiceRelazioneParentelaVecchia is a separate int that is not kept in
    /// step with either one.
    /// </summary>
    public string VecchiaRelazioneParentela { get; set; }
    public string RelazioneParentelaVecchia { get; set; }
    public int CodiceRelazioneParentelaVecchia { get; set; }
    public int IdSchedaSoggettoANPR { get; set; }
    public int IdComuneANPRProvenienza { get; set; }
    public int TipoMovimento { get; set; }
    public string IndirizzoProvenienza { get; set; }
}
