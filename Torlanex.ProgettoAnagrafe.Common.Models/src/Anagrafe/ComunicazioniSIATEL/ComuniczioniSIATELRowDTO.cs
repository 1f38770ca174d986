/*
 * Holds one row of a citizen's SIATEL communication data. It includes the name, tax code, birth
 * date and place, state and alignment text, INA presence, and the date of the last acquisition.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ComunicazioniSIATEL
{
    public class ComuniczioniSIATELRowDTO : BaseDTO
    {
        public Int32 IDCittadino { get; set; }
        [MaxLength(70)]
        public String Cognome { get; set; }
        [MaxLength(70)]
        public String Nome { get; set; }
        /// <summary>
        /// MaxLength(16) matches the fixed 16-character length of an Italian codice fiscale.
        /// StatoNascita is capped at 3 characters.
        /// </summary>
        [MaxLength(16)]
        [Display(Name = "Codice Fiscale")]
        public String CodiceFiscale { get; set; }

        [Display(Name = "Data Nascita")]
        public DateTime DataNascita { get; set; }
        [MaxLength(28)]
        public String Stato { get; set; }
        [MaxLength(49)]
        public String Allineamento { get; set; }

        [Display(Name = "Presente INA")]
        public Boolean PresenteINA { get; set; }

        [Display(Name = "Data Ultima Acquisizione")]
        public DateTime DataUltimaAcquisizione { get; set; }
        [MaxLength(100)]
        public String Informazione { get; set; }
        [MaxLength(100)]
        [Display(Name = "Luogo Nascita")]
        public String LuogoNascita { get; set; }
        [MaxLength(3)]
        [Display(Name = "Stato Nascita")]
        public String StatoNascita { get; set; }
    }
}
