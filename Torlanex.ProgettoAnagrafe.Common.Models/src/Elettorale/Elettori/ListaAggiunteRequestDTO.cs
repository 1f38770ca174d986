/*
 * Request to act on one citizen in a given list type, with two optional cancellation dates.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori
{
    public class ListaAggiunteRequestDTO : BaseDTO
    {
        /// <summary>
        /// Lista and IDCittadino are value types, so an omitted value arrives as the type's
        /// default: the enum's zero value, or 0 for the id.
        /// </summary>
        [Required(ErrorMessage = "Questo campo è obbligatorio!")]
        public TipoLista Lista { get; set; }
        [Required(ErrorMessage = "Questo campo è obbligatorio!")]
        public int IDCittadino { get; set; }
        public DateTime? CancellazioneDataEmigrazione { get; set; }
        public DateTime? CancellazioneDataFineListe { get; set; }
    }
}
