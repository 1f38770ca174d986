/*
 * Holds one archived text entry with a type, an integer key, a short description and the text
 * body, with validation attributes on both strings.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ArchivioTestiDTO : BaseDTO
    {
        #region Proprietà
        public TipoTesto Tipo { get; set; }

        [Key]
        public int ID { get; set; } //int

        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        [MaxLength(50)]
        public string Descrizione { get; set; } //varchar(50)

        /// <summary>
        /// MaxLength of int.MaxValue sets no practical cap on length, so in effect only the
        /// Required check can fail here.
        /// </summary>
        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        [MaxLength(int.MaxValue)]
        public string Testo { get; set; } //text 
        #endregion
    }
}
