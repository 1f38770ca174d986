/*
 * Bundles report bytes with database connection values (server, database, user id, password), a
 * query, a script and the Personale flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Report
{
    public class ReportInfoDTO : BaseDTO
    {
        public byte[] Buffer { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
        public string Server { get; set; }
        public string Database { get; set; }
        public string Query { get; set; }
        public bool Personale { get; set; }
        public string Script { get; set; }
    }
}
