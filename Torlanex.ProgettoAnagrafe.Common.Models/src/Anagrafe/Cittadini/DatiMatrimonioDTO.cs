/*
 * Plain data holder with citizen and spouse ids, paired Data and Perfezionamento dates for both
 * the matrimonio and the scadenza, an optional AttoDTO and two IdANSC strings.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class DatiMatrimonioDTO : BaseDTO {
        public int ID { get; set; }
        public int IDCittadino { get; set; }
        public int IDCittadinoConiuge { get; set; }
        public DateTime DataMatrimonio { get; set; }
        public DateTime DataPerfezionamento { get; set; }
        /// <summary>
        /// Declared nullable, so the act data may be left out.
        /// </summary>
        public AttoDTO? MatrimonioAtti { get; set; }
        /// <summary>
        /// IDDivorzio is a plain int, not nullable, so an unset value reads 0.
        /// </summary>
        public int IDDivorzio { get; set; }
        public bool UnioneCivile { get; set; }
        public DateTime ScadenzaData { get; set; }
        public DateTime ScadenzaDataPerfezionamento { get; set; }
        public int IDComuneMatrimonio { get; set; }
        public string MatrimonioOriginaleIdANSC { get; set; }
        public string MatrimonioTrascrittoIdANSC { get; set; }
    }
}
