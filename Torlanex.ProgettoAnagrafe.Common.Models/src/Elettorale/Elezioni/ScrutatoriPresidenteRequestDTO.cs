/*
 * Request keyed by election and section, plus a SeggioSpeciale flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class ScrutatoriPresidenteRequestDTO : BaseDTO
    {
        public int IDElezione { get; set; }
        public int IDSezione { get; set; }
        public bool SeggioSpeciale { get; set; }
    }
}
