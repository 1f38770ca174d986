/*
 * Identity card row for one citizen's own list: number, status and status date, issue and expiry
 * dates, expatriation validity, issuing comune and a CIE flag. It matches
 * CittadiniCarteIdentitaRowDTO without the Cognome and Nome columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class CittadinoCarteIdentitaRowDTO : BaseDTO {
        public string Numero { get; set; }
        public string Stato { get; set; }
        [Display(Name = "Data Stato")]
        public DateTime DataStato { get; set; }
        [Display(Name = "Data Emissione")]
        public DateTime DataEmissione { get; set; }
        [Display(Name = "Data Scadenza")]
        public DateTime DataScadenza { get; set; }

        [Display(Name = "Valida Espatrio")]
        public bool ValidaEspatrio { get; set; }

        [Display(Name = "Comune Rilascio")]
        public string ComuneRilascio { get; set; }
        public bool CIE { get; set; }
    }
}
