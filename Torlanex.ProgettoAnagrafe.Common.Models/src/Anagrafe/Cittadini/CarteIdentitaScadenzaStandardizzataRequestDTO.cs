/*
 * Input for a standardized card expiry: an issue date, a number of validity years and the
 * IDCittadino of the citizen involved.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class CarteIdentitaScadenzaStandardizzataRequestDTO : BaseDTO {
        public DateTime DateEmissione { get; set; }
        public int AnniValidita { get; set; }
        public int IDCittadino { get; set; }

    }
}
