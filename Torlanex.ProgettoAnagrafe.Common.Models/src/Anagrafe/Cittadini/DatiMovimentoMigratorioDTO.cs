/*
 * Plain data holder for one TipoMovimento value, with citizen, comune and pratica ids, several
 * dates and address text.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class DatiMovimentoMigratorioDTO : BaseDTO {
        /// <summary>
        /// DataDecorrenza and Decorrenza are separate DateTime properties, and this class does not
        /// keep them in sync.
        /// </summary>
        public DateTime DataDecorrenza { get; set; }
        public int ID { get; set; }
        public int IDCittadino { get; set; }
        public TipoMovimento Tipo { get; set; }
        public int PraticaNr { get; set; }
        public DateTime PraticaData { get; set; }
        public DateTime Perfezionamento { get; set; }
        public DateTime Decorrenza { get; set; }
        public bool ComportaConteggio { get; set; }
        public int IDComune { get; set; }
        public string Indirizzo { get; set; }
        public string CAP { get; set; }
        public int IDPratica { get; set; }
    }
}
