/*
 * Input that sets the Note text of the record identified by ID.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR
{
    public class UpdateNoteANPROnlineDTO : BaseDTO
    {
        public int ID { get; set; }

        public string Note { get; set; }
    }
}
