using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche
{
    /// <summary>
    /// An uscita on a pratica: pratica and uscita IDs, planned and actual dates, agent ID and
    /// notes, the same as PraticaInCorsoAccertamentoUscitaArgsDTO without its two flags.
    /// </summary>
    public class UsciteDTO : BaseDTO
    {
        public int IDPratica { get; set; }
        public int IDUscita { get; set; }
        public DateTime DataPrevista { get; set; }
        public DateTime DataEffettiva { get; set; }
        public int AgenteAccertatore { get; set; }
        public string Note { get; set; }
    }
}
