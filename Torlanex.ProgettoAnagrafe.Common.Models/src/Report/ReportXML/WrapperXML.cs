/*
 * Mapping that mixes Export, Gruppo and Report children and can nest further wrappers of the same
 * shape.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Report.ReportXML
{
    public class WrapperXML
    {
        /// <summary>
        /// TagName has no Xml attribute, so XmlSerializer maps it as a child element named TagName.
        /// </summary>
        public string TagName { get; set; }
        [XmlElement("Export")]
        public List<ExportXML> Exports { get; set; }
        [XmlElement("Gruppo")]
        public List<GruppoXML> GruppoXML { get; set; }
        [XmlElement("Report")]
        public List<ReportXML> ReportXML { get; set; }
        /// <summary>
        /// A bare XmlElement uses the property name, so nested wrappers appear as repeated Wrappers
        /// elements.
        /// </summary>
        [XmlElement]
        public List<WrapperXML> Wrappers { get; set; }
    }
}
