/*
 * Pairs the BaseAttiDTO header with an untyped DataSet of citizenship rows whose tables and
 * columns this type does not fix.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Data;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class AcquistoPerditeCittadinanzaRequestDTO: BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }
        public DataSet DSCittadinanze { get; set; }
    }
}
