/*
 * Request for a filtered export: query text, the ExportXML node describing the export, and a list
 * of name and value filters.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Report.ReportXML;
using System.Collections.Generic;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Report.Esportazioni
{
    public class ExportInfoFilteredRequestDTO : BaseDTO
    {
        public string Query { get; set; }
        public ExportXML NodoJson { get; set; }
        public List<FiltroDTO> objFiltri { get; set; }
    }

    /// <summary>
    /// Valore is object, so any type passes through and the receiver must cast it.
    /// </summary>
    public class FiltroDTO : BaseDTO
    {
        public string Nome { get; set; }
        public object Valore { get; set; }
    }
}
