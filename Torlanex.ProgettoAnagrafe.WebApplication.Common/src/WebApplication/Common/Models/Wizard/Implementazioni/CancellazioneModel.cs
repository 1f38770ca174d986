/*
 * Holds the reason and date of a cancellation.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard.Implementazioni;

public class CancellazioneModel
{
    public string Motivo { get; set; }
    public DateTime Data { get; set; }
}
