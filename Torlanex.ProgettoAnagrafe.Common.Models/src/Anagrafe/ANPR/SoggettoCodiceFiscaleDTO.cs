/*
 * A tax code with its validity date and a validation state. An unset date is DateTime.MinValue.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR
{
    public class SoggettoCodiceFiscaleDTO : BaseDTO
    {
        public string? codiceFiscale { get; set; }

        public DateTime dataAttribuzioneValidita { get; set; }

        public StatoValidazioneCF validazioneCF { get; set; }
    }
}
