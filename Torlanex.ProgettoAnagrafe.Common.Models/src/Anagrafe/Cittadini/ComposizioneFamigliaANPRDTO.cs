/*
 * Pairs an untyped DataSet of family-composition tables with the long id of its family record.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Data;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini
{
    public class ComposizioneFamigliaANPRDTO : BaseDTO
    {
        public DataSet Data { get; set; }

        public long IDSchedaFamigliaANPR { get; set; }
    }
}
