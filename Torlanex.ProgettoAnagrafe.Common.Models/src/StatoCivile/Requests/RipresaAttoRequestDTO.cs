using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Requests
{
    /// <summary>
    /// Dati minimi per cancellare un atto oppure per mandarlo su un livello di stato inferiore
    /// rispetto a quello corrente, utili in tutti i casi in cui sia necessario cancellare o
    /// correggere dei dati comunque opportunità per quei workflow che da varie fasi possono
    /// arrivare alla fine del processo.
    /// </summary>
    public class RipresaAttoRequestDTO : BaseDTO
    {
        /// <summary>
        /// Atto del quale uvole svolgere la riapertura.
        /// </summary>
        public int IDAtto { get; set; }
        
        /// <summary>
        /// VERO per richiedere la cancellazione fisica dai DB evitando di passare dallo stato
        /// Annullato, FALSO per decremetarne semplicemente lo stato al livello inferiore previsto
        /// dai workflow.
        /// </summary>
        public bool CancellazioneDefinitiva { get; set; }
    }
}
