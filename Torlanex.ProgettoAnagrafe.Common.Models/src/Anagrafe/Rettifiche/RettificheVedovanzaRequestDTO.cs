/*
 * Request for a vedovanza rettifica: shared DatiBase, the vedovanza id, the spouse's citizen id,
 * event and perfezionamento dates, and act data.
 */
using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class RettificheVedovanzaRequestDTO : BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }

        //ATTO VEDOVANZA
        public int IDVedovanza { get; set; }
        public int IDCittadinoConiuge { get; set; }
        public DateTime Data { get; set; }
        public DateTime DataPerfezionamento { get; set; }
        public StatoCivile.AttoDTO DatiAtto { get; set; }
    }
}
