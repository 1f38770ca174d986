/*
 * Email request for the listed cittadini in one revisione. It holds the sending account, subject,
 * body, and sender and user strings, and any of these can be null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class Modelli3dInviaEmailDTO : BaseDTO
    {
        public int IDRevisione { get; set; }
        public int[] IDCittadini { get; set; }
        public string Account { get; set; }
        public string Oggetto { get; set; }
        public string CorpoMessaggio { get; set; }
        public string InvioModello3DUOMittente { get; set; }
        public string InvioModello3DUtente { get; set; }
    }
}
