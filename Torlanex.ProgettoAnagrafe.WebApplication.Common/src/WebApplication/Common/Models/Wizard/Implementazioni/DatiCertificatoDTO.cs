/*
 * Extends a certification report row with a reference date.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard.Implementazioni;

public class DatiCertificatoDTO : ReportCertificazioneRowDTO
{
    public DateTime DataRif { get; set; }
}
