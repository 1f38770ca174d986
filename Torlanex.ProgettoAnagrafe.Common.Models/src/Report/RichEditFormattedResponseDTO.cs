/*
 * Returns a document as raw bytes, null until set.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Report
{
    public class RichEditFormattedResponseDTO : BaseDTO
    {
        public byte[] Document { get; set; }
    }
}
