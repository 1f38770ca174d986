using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiUtente;

/// <summary>
/// Resets a user's password, giving the login name and the new password as plain strings.
/// </summary>
public class ReimpostaPasswordDTO : BaseDTO
{
    public string Utente { get; set; }
    public string NuovaPassword { get; set; }
}
