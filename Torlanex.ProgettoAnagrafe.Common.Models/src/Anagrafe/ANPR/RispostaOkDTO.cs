/*
 * A success reply holding one text, DescrizioneEsito, which is null until set.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR
{
    public class RispostaOkDTO : BaseDTO
    {
        public string DescrizioneEsito { get; set; }
    }
}
