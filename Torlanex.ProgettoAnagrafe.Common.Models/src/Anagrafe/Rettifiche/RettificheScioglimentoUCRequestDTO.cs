/*
 * Request for a scioglimento rettifica, with the same fields as RettificheDivorzioRequestDTO.
 */
using System;

using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class RettificheScioglimentoUCRequestDTO : BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }

        //ATTO DIVORZIO
        public int IDDivorzio { get; set; }
        public int IDCittadinoConiuge { get; set; }
        public string ConiugeNonCodificato { get; set; }
        /// <summary>
        /// Tipo is a TipoScioglimento here rather than a TipoDivorzio.
        /// </summary>
        public TipoScioglimento Tipo { get; set; }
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
        /// TipoTribunale is a TipoTribunaleSANPR, a different type from the divorce request's
        /// TipoTribunaleANPR.
        /// </summary>
        public TipoTribunaleSANPR TipoTribunale { get; set; }
    }
}
