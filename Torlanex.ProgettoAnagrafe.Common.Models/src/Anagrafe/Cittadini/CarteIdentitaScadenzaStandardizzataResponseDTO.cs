/*
 * Carries one expiry date as the response for a standardized card expiry; it has no other fields
 * of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class CarteIdentitaScadenzaStandardizzataResponseDTO : BaseDTO {
        public DateTime DataScadenza { get; set; }
    }
}
