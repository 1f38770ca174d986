/*
 * Holds two byte arrays, HomeBar and HomeBarLock, each null until set.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Report
{
    public class TileInfoDTO : BaseDTO
    {
        public byte[] HomeBar { get; set; }
        public byte[] HomeBarLock { get; set; }
    }
}
