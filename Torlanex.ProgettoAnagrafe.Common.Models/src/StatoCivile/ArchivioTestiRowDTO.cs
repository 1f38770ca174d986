/*
 * Row form of an archived text entry. It has the same description and text rules as the edit form,
 * but no type, and its key is named Codice.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ArchivioTestiRowDTO : BaseDTO
    {
        #region Proprietà
        /// <summary>
        /// Tagged with ParameterCrud Name "ID", the same name the edit form uses for its own key
        /// property.
        /// </summary>
        [Key]
        [ParameterCrud(Name = "ID")]
        public int Codice { get; set; } //int

        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        [MaxLength(50)]
        public string Descrizione { get; set; } //varchar(50)

        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        [MaxLength(int.MaxValue)]
        public string Testo { get; set; } //text 
        #endregion
    }
}
