using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiUtente;

/// <summary>
/// A group as nested inside PermessiUtenteDTO: short code, description and administrator flag.
/// </summary>
public class PermessiGruppoDTO : BaseDTO
{
    public short Codice { get; set; }
    public string Descrizione { get; set; }
    public bool Amministratore { get; set; }
}
