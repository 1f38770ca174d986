/*
 * Maps one Filtro element. Every attribute, including Limite, DefaultValue and Hidden,
 * deserializes as a string, so the reader must parse any numeric or boolean meaning. An absent
 * attribute leaves its property null.
 */
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Report.ReportXML
{
    public class FiltroXML
    {
        [XmlAttribute("Name")]
        public string Name { get; set; }
        [XmlAttribute("Gruppo")]
        public string Gruppo { get; set; }
        [XmlAttribute("Label")]
        public string Label { get; set; }
        [XmlAttribute("Tipo")]
        public string Tipo { get; set; }
        [XmlAttribute("Limite")]
        public string Limite { get; set; }
        [XmlAttribute("DefaultValue")]
        public string DefaultValue { get; set; }
        [XmlAttribute("Hidden")]
        public string Hidden { get; set; }
    }
}
