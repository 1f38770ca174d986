/*
 * Request pairing a document's bytes with a LayoutAttoDTO and the a4StampaBordi flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Report
{
    public class RichEditFormattedDTO : BaseDTO
    {
        public byte[] document { get; set; }
        public LayoutAttoDTO original { get; set; }
        public bool a4StampaBordi { get; set; }
    }
}
