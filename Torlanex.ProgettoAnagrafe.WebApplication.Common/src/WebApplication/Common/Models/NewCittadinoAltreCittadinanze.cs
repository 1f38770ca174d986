/*
 * Describes one additional citizenship; DataAcquisto starts as the local time at object creation,
 * not null.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;

public class NewCittadinoAltreCittadinanze
{
    public string Cittadinanza { get; set; }
    public string CittadinanzaDisplayName { get; set; }
    public DateTime? DataAcquisto { get; set; } = DateTime.Now;
}
