/*
 * Plain data holder that gives the spouse both as name text and as an id. It also has two dates,
 * an optional AttoDTO, and an original and trascritto IdANSC pair like the one in
 * DatiMatrimonioDTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class DatiVedovanzaDTO : BaseDTO {
        public string ConiugeCognome {get;set;}
        public string ConiugeNome { get; set; }
        public int ID { get; set; }
        public int IDCittadino { get; set; }
        public int IDCittadinoConiuge { get; set; }
        public DateTime Data { get; set; }
        public DateTime DataPerfezionamento { get; set; }
        /// <summary>
        /// Declared nullable, so the act data may be absent.
        /// </summary>
        public AttoDTO? VedovanzaAtti { get; set; }
        public string VedovanzaOriginaleIdANSC { get; set; }
        public string VedovanzaTrascrittoIdANSC { get; set; }
    }
}
