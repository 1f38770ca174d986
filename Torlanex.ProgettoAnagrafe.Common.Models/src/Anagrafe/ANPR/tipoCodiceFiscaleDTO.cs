/*
 * A tax code with a validity text and a validity date.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR
{
    public class tipoCodiceFiscaleDTO : BaseDTO
    {
        public string? codFiscale { get; set; }

        public string? validitaCF { get; set; }

        public DateTime dataAttribuzioneValidita { get; set; }

        /// <summary>
        /// This follows the XxxSpecified naming. Under XmlSerializer, dataAttribuzioneValidita is
        /// written only when this is true, because a DateTime cannot be null.
        /// </summary>
        public bool dataAttribuzioneValiditaSpecified { get; set; }
    }
}
