/*
 * One section row with ordinary and special scrutineer counts, a Descrizione of up to 250
 * characters and a SeggioSpeciale flag. The counts match those sent in SezioniRequestDTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class SezioniRowDTO : BaseDTO
    {
        public int Sezione { get; set; }
        [Display(Name = "Nr Scrutatori")]
        public int NrScrutatori { get; set; }
        [Display(Name = "Nr Scrutatori Speciali")]
        public int NrScrutatoriSpeciali { get; set; }
        [MaxLength(250)]
        public string Descrizione { get; set; }
        [Display(Name = "Seggio Speciale")]
        public bool SeggioSpeciale { get; set; }

    }
}
