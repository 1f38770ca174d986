/*
 * Request data for a card renewal: procedure details, start and communication dates, a free note,
 * the card number and the new expiry date.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class CarteIdentitaRinnovaRequestDTO : BaseDTO {
        public DatiAvvioProcedimentoDTO Procedimento { get; set; }
        public DateTime DataInizio { get; set; }
        public string Note { get; set; }
        public DateTime DataComunicazione { get; set; }
        public string Numero { get; set; }



        /// <summary>
        /// NuovaScadenza is the only validated field here; as a DateTime it always holds a value
        /// and is never null.
        /// </summary>
        [Required(ErrorMessage = "Campo Obbligatorio")]
        public DateTime NuovaScadenza { get; set; }
    }
}
