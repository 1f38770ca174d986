using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiUtente;

/// <summary>
/// Login arguments: user name and password, client kind, authentication kind, and a flag that marks
/// the call as part of a password change.
/// </summary>
public class LoginManagedArgsDTO : BaseDTO
{
    public string Utente { get; set; }

    public string Password { get; set; }
    public TipoClient Client { get; set; }
    public TipoAutenticazione Autenticazione { get; set; }

    public bool PerCambioPassword { get; set; }
}
