/*
 * Flat row with an IDStatoCivile of at most 3 characters, a Descrizione of at most 50, and Data
 * and Perfezionamento dates for both creazione and scadenza.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class StatoCivileRowDTO : BaseDTO {
        /// <summary>
        /// Under this cap a 3-character value passes validation and a 4-character value fails.
        /// </summary>
        [MaxLength(3)]
        public string IDStatoCivile { get; set; }

        [MaxLength(50)]
        public string Descrizione { get; set; }

        [Display(Name = "Creazione Data")]
        public DateTime CreazioneData { get; set; }

        [Display(Name = "Creazione Perfezionamento")]
        public DateTime CreazionePerfezionamento { get; set; }

        [Display(Name = "Scadenza Data")]
        public DateTime ScadenzaData { get; set; }

        [Display(Name = "Scadenza Perfezionamento Data")]
        public DateTime ScadenzaPerfezionamentoData { get; set; }
    }
}
