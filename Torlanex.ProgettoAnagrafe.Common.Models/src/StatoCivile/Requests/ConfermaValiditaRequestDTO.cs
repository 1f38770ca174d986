using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Requests
{
    /// <summary>
    /// Oggetto utilizzato durante la richiesta di conferma di validità di un servizio per l'OTP.
    /// </summary>
    public class ConfermaValiditaRequestDTO : BaseDTO
    {
        /// <summary>
        /// Codice OTP da validare con il comune.
        /// </summary>
        public string Otp { get; set; }

        /// <summary>
        /// Identificativo della richiesta del servizio.
        /// </summary>
        public string IdAnsc { get; set; }
    }
}
