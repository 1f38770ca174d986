/*
 * Describes a person as entered on a civil-status act: identity, sex, birth date and place,
 * residence and AIRE municipality codes, citizenship and civil status. Cognome, Nome and
 * Cittadinanza carry [Required], so validation fails with the Italian message when any of them is
 * null, empty or whitespace.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class CittadinoAttiStatoCivileDTO: BaseDTO
    {
        public int ID { get; set; }

        public int IDAtto { get; set; }

        public int IDCittadinoStatoCivile { get; set; }

        [Required(ErrorMessage = "Il campo è obbligatorio")]
        public string Cognome { get; set; }

        [Required(ErrorMessage = "Il campo è obbligatorio")]
        public string Nome { get; set; }

        public TipoSesso Sesso { get; set; }

        [Display(Name = "Data di Nascita")]
        public DateTime? NascitaData { get; set; }

        [Display(Name = "Comune di Nascita")]
        public int NascitaComune { get; set; }

        [Display(Name = "Comune di Residenza")]
        public int ResidenzaComune { get; set; }

        [Display(Name = "Comune di Iscrizione AIRE")]
        public int AIREIscrizioneComune { get; set; }

        [Display(Name = "Indirizzo")]
        public string ResidenzaIndirizzo { get; set; }

        [Required(ErrorMessage = "Il campo è obbligatorio")]
        public string Cittadinanza { get; set; }
        [Display(Name = "Stato Civile")]
        public string IDStatoCivileAnagrafico { get; set; }
        [Display(Name = "Validità Data Nascita")]
        public TipoData NascitaDataTipo { get; set; }
        [Display(Name = "Note sulla Data")]
        public string NascitaDataNote { get; set; }
    }
}
