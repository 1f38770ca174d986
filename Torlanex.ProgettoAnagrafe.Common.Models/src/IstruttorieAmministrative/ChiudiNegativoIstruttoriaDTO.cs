/*
 * Request to close an istruttoria with a negative outcome, reusing the other-comune block and
 * procedure references that the start and cancel requests also carry.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative
{
    public class ChiudiNegativoIstruttoriaDTO : BaseDTO
    {
        public int IDIstruttoria { get; set; }

        public string Note { get; set; }

        public AltroComuneDTO DatiAltroComune { get; set; }

        public DatiAvvioProcedimentoDTO RiferimentiProcedimento { get; set; }
    }
}
