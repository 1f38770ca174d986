using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiUtente;

/// <summary>
/// A minimal user entry with only the login name Utente and Nome.
/// </summary>
public class UtentiSimpleRowDTO : BaseDTO
{
    public string Utente { get; set; }
    public string Nome { get; set; }
}
