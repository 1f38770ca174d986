/*
 * One row of a verbale lookup: identity, the verbale's Data and Numero, the section id, the
 * sectional progressive number and a numeric Stato.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori
{
    public class ElettoriByVerbaleRowDTO : BaseDTO
    {
        public int Codice { get; set; }
        public string Tipo { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public string Sesso { get; set; }
        [Display(Name = "Nascita Data")]
        public DateTime NascitaData { get; set; }
        public DateTime Data { get; set; }
        public int Numero { get; set; }
        [Display(Name = "ID Sezione")]
        public int IDSezione { get; set; }
        [Display(Name = "Sezionale Progressivo")]
        public int SezionaleProgressivo { get; set; }
        /// <summary>
        /// Stato is a short code here, while ElettoriRowDTO carries its states as text.
        /// </summary>
        public short Stato { get; set; }
    }
}
