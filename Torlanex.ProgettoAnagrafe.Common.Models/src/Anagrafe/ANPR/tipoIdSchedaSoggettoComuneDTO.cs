/*
 * Identifies a subject record by an ISTAT municipality code and a record id. Both may be null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR
{
    public class tipoIdSchedaSoggettoComuneDTO : BaseDTO
    {
        public string? idSchedaSoggettoComuneIstat { get; set; }

        public string? idSchedaSoggetto { get; set; }
    }
}
