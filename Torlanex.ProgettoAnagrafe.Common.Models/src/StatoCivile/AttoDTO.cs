/*
 * Holds the coordinates of an act twice, once for the original and once for the transcription,
 * with the same validation on each side. Strings start as empty text, which RegularExpression
 * accepts, so a blank part or series passes. Both ComuniDTO members start as null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    [Serializable]
    public class AttoDTO : BaseDTO
    {
        [Display(Name = "Atto")]
        public int AttoOriginale { get; set; }

        [Display(Name = "Anno")]
        public short AnnoOriginale { get; set; }

        [Display(Name = "Numero Atto Digitale")]
        public string DigitaleOriginale { get; set; } = string.Empty;

        [Display(Name = "Parte")]
        [RegularExpression("^(1|2|I|II)$", ErrorMessage = "Parte: Valori Ammessi 1, 2, I, II")]
        public string ParteOriginale { get; set; } = string.Empty;

        /// <summary>
        /// Serie matches one letter A, B or C in either case: "b" passes, while "D" and "AB" fail.
        /// </summary>
        [Display(Name = "Serie")]
        [RegularExpression("^(A|B|C|a|b|c)$", ErrorMessage = "Serie: Valori ammessi A, B, C")]
        public string SerieOriginale { get; set; } = string.Empty;

        /// <summary>
        /// MaxLength counts characters: "12345" passes and "123456" fails.
        /// </summary>
        [Display(Name = "Vol.")]
        [MaxLength(5, ErrorMessage = "Volume: Massimo 5 caratteri")]
        public string VolumeOriginale { get; set; } = string.Empty;

        [Display(Name = "Ufficio")]
        [MaxLength(3, ErrorMessage = "Massimo 3 caratteri")]
        public string UfficioOriginale { get; set; } = string.Empty;

        [Display(Name = "Comune")]
        public ComuniDTO ComuneOriginale { get; set; }

        [Display(Name = "Atto")]
        public int AttoTrascritto { get; set; }

        [Display(Name = "Anno")]
        public short AnnoTrascritto { get; set; }

        [Display(Name = "Numero Atto Digitale")]
        public string DigitaleTrascritto { get; set; } = string.Empty;

        [Display(Name = "Parte")]
        [RegularExpression("^(1|2|I|II)$", ErrorMessage = "Parte: Valori Ammessi 1, 2, I, II")]
        public string ParteTrascritto { get; set; } = string.Empty;

        [Display(Name = "Serie")]
        [RegularExpression("^(A|B|C|a|b|c)$", ErrorMessage = "Serie: Valori ammessi A, B, C")]
        public string SerieTrascritto { get; set; } = string.Empty;

        [Display(Name = "Vol.")]
        [MaxLength(5, ErrorMessage = "Volume: Massimo 5 caratteri")]
        public string VolumeTrascritto { get; set; } = string.Empty;

        [Display(Name = "Ufficio")]
        [MaxLength(3, ErrorMessage = "Massimo 3 caratteri")]
        public string UfficioTrascritto { get; set; } = string.Empty;

        [Display(Name = "Comune")]
        public ComuniDTO ComuneTrascritto { get; set; }

        /// <summary>
        /// IdAttoStatoCivile has no attribute, so any value, 0 included, is accepted.
        /// </summary>
        public int IdAttoStatoCivile { get; set; }
    }
}
