/*
 * A locality given as a description, a state name and code, and a province or county text, all
 * optional strings.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR
{
    public class tipoLocalitaDTO : BaseDTO
    {

        public string? descrizioneLocalita { get; set; }

        public string? descrizioneStato { get; set; }

        public string? codiceStato { get; set; }

        public string? provinciaContea { get; set; }
    }
}
