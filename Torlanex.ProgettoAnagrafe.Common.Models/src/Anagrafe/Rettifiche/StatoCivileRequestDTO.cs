/*
 * Request pairing shared DatiBase with a DataSet, which can hold several tables in memory;
 * DSStatoCivile may be null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

using System.Data;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class StatoCivileRequestDTO : BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }

        public DataSet DSStatoCivile { get; set; }
    }
}
