/*
 * Base type carrying one practice code; CertificatoEscluso extends it.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard.Implementazioni;

public class FilteredPratica
{
    public string Pratica { get; set; }
}
