/*
 * Holds a Diritto entry in three shapes: an edit form with required code and description, a grid
 * row with length caps and display labels, and a two-field code-and-description row.
 */
using System.ComponentModel.DataAnnotations;


using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Diritti
{
    public class DirittoDTO : BaseDTO
    {
        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public string Codice { get; set; }
        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public string Descrizione { get; set; }
        public string DescrizioneAbbreviata { get; set; }
        /// <summary>
        /// Amounts are double here but decimal in DirittoRowDTO, so copying between the two forms
        /// needs an explicit cast in each direction.
        /// </summary>
        public double Valore { get; set; }
        public double ValoreBollo { get; set; }
    }
    #region DirittoRowDTO
    public class DirittoRowDTO : BaseDTO
    { 
        [MaxLength(2)]
        public string Codice { get; set; }

        [MaxLength(50)]
        public string Descrizione { get; set; }

        /// <summary>
        /// The abbreviated description is DescrAbbreviata here but DescrizioneAbbreviata in
        /// DirittoDTO, and ValoreB pairs with ValoreBollo, so mapping by property name leaves these
        /// fields unpaired.
        /// </summary>
        [MaxLength(15)]
        [Display(Name = "Descr. Abbreviata")]
        public string DescrAbbreviata { get; set; }
        
        public decimal Valore { get; set; }

        [Display(Name = "Valore B.")]
        public decimal ValoreB { get; set; }
        
    }
    #endregion
    #region DirittoSimpleRowDTO
    public class DirittoSimpleRowDTO : BaseDTO {

        [MaxLength(2)]
        public string Codice { get; set; }

        [MaxLength(50)]
        public string Descrizione { get; set; }
    }
    #endregion
}
