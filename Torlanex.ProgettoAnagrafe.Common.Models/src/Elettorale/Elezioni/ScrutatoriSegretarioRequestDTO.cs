/*
 * Request naming an election, a section and one citizen for the secretary role.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class ScrutatoriSegretarioRequestDTO : BaseDTO
    {
        public int IDElezione { get; set; }
        public int IDSezione { get; set; }
        public int IDCittadino { get; set; }
    }
}
