/*
 * Edit model that binds a house-number range on one circulation area to a section. Tipo here is
 * the TipoCivico enum, not the text used by the row forms.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.PianoSezioni
{
    public class PianoSezioneDTO : BaseDTO
    {
        public int Codice { get; set; }

        /// <summary>
        /// Required on this int, as on Tipo, DalCivico and AlCivico, is met by any value, 0
        /// included, because a non-nullable value type is never null.
        /// </summary>
        [Required(ErrorMessage = "Questo campo è richiesto")]
        [Display(Name = "Area Circolazione")]
        public int CodiceAreaCircolazione { get; set; }

        [Required(ErrorMessage = "Questo campo è richiesto")]
        public TipoCivico Tipo { get; set; }

        [Required(ErrorMessage = "Questo campo è richiesto")]
        [Display(Name = "dal Civico")]
        public int DalCivico { get; set; }

        [Required(ErrorMessage = "Questo campo è richiesto")]
        [Display(Name = "al Civico")]
        public int AlCivico { get; set; }

        [Display(Name = "Barrato")]
        public string DalBarrato { get; set; }

        [Display(Name = "Barrato")]
        public string AlBarrato { get; set; }

        [Display(Name = "Sezione")]
        public int CodiceSezione { get; set; }
    }
}
