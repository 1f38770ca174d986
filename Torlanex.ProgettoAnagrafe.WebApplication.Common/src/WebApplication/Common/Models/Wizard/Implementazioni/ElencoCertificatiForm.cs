/*
 * Wraps a list of selected certification rows in a property that is private because it has no
 * modifier.
 */
using System.ComponentModel.DataAnnotations; 
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard.Implementazioni
{
    public class ElencoCertificatiForm 
    {
        List<ReportCertificazioneRowDTO> SelectedCertificati {get;set;}    
    }

}
