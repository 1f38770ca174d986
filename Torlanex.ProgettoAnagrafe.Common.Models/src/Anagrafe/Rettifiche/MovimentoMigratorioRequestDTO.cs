/*
 * Describes one migration movement change: movement id, TipoMovimento, pratica number and date,
 * dates, comune id and optional address and CAP.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class MovimentoMigratorioRequestDTO : BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }
        public int IDMovimento { get; set; }
        public TipoMovimento Tipo { get; set; }
        public int PraticaNr { get; set; }
        public DateTime PraticaData { get; set; }
        public DateTime Perfezionamento { get; set; }
        /// <summary>
        /// ComportaConteggio defaults to false, and Comune is an int id, so 0 is what arrives when
        /// it is unset.
        /// </summary>
        public bool ComportaConteggio { get; set; }
        public int Comune { get; set; }
        public string? Indirizzo { get; set; }
        public string? CAP { get; set; }
        public DateTime Decorrenza { get; set; }
    }
}
