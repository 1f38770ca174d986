/*
 * One row of a tessera listing: the holder's identity, NrTessera with its status text, the Valida
 * flag, the issue date and the Duplicato flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori
{
    public class ElettoriByTesseraRowDTO : BaseDTO
    {
        public int Codice { get; set; }
        /// <summary>
        /// Each MaxLength fails validation past its limit: 70 characters for the names, 1 for Sesso
        /// and 50 for StatusTessera.
        /// </summary>
        [MaxLength(70)]
        public string Cognome { get; set; }
        [MaxLength(70)]
        public string Nome { get; set; }
        [Display(Name = "Nascita Data")]
        public DateTime NascitaData { get; set; }
        [MaxLength(1)]
        public string Sesso { get; set; }
        [Display(Name = "Nr Tessera")]
        public int NrTessera { get; set; }
        [Display(Name = "Status Tessera")]
        [MaxLength(50)]
        public string StatusTessera { get; set; }
        public bool Valida { get; set; }
        [Display(Name = "Data Emissione")]
        public DateTime DataEmissione { get; set; }
        public bool Duplicato { get; set; }
    }
}
