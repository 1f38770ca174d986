/*
 * Maps a Report element: the Nome, ToolTip, Label and Archivia attributes as strings, plus an
 * optional Filtri child holding the filters and their query.
 */
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Report.ReportXML
{
    public class ReportXML
    {
        [XmlAttribute("Nome")]
        public string Nome { get; set; }
        [XmlAttribute("ToolTip")]
        public string ToolTip { get; set; }
        [XmlAttribute("Label")]
        public string Label { get; set; }
        [XmlAttribute("Archivia")]
        public string Archivia { get; set; }
        [XmlElement("Filtri")]
        public FiltriXML Filtri { get; set; }
    }
}
