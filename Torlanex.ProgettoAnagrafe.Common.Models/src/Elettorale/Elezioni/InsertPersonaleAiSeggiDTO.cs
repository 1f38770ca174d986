/*
 * Request to add one person to the seggi staff of an election, with type, state and a
 * ForzaSeNonIscrittoAlbo flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class InsertPersonaleAiSeggiDTO : BaseDTO
    {
        public int IDElezione { get; set; }
        public int IDCittadino { get; set; }
        public TipoPersonaleAiSeggi Tipo { get; set; }
        public StatoPersonaleAiSeggi Stato { get; set; }
        public bool ForzaSeNonIscrittoAlbo { get; set; }
    }
}
