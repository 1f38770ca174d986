/*
 * Plain data holder with ids for the citizen and the other spouse, several dates, an optional
 * AttoDTO, and enum-typed Tipo and TipoTribunale values.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class DatiDivorzioDTO : BaseDTO {
        public DateTime DataDecorrenza { get; set; }
        public DateTime DataDepositoSentenza { get; set; }
        public DateTime DataPassatoGiudicato { get; set; }
        public bool AnnotazioneAttoMatrimonio { get; set; }
        public string ConiugeNonCodificato { get; set; }
        public TipoDivorzio Tipo { get; set; }
        public string Sentenza { get; set; }
        public bool UnioneCivile { get; set; }
        public int ID { get; set; }
        public int IDCittadino { get; set; }
        /// <summary>
        /// An unset int id stays 0, and consumers cannot tell that apart from an explicit 0.
        /// </summary>
        public int IDCittadinoConiuge { get; set; }
        public DateTime DataSentenza { get; set; }
        public DateTime DataTrascrizioneAtto { get; set; }
        /// <summary>
        /// Declared nullable, so the act data may be absent.
        /// </summary>
        public AttoDTO? DivorzioAtti { get; set; }
        public int Tribunale { get; set; }
        public TipoTribunaleANPR TipoTribunale { get; set; }
        public string IdANSC { get; set; }
    }
}
