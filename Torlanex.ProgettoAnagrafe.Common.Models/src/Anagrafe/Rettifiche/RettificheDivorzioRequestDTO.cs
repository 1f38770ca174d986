/*
 * Request for a divorce rettifica. It carries shared DatiBase, the divorce id, the spouse as
 * citizen id or uncoded text, type, tribunal, sentence and its dates, act data and an annotation
 * flag.
 */
using System;

using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class RettificheDivorzioRequestDTO : BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }

        //ATTO DIVORZIO
        public int IDDivorzio { get; set; }
        /// <summary>
        /// IDCittadinoConiuge and ConiugeNonCodificato are separate; this class does not require
        /// exactly one of them.
        /// </summary>
        public int IDCittadinoConiuge { get; set; }
        public string ConiugeNonCodificato { get; set; }
        public TipoDivorzio Tipo { get; set; }
        public int Tribunale { get; set; }
        public string Sentenza { get; set; }
        public DateTime DataSentenza { get; set; }
        public DateTime DataTrascrizioneAtto { get; set; }
        public StatoCivile.AttoDTO DatiAtto { get; set; }

        public bool AnnotazioneAnnoMatrimonio { get; set; }
        public DateTime DataDecorrenza { get; set; }
        public DateTime DataDepositoSentenza { get; set; }
        public DateTime DataPassatoGiudicato { get; set; }
        /// <summary>
        /// RettificheScioglimentoUCRequestDTO has the same fields, differing only in the types of
        /// Tipo and TipoTribunale.
        /// </summary>
        public TipoTribunaleANPR TipoTribunale { get; set; }
    }
}
