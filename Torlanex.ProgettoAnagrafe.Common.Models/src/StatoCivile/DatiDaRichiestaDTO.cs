/*
 * Records the incoming request behind an act: when it was received and its protocol number, the
 * requester's date, authority and number, the requesting entity's type and id, and the act it
 * belongs to.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class DatiDaRichiestaDTO: BaseDTO
    {
        public bool HasRecordRead { get; set; }
        public int IDAtto { get; set; }
        [Display(Name = "Richiesta Ricevuta il")]
        public DateTime RicezioneData { get; set; }

        [Display(Name = "Protocollo")]
        public int RicezioneNr { get; set; }

        [Display(Name = "Data Richiesta")]
        public DateTime RichiestaData { get; set; }

        [Display(Name = "Autorit�")]
        public string RichiestaDa { get; set; }

        [Display(Name = "Nr. Richiesta")]
        public string RichiestaNr { get; set; } = string.Empty;
        [Display(Name = "Tipo Ente")]
        public TipoRichiedente RichiestaEnteTipo { get; set; }

        [Display(Name = "Ente")]
        public int RichiestaEnte { get; set; }
    }
}
