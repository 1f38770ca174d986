/*
 * One candidate row of an extraction: the nomination and albo progressive numbers, identity,
 * Codice, and the Sospeso and Estratto flags.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni 
{
    public class EstrazioneRowDTO : BaseDTO
    {
        /// <summary>
        /// ProgressivoNomina is an int here but a short in ScrutatoriRowDTO, so copying it across
        /// needs a cast.
        /// </summary>
        [Display(Name = "Progressivo Nomina")]
        public int ProgressivoNomina { get; set; }
        [Display(Name = "Progressivo Albo")]
        public int ProgressivoAlbo { get; set; }
        [MaxLength(70)]
        public string Cognome { get; set; }
        [MaxLength(70)]
        public string Nome { get; set; }
        [Display(Name = "Data Nascita")]
        public DateTime DataNascita { get; set; }
        public int Codice { get; set; }
        public bool Sospeso { get; set; }
        public bool Estratto { get; set; }
    }
}
