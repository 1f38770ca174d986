/*
 * Carries the ANPR send state for one cittadino within one revisione.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class StatoInvioANPRDTO : BaseDTO
    {
        public int IDRevisione { get; set; }
        public int IDCittadino { get; set; }
        public TipoANPRStatoInvio ANPRStatoInvio { get; set; }
    }
}
