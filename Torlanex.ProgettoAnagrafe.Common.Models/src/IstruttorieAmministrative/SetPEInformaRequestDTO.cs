/*
 * Sets the PEInforma status and citizen ID for the inquiry identified by IDIstruttoria.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative
{
    public class SetPEInformaRequestDTO : BaseDTO
    {
        public int IDIstruttoria { get; set; }
        public StatoNotificaPEInforma PEInformaStatus { get; set; }
        public int PEInformaIDCittadino { get; set; }
    }
}
