/*
 * Holds a non-nullable GiornoRinvenimento that defaults to DateTime.MinValue, with hour and minute
 * as separate nullable strings. LuogoRinvenimento, EnteAffido and EtaPresunta are non-nullable
 * strings, and the responsible persons and Note are optional.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelDatiRinvenutoDTO : BaseDTO
    {
        public DateTime GiornoRinvenimento { get; set; }
        public string? OraRinvenimento { get; set; }
        public string? MinutoRinvenimento { get; set; }
        public string? ResponsabileAffido { get; set; }
        public string LuogoRinvenimento { get; set; }
        public string? ResponsabileRinvenimento { get; set; }
        public string EnteAffido { get; set; }
        public string EtaPresunta { get; set; }
        public string? Note { get; set; }
    }
}
