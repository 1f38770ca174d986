/*
 * Extends the permit documentation detail DTO with a Verificato flag that starts false.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PermessiSoggiornoDocumentazione;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Elettorale
{
    public class PermessoSoggiornoDocumentazione : DettaglioPermessoSoggiornoDocumentazioneDTO
    {
        public bool Verificato { get; set; }
    }
}
