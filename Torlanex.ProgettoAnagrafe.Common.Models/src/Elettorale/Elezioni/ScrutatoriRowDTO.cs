/*
 * One scrutineer row: citizen, nomination progressive, identity, voting and assigned sections,
 * state text and the special-seggio flag. It also holds the compensation, the notification date
 * and protocol, and the renunciation text with its justified flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class ScrutatoriRowDTO : BaseDTO
    {
        public int IDCittadino { get; set; }
        [Display(Name = "Progressivo Nomina")]
        public short ProgressivoNomina { get; set; }
        [MaxLength(70)]
        public string Cognome { get; set; }
        [MaxLength(70)]
        public string Nome { get; set; }
        [Display(Name = "Data Nascita")]
        public DateTime DataNascita { get; set; }
        [Display(Name = "Sezione voto")]
        public int SezioneVoto { get; set; }
        [MaxLength(21)]
        public string Stato { get; set; }
        public int Sezione { get; set; }
        [Display(Name = "Assegnato Seggio Speciale")]
        public bool AssegnatoSeggioSpeciale { get; set; }
        /// <summary>
        /// This is a decimal, unlike the double compensations in ElezioneDTO.
        /// </summary>
        public decimal Compenso { get; set; }
        /// <summary>
        /// NotificaDel is nullable but NotificaProt is not, so a missing protocol number reads as
        /// 0.
        /// </summary>
        [Display(Name = "Notifica del")]
        public DateTime? NotificaDel { get; set; }
        [Display(Name = "Notifica Prot.")]
        public int NotificaProt { get; set; }
        [MaxLength(31)]
        public string Rinunciatario { get; set; }
        [Display(Name = "Rinunciatario Giustificato")]
        public bool RinunciatarioGiustificato { get; set; }
    }
}
