/*
 * Maps a Filtri element: its Query attribute and each Filtro child, with the children repeated
 * directly, without a wrapping element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Report.ReportXML
{
    public class FiltriXML
    {
        [XmlElement("Filtro")]
        public List<FiltroXML> Filtri { get; set; }
        [XmlAttribute("Query")]
        public string Query { get; set; }
    }
}
