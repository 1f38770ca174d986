/*
 * One anomaly in a response, as six optional strings: a code, a type, a text, and the object,
 * field and value it concerns. Any of them may be null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR
{
    public class RispostaAnomaliaDTO : BaseDTO
    {
        public string? codiceErroreAnomalia { get; set; }

        public string? tipoErroreAnomalia { get; set; }

        public string? testoErroreAnomalia { get; set; }

        public string? oggettoErroreAnomalia { get; set; }

        public string? campoErroreAnomalia { get; set; }

        public string? valoreErroreAnomalia { get; set; }
    }
}
