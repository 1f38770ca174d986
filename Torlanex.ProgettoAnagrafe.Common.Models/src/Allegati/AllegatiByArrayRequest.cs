using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Allegati
{
    /// <summary>
    /// Array di allegati utilizzabile in diverse chiamate.
    /// </summary>
    public class AllegatiByArrayRequest : BaseDTO
    {
        /// <summary>
        /// Tipo di riferimento degli allegati.
        /// </summary>
        public TipoRiferimento Tipo { get; set; }

        /// <summary>
        /// Id degli allegati.
        /// </summary>
        public int[] IDRiferimento { get; set; }
    }
}
