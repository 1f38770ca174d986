/*
 * Serializable request for a named report. The constructor starts Parameters as an empty list so
 * callers can add to it straight away; ReportName defaults to an empty string, while Filtro stays
 * null.
 */
using Torlanex.Core.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Models
{
    public class ReportRequestDTO : SerializableClass
    {
        public string ReportName { get; set; } = "";
        public string Filtro { get; set; }

        #region COSTRUTTORE
        public ReportRequestDTO()
        {
            Parameters = new List<ParameterDTO>();
        }
        #endregion

        #region PROPRIETA'
        public List<ParameterDTO> Parameters { get; set; }
        #endregion
    }
}
