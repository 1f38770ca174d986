/*
 * Pairs a CittadinoInsertDTO with a list of PermessiSoggiornoDocumentazioneDTO items, and is the
 * payload that InsertCittadinoRequestDTO wraps.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Collections.Generic;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;

public class SchemaCittadinoDTO : BaseDTO {
    public CittadinoInsertDTO Cittadino { get; set; }
    public List<PermessiSoggiornoDocumentazioneDTO> PermessiSoggiornoDocumentazione { get; set; }
}
