/*
 * A municipality as four optional strings: name, ISTAT code, province abbreviation and locality
 * description.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR
{
    public class tipoComuneDTO : BaseDTO
    {
        public string? nomeComune { get; set; }

        public string? codiceIstat { get; set; }

        public string? siglaProvincia { get; set; }

        public string? descrizioneLocalita { get; set; }
    }
}
