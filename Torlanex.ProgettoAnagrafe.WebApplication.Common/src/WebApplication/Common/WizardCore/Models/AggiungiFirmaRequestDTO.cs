/*
 * Signature request model: it inherits FirmaDTO and also holds a separate FirmaDTO together with
 * report request data.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Firme;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Models
{
    public class AggiungiFirmaRequestDTO : FirmaDTO
    {

        public FirmaDTO DatiFirma { get; set; }

        public ReportRequestDTO DatiReport { get; set; }


    }
}
