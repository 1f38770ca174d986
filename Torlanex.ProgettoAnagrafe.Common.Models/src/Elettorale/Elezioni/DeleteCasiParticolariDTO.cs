/*
 * Names the special-case entry to delete by election ID, citizen ID and the Votante flag together.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class DeleteCasiParticolariDTO : BaseDTO
    {
        public int IDElezione { get; set; }
        public int IDCittadino { get; set; }
        public bool Votante { get; set; }
    }
}
