/*
 * Names the entry to delete by election ID, IDScrutatore and the Supplente flag together.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class DeleteScrutatoriDTO : BaseDTO
    {
        public int IDElezione { get; set; }
        public int IDScrutatore { get; set; }
        public bool Supplente { get; set; }
    }
}
