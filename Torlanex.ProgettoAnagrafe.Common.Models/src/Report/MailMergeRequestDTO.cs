/*
 * Pairs a document as bytes with a DataSet of rows to merge into it.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Data;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Report
{
    public class MailMergeRequestDTO : BaseDTO
    {
        public DataSet MailMergeData { get; set; }
        public byte[] document { get; set; }
    }
}
