/*
 * Pairs a state with its female and male citizenship names; both carry the Display name
 * Cittadinanza, so generated labels cannot tell the two apart.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class StatiCittadinanzaRowDTO : BaseDTO
    {
		public string Stato { get; set; }

        [Display(Name="Cittadinanza")]
		public string Cittadinanza_Femminile { get; set; }


        [Display(Name = "Cittadinanza")]
        public string Cittadinanza_Maschile { get; set; }
	}
}
