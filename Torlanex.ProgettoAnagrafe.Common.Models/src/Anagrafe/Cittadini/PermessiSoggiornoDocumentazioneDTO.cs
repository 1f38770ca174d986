/*
 * Holds one documentation item with a string IDArchiviato, a Descrizione and the Vincolante and
 * Verificato flags. SchemaCittadinoDTO carries these items in a list.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class PermessiSoggiornoDocumentazioneDTO : BaseDTO {
        public string IDArchiviato { get; set; }
        public string Descrizione { get; set; }
        public bool Vincolante { get; set; }
        public bool Verificato { get; set; }
    }
}
