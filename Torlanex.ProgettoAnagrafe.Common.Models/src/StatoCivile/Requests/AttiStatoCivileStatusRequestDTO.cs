using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Requests
{
    /// <summary>
    /// Classe essenziale per mandare dal client le sole informazioni atte a cambiare lo stato di
    /// un atto, nel caso peraltro non necessiti d'un ricarco dell'atto stesso. 
    /// </summary>
    public class AttiStatoCivileStatusRequestDTO : BaseDTO
    {
        /// <summary>
        /// Atto da aggioranre dello stato voluto.
        /// </summary>
        public int IDAtto { get; set; }

        /// <summary>
        /// Indica se l'atto è certificabile oppure no.
        /// </summary>
        public bool NonCertificabile { get; set; }
    }
}
