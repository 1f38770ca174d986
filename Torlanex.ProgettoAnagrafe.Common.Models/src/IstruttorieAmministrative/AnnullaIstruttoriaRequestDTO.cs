/*
 * Request to cancel an istruttoria: the istruttoria's ID, the reason text and the procedure
 * references, held as a nested DatiAvvioProcedimentoDTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative
{
    public class AnnullaIstruttoriaRequestDTO : BaseDTO
    {
        public int IDIstruttoria { get; set; }
        public string AnnulloMotivo { get; set; }
        public DatiAvvioProcedimentoDTO RiferimentiProcedimento { get; set; }
    }
}
