/*
 * Arguments for saving an uscita on a pratica: an insert flag, a generate-accertamento flag,
 * pratica and uscita IDs, planned and actual dates, the agent's ID and notes.
 */
using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche
{
    public class PraticaInCorsoAccertamentoUscitaArgsDTO : BaseDTO
    {
        public bool Inserimento { get; set; }
        /// <summary>
        /// Defaults to false, so generation happens only when a caller sets it.
        /// </summary>
        public bool GeneraAccertamento { get; set; } = false;
        public int IDPratica { get; set; }
        public int IDUscita { get; set; }
        public DateTime DataPrevista { get; set; }
        public DateTime DataEffettiva { get; set; }
        public int AgenteAccertatore { get; set; }
        public string Note { get; set; }
    }
}
