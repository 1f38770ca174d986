/*
 * Options for a rettifiche AIRE request: two flags that choose whether status changes and
 * foreign-address changes are included.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class RettificheAIREArgsDTO : BaseDTO
    {
        public bool IncludiCambioStatus { get; set; }
        public bool IncludiCambioIndirizzoEstero { get; set; }
    }
}
