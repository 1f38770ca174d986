/*
 * Settings record for the electoral module, made up mostly of string codes marked Required with
 * the message "Campo Obbligatorio". Alongside them are boolean switches, a
 * TipoNumerazioneFascicoli choice, an ANPR Ambiente value and a few optional strings. Required
 * with AllowEmptyStrings = false rejects null, empty and whitespace-only text, so " " fails just
 * like "". Fields without Required, such as UfficialeElettorale, may be left null.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraleParametri;

public class ElettoraleParametroDTO : BaseDTO
{
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string AlboGiudiciPopolariMotivoCancellazione65 { get; set; }
    /// <summary>
    /// Plain bool switches need no Required attribute: each is either true or false and defaults to
    /// false.
    /// </summary>
    public bool DinamicaIIIncludiDeceduti { get; set; }
    public bool DinamicaIIIncludiEmigrati { get; set; }
    public bool UsaAttribuzioneAutomaticaSezioneElettorale { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string EtichettePraticaCertificazione { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string AlbiScrutatoriMotivoIscrizioneDomanda { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string AlbiScrutatoriMotivoIscrizioneUfficio { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string IscrizioneListeAggiunte { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string CancellazioneListeAggiunte { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string CancellazioneListeAggiunteAcqCitt { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string TesserePraticaCertificazione { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string TessereComunitariPraticaCertificazione { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string IscrizioneAIRE { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string CancellazioneSospensione18 { get; set; }
    /// <summary>
    /// Unlike CancellazioneSospensione18 just above, this field has no Required attribute, so null
    /// or empty text passes.
    /// </summary>
    public string CancellazioneSospensione25 { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string IscrizioneAltriMotivi { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string IscrizioneOmessaIscrizione { get; set; }
    /// <summary>
    /// Four independent flags for the RettificaGeneralita parts NascitaLuogo, NascitaData, Nome and
    /// Cognome, which may be set in any combination.
    /// </summary>
    public bool RettificaGeneralitaNascitaLuogo { get; set; }
    public bool RettificaGeneralitaNascitaData { get; set; }
    public bool RettificaGeneralitaNome { get; set; }
    public bool RettificaGeneralitaCognome { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string CancellazioneErrataIscrizione { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public TipoNumerazioneFascicoli FascicoliNumerazione { get; set; }
    /// <summary>
    /// Each of the five TessereStatus fields holds its own required string, so Revoca,
    /// Annullamento, EmissioneAIRE, EmissioneResidenti and Caricamento must all be filled in.
    /// </summary>
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string TessereStatusRevoca { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string TessereStatusAnnullamento { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string TessereStatusEmissioneAIRE { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string TessereStatusEmissioneResidenti { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string TessereStatusCaricamento { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string CancellazioneRettificaGeneralita { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string IscrizioneRettificaGeneralita { get; set; }
    /// <summary>
    /// Commissione and UfficialeElettorale are both optional: the bool defaults to false and the
    /// string has no Required attribute.
    /// </summary>
    public bool Commissione { get; set; }
    public string UfficialeElettorale { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string CancellazioneSemestralePerditaDiritto { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string CancellazioneIrreperibilita { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string IscrizioneDaIrreperibilita { get; set; }
    public bool EstendiModificheAnagrafe { get; set; }
    public bool StampaTribunaleListe { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string IscrizioneMaggiorenni { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string IscrizioneImmigrazione { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string IscrizioneRiacquistoDiritti { get; set; }
    /// <summary>
    /// IscrizioneRiacquistoCittadinanza is the only Iscrizione field here without Required, so it
    /// may stay null or empty while CancellazionePerditaCittadinanza is required.
    /// </summary>
    public string IscrizioneRiacquistoCittadinanza { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string IscrizioneVariazioneCircoscrizione { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string CancellazioneDecesso { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string CancellazioneEmigrazione { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string CancellazionePerditaDiritti { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string CancellazionePerditaCittadinanza { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string CancellazioneVariazioneCircoscrizione { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string AlbiScrutatoriMotivoCancellazioneChiusuraElezione { get; set; }
    /// <summary>
    /// A nullable int with ParameterCrud 0 and no Required attribute, so leaving it unset keeps it
    /// null rather than 0.
    /// </summary>
    [ParameterCrud(Value = 0)]
    public int? CommissioneCircondariale { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string IscrizioneRipristinoAnagrafico { get; set; }
    [Required(AllowEmptyStrings = false, ErrorMessage = "Campo Obbligatorio")]
    public string CancellazioneAnnullamentoAnagrafico { get; set; }
    /// <summary>
    /// ANPRAmbiente holds an Ambiente enum value that defaults to 0 when unset, and the certificate
    /// field next to it is an optional string.
    /// </summary>
    public Ambiente ANPRAmbiente { get; set; }
    public string ANPRCertificatoCFOperatore { get; set; }
    /// <summary>
    /// The three InvioModello3D strings have no Required or length attribute, so any value,
    /// including null, passes validation.
    /// </summary>
    public string InvioModello3DUOMittente { get; set; }
    public string InvioModello3DUtente { get; set; }
    public string InvioModello3DVoceTitolario { get; set; }

}
