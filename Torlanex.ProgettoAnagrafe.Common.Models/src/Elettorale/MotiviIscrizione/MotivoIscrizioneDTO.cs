/*
 * Edit form of one enrollment reason, with the same fields as the row form but stricter checks on
 * the text.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.MotiviIscrizione
{
    public class MotivoIscrizioneDTO : BaseDTO
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only text. MaxLength then rejects anything
        /// over two characters, so "ABC" fails.
        /// </summary>
        [Required(ErrorMessage = "Questo campo è richiesto")]
        [MaxLength(2, ErrorMessage = "Inserire massimo due caratteri")]
        public string Codice { get; set; }

        [Required(ErrorMessage = "Questo campo è richiesto")]
        public string Descrizione { get; set; }

        public bool Semestrale { get; set; }

        public bool DinamicaI { get; set; }

        public bool DinamicaII { get; set; }

        public bool Art40 { get; set; }
    }
}
