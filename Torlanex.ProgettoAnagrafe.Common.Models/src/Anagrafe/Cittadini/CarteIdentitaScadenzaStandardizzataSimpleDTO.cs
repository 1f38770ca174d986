/*
 * Variant of the standardized-expiry input that carries a birth date directly instead of an
 * IDCittadino, along with issue date and validity years.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class CarteIdentitaScadenzaStandardizzataSimpleDTO : BaseDTO {
        public DateTime DateEmissione { get; set; }
        public int AnniValidita { get; set; }
        public DateTime DataNascita { get; set; }
    }
}
