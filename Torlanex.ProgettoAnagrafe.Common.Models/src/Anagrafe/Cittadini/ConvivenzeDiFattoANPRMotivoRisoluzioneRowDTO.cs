/*
 * Pairs a code with its description for one reason a de facto cohabitation ended.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini
{
    public class ConvivenzeDiFattoANPRMotivoRisoluzioneRowDTO : BaseDTO
    {
        public string Codice { get; set; }

        public string Descrizione { get; set; }
    }
}
