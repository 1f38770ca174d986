/*
 * One search result row with ids, name, birth date, sex, citizenship, archive type, CodiceFiscale
 * and ANSC id. Its strings start null through null!.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini
{
    /// <summary>
    /// DTO per la ricerca del cittadino per stato cilvile
    /// </summary>
    public class CittadiniRicercaStatoCivileRowDTO : BaseDTO
    {
        public int Codice { get; set; }
        public string Archivio { get; set; } = null!;
        [Display(Name = "ID Rif.")]
        public int IDRif { get; set; }
        public string Cognome { get; set; } = null!;
        public string Nome { get; set; } = null!;
        /// <summary>
        /// Non-nullable, so a row with no birth date shows DateTime.MinValue (0001-01-01).
        /// </summary>
        [Display(Name = "Data Nascita")]
        public DateTime DataNascita { get; set; }
        /// <summary>
        /// Sesso is a plain string in this row, while the search criteria type uses the TipoSesso
        /// enum.
        /// </summary>
        public string Sesso { get; set; } = null!;
        public string Cittadinanza { get; set; } = null!;
        [Display(Name = "Tipo Archivio")]
        public string TipoArchivio { get; set; } = null!;
        [Display(Name = "Codice Fiscale")]
        public string CodiceFiscale { get; set; } = null!;
        [Display(Name = "ID ANSC")]
        public string IDANSC { get; set; } = null!;
    }
}
