using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Requests
{
    /// <summary>
    /// Dati del file di un allegato.
    /// </summary>
    public class AllegatoFileResponseDTO : BaseDTO
    {
        /// <summary>
        /// Dati binari, de documento fisico allegato.
        /// </summary>
        public byte[]? File { get; set; }
    }
}
