/*
 * Identity card row for lists that span citizens: it adds Cognome and Nome to the card fields of
 * CittadinoCarteIdentitaRowDTO, with display labels on the date, expatriation and issuing comune
 * columns. The status, issue and expiry dates are non-nullable, so each row carries a value for
 * all three.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class CittadiniCarteIdentitaRowDTO : BaseDTO {
        public string Numero { get; set; }
        public string Stato { get; set; }
        [Display(Name = "Data Stato")]
        public DateTime DataStato { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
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
