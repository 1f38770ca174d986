/*
 * Result of a filter, with the query in three forms (Query, QuerySQL, QueryKREP), the filter list,
 * formulas as a name-to-text dictionary, and the formulas again as a ParameterDTO list.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Report.Esportazioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Models
{
    public class FilterResultsModel
    {
        public string Query { get; set; }
        public string QuerySQL { get; set; }
        public string QueryKREP { get; set; }
        public List<FiltroDTO> Filtri { get; set; }
        public Dictionary<string, string>  Formule { get; set; }
        public List<ParameterDTO> FormuleKRep { get; set; }
    }
}
