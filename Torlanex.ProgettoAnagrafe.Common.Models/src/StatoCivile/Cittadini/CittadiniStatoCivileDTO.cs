/*
 * Edit form for a citizen record. It holds a required name, citizenship and sex; optional birth,
 * residence and AIRE data; a nested AttoDTO that is validated on its own; and an optional
 * CodiceFiscale and ANSC id.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini
{
    public class CittadiniStatoCivileDTO : BaseDTO
    {
        #region Proprietà
        [Display(Name = "Codice")]
        public int Codice { get; set; } //int

        /// <summary>
        /// Required rejects null and, by default, empty or whitespace strings, so the string.Empty
        /// default fails validation until a value is entered.
        /// </summary>
        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public string Cognome { get; set; } = string.Empty;

        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public string Nome { get; set; } = string.Empty;


        [Display(Name = "Id Cittadino")]
        public int? IDCittadino { get; set; }


        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        [Display(Name = "Cittadinanza")]
        public string Cittadinanza { get; set; } = string.Empty;


        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public TipoSesso Sesso { get; set; }

        [Display(Name = "Data Nascita")]
        public DateTime? NascitaData { get; set; } //datetime

        [Display(Name = "Comune di Nascita")]
        public int? NascitaComune { get; set; } //int

        [Display(Name = "Validità Data Nascita")]
        public TipoData NascitaDataTipo { get; set; }

        [Display(Name = "Note sulla Data")]
        public string? NascitaDataNote { get; set; } = null;

        [Display(Name = "Comune di Residenza")]
        public int? ResidenzaComune { get; set; } //int

        [Display(Name = "Indirizzo")]
        public string? ResidenzaIndirizzo { get; set; }

        /// <summary>
        /// ValidateComplexType asks an object-graph validator to check the AttoDTO's own
        /// annotations as well. When NascitaAtti is null, there is nothing nested to check.
        /// </summary>
        [ValidateComplexType]
        [Display(Name = "Atti di Nascita")]
        public AttoDTO? NascitaAtti { get; set; }

        [Display(Name = "Stato Civile")]
        public string? IDStatoCivileAnagrafico { get; set; }
        [Display(Name = "Comune Iscrizione AIRE")]
        public int? AIREIscrizioneComune { get; set; }
        /// <summary>
        /// MaxLength only caps the length at 16. Shorter values pass, and so does null.
        /// </summary>
        [MaxLength(16, ErrorMessage = "Il Codice Fiscale deve contenere massimo 16 caratteri")]
        [Display(Name = "Codice Fiscale")]
        public string? CodiceFiscale { get; set; }

        [Display(Name = "ID ANSC")]
        public string? IdAnsc { get; set; }
        #endregion
    }
}
