/*
 * Request for a marriage rettifica: shared DatiBase, the marriage id, spouse id, marriage and
 * perfezionamento dates, comune id and act data.
 */
using System;

using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class RettificheMatrimonioRequestDTO : BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }

        //ATTO MATRIMONIO
        public int IDMatrimonio { get; set; }
        public int IDCittadinoConiuge { get; set; }
        public DateTime DataMatrimonio { get; set; }
        public DateTime DataPerfezionamento { get; set; }
        public int IDComuneMatrimonio { get; set; }
        public StatoCivile.AttoDTO DatiAtto { get; set; }
        /// <summary>
        /// AggiornaIdConiuge is a flag carried beside IDCittadinoConiuge; this class does not act
        /// on it.
        /// </summary>
        public bool AggiornaIdConiuge { get; set; }
    }
}
