using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Allegati
{
    /// <summary>
    /// Oggetto adatto all'analisi dei dati di risposta di un allegato.
    /// </summary>
    public class AllegatoResponseInfoDTO : ResponseInfoDTO
    {
        /// <summary>
        /// Identificativo dell'allegato.
        /// </summary>
        public string? IdAllegato { get; set; }

        /// <summary>
        /// Hash del file se esistente.
        /// </summary>
        public string? Hash { get; set; }
        
        /// <summary>
        /// Identificativo dello stato allegato.
        /// </summary>
        public string? IdStatoAllegato { get; set; }

        /// <summary>
        /// Nome dello stato allegato.
        /// </summary>
        public string? StatoAllegato { get; set; }

        /// <summary>
        /// Contenuto dell'oggetto allegato.
        /// </summary>
        public object? Contenuto { get; set; }
    }
}
