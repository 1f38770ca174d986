/*
 * Holds the source-act data for a transcription: when and from which municipality it was received,
 * the original act's date, number, part, series, year and volume, where and by whom it was drawn
 * up, whether the transcription took place, and its ANSC id.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class DatiDaTrascrivereDTO: BaseDTO
    {
        public bool HasRecordRead { get; set; }
        public int IDAtto { get; set; }
        [Display(Name = "Richiesta ricevuta il")]
        public DateTime? RicezioneData { get; set; }

        [Display(Name = "Comune")]
        public int RicezioneComune { get; set; }

        [Display(Name = "Data/Ora Redazione")]
        public DateTime? Data { get; set; }

        [Display(Name = "Numero")]
        public int Numero { get; set; }

        [Display(Name = "Parte")]
        public string Parte { get; set; }

        [Display(Name = "Serie")]
        public string Serie { get; set; }

        public bool Bis { get; set; }

        [Display(Name = "Anno")]
        public short Anno { get; set; }

        public string Volume { get; set; }

        [Display(Name = "Luogo Redazione")]
        public int IDLuogoEventoScrittura { get; set; }

        [Display(Name = "Compilatore Cognome e Nome")]
        public string CompilatoreCognomeNome { get; set; }

        [Display(Name = "Titolo")]
        public string CompilatoreTitolo { get; set; }

        [Display(Name = "Delega")]
        public string CompilatoreDelega { get; set; }

        [Display(Name = "Avvenuta Trascrizione")]
        public bool AvvenutaTrascrizione { get; set; }
        [Display(Name = "Numero Atto")]
        public string? IdAnsc { get; set; }
    }
}
