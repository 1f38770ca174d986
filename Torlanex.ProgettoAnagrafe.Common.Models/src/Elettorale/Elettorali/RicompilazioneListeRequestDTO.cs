/*
 * Request to recompile lists, checked through DataAnnotations.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class RicompilazioneListeRequestDTO : BaseDTO
    {
        public bool ListeSezionali { get; set; }
        public bool ListeGenerali { get; set; }
        /// <summary>
        /// Lista is nullable, so Required rejects a missing choice; a non-nullable enum would
        /// always pass.
        /// </summary>
        [Required(ErrorMessage = "Indicare una Lista")]
        public TipoLista? Lista { get; set; }
        [Display(Name = "Nr")]
        [Range(1, 10000, ErrorMessage = "Indicare un Nr.")]
        public int RicompilazioneListeNr { get; set; }
        [Display(Name = "Data")]
        public DateTime RicompilazioneListeData { get; set; }
    }
}
