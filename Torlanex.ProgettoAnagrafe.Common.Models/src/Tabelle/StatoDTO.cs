/*
 * Models a state for editing, where Codice and Denominazione are Required and the continent is a
 * nested ContinenteDTO. Gender-specific citizenship names, external codes, an ANPR ID and AIRE
 * voting data sit alongside them.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;

public class StatoDTO : BaseDTO
{

    [Display(Name = "Lingua Documenti")]
    public TipoLinguaReport LinguaReport { get; set; }
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    [Display(Name = "Codice")]
    public string Codice { get; set; }

    [Display(Name = "Denominazione")]
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public string Denominazione { get; set; }
    public string Cittadinanza_Generica { get; set; }
    public string Cittadinanza_Maschile { get; set; }
    public string Cittadinanza_Femminile { get; set; }
    public ContinenteDTO Continente { get; set; }
    public string CodiceMinisteroInterno { get; set; }
    public string CodiceISTAT_APR4 { get; set; }
    /// <summary>
    /// The ParameterCrud Value of 0 goes on a nullable int, as with Localita in
    /// AreaCircolazioneDTO.
    /// </summary>
    [Display(Name ="Territorio Estero")]
    [ParameterCrud(Value = 0)]
    public int? TerritorioEstero { get; set; }
    public string CodiceCatastale { get; set; }
    public string CodiceMCTC { get; set; }
    public string CodiceISO3166 { get; set; }
    public bool AccordoVotoAIRE { get; set; }
    /// <summary>
    /// Carries an empty-string ParameterCrud Value, matching CodiceTopografico in
    /// AreaCircolazioneDTO.
    /// </summary>
    [ParameterCrud(Value = "")]
    public string CircoscrizioneElettoraleAIRE { get; set; }
    public string CodiceCNT { get; set; }
    public int IdANPR { get; set; }
}
