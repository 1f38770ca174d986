/*
 * Row of the full section plan: the circulation area's name and code, a Tipo of up to seven
 * characters, a house-number range from DalCivico/DalBarrato to AlCivico/AlBarrato, and the
 * CodiceSezione of that range.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.PianoSezioni
{
    public class PianoSezioneRowDTO : BaseDTO
    {
        public int Codice { get; set; }

        [Display(Name = "Area Circolazione")]
        [MaxLength(70)]
        public string AreaCircolazione { get; set; }

        [MaxLength(7)]
        public string Tipo { get; set; }

        [Display(Name = "dal Civico")]
        public int DalCivico { get; set; }

        /// <summary>
        /// The five-character Barrato limit matches MancanzePianoRowDTO. MaxLength accepts null, so
        /// a range with no suffix still validates.
        /// </summary>
        [Display(Name = "dal Barrato")]
        [MaxLength(5)]
        public string DalBarrato { get; set; }

        [Display(Name = "al Civico")]
        public int AlCivico { get; set; }

        [Display(Name = "al Barrato")]
        [MaxLength(5)]
        public string AlBarrato { get; set; }

        [Display(Name = "Codice Area Circolazione")]
        public int CodiceAreaCircolazione { get; set; }

        [Display(Name = "Codice Sezione")]
        public int CodiceSezione { get; set; }
    }
}
