/*
 * Flat row of identity, birth and citizenship fields. Its strings start null through null!, and
 * NascitaData is non-nullable.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini
{
    /// <summary>
    /// DTO per i cittadini stranieri diciottenni
    /// </summary>
    public class CittadiniStranieriDiciottenniRowDTO : BaseDTO
    {
        public int Codice { get; set; }
        public string Cognome { get; set; } = null!;
        public string Nome { get; set; } = null!;
        public string Sesso { get; set; } = null!;
        [Display(Name = "Nascita Data")]
        public DateTime NascitaData { get; set; }

        /// <summary>
        /// Nullable, unlike NascitaData, so a row without this date carries null rather than
        /// DateTime.MinValue.
        /// </summary>
        [Display(Name = "Diciotenne il")]
        public DateTime? Diciottenneil { get; set; }

        [Display(Name = "Cittadino Stato Civile")]
        public int CittadinoStatoCivile { get; set; }
        public string Cittadinanza { get; set; } = null!;

        [Display(Name = "Cittadinanza Descrizione")]
        public string CittadinanzaDescrizione { get; set; } = null!;
        [Display(Name = "Codice Fiscale")]
        public string CodiceFiscale { get; set; } = null!;
        [Display(Name = "Comune Nascita")]
        public string ComuneNascita { get; set; } = null!;
        public string Indirizzo { get; set; } = null!;
    }
}
