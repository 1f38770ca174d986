/*
 * Adds a description to a practice code for an excluded certificate.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard.Implementazioni;

public class CertificatoEscluso : FilteredPratica
{
    public string Descrizione { get; set; }
}
