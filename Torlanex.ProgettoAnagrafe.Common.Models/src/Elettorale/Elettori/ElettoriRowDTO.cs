/*
 * One display row for a voter. It holds identity, address text, the sectional and general
 * progressive numbers with their states, the fascicolo and the previous one, the section number
 * and name, and the birth place split into comune, provincia and stato.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori
{
    public class ElettoriRowDTO : BaseDTO
    {
        public int Codice { get; set; }
        public string Tipo { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public string Sesso { get; set; }
        public DateTime NascitaData { get; set; }
        public string Indirizzo { get; set; }
        /// <summary>
        /// The Display names are short column headings. The states here are plain strings, unlike
        /// the enum states in ElettoriRequestRowDTO.
        /// </summary>
        [Display(Name = "Sez. Progr.")]
        public int SezProgr { get; set; }
        [Display(Name = "Sez. Stato")]
        public string SezStato { get; set; }
        [Display(Name = "Gen. Progr.")]
        public int GenProgr { get; set; }
        [Display(Name = "Gen . Stato")]
        public string GenStato { get; set; }
        public int Fascicolo { get; set; }
        /// <summary>
        /// FascPrecedente is the only nullable number, so a missing previous fascicolo stays null,
        /// while Fascicolo defaults to 0.
        /// </summary>
        [Display(Name = "Fasc. Precedente")]
        public int? FascPrecedente { get; set; }
        [Display(Name = "Sezione Nr.")]
        public int SezioneNr { get; set; }
        [Display(Name = "Sezione Denominazione")]
        public string SezioneDenominazione { get; set; }
        [Display(Name = "Comune Nascita")]
        public string ComuneNascita { get; set; }
        [Display(Name = "Provincia Nascita")]
        public string ProvinciaNascita { get; set; }
        [Display(Name = "Stato Nascita")]
        public string StatoNascita { get; set; }
    }
}
