/*
 * Carries a certification practice reference and two query strings, all nullable and unchecked,
 * for a report data request.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Documenti;
public class ReportDSByPraticaCertificazioneRequestDTO : BaseDTO
{
    public string? PraticaCertificazione { get; set; }
    public string? QueryRPT { get; set; }
    public string? QueryKRep { get; set; }
}
