/*
 * Result wrapper: a list of ProcedimentoSimpleDTO rows plus the TipoModulo they belong to.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti
{
    public class GetDataSetSimpleResultDTO : BaseDTO
    {
        public List<ProcedimentoSimpleDTO> Dataset { get; set; }

        public TipoModulo ModuloAppartenenza { get; set; }

    }
}
