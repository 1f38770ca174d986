/*
 * A validation outcome: a flag plus an error list, which stays null until assigned.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR
{
    public class ValidationInfoDTO : BaseDTO
    {
        public bool validazioneOk { get; set; }

        public List<ErroriDTO> list { get; set; }
    }
}
