/*
 * Maps a Gruppo element that can nest more Gruppo elements as well as Report and Export children,
 * so groups form a tree. Label and All come from attributes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Report.ReportXML
{
    public class GruppoXML
    {
        [XmlElement("Gruppo")]
        public List<GruppoXML> Gruppi { get; set; }
        [XmlElement("Report")]
        public List<ReportXML> Reports { get; set; }
        [XmlElement("Export")]
        public List<ExportXML> Exports { get; set; }
        [XmlAttribute("Label")]
        public string Label { get; set; }
        [XmlAttribute("All")]
        public string All { get; set; }
    }
}
