using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Allegati
{
    /// <summary>
    /// Oggetto per l'inserimento di un allegato.
    /// </summary>
    public class InsertAllegatoDTO : BaseDTO
    {
        /// <summary>
        /// Oggetto contenente i dati dell'allegato.
        /// </summary>
        public AllegatoDTO Allegato { get; set; }

        /// <summary>
        /// Stream binario del documento opzionale.
        /// </summary>
        public byte[]? Documento { get; set; }

        /// <summary>
        /// Indica se sono ammessi allegati doppioni.
        /// </summary>
        public bool DuplicatiAmmessi { get; set; }
    }
}
