/*
 * Carries a BaseAttiDTO header and an untyped DataSet of further citizenships, with the schema set
 * by whoever fills it.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Data;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class AltreCittadinanzeRequestDTO : BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }
        public DataSet DSAltreCittadinanze { get; set; }
    }
}
