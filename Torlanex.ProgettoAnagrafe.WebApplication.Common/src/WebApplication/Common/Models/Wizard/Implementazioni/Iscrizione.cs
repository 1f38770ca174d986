/*
 * Holds the Comune and Data of an Iscrizione.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard.Implementazioni;

public class Iscrizione
{
    public string Comune { get; set; }

    public DateTime Data { get; set; }
}
