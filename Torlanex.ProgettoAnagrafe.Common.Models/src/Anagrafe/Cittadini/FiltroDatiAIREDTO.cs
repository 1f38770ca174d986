/*
 * Holds the filter values carried by RicercheEsteseCittadinoDTO.DatiAIRE. The Display attributes
 * give the label shown for each field.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class FiltroDatiAIREDTO : BaseDTO {
        [Display(Name = "FE Nucleo")]
        public int CodiceFamiglia { get; set; }

        [Display(Name = "Nr. Individuale")]
        public int NumeroIndividuale { get; set; }

		[Display(Name = "Stato Residenza")]
		public string Stato { get; set; }

        /// <summary>
        /// A plain int, so an unset year reads 0.
        /// </summary>
        [Display(Name = "Anno Iscrizione")]
        public int Anno { get; set; }
    }

}
