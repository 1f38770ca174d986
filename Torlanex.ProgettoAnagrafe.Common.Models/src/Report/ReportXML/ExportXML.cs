/*
 * XmlSerializer mapping for an Export element. Each property maps to the attribute of the same
 * name, and Archivia is read as text, not as a bool.
 */
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Report.ReportXML
{
    public class ExportXML
    {
        [XmlAttribute("Nome")]
        public string Nome { get; set; }
        [XmlAttribute("ToolTip")]
        public string ToolTip { get; set; }
        [XmlAttribute("Label")]
        public string Label { get; set; }
        [XmlAttribute("Archivia")]
        public string Archivia { get; set; }
    }
}
