/*
 * Holds a response result as raw XmlElement nodes: an array in Any and a single element in Any1.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Xml;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Professioni
{
    public class GetDataSetISTATCondizioneResponseGetDataSetISTATCondizioneResultDTO : BaseDTO
    {
        public System.Xml.XmlElement[] Any { get; set; }         

        public System.Xml.XmlElement Any1 { get; set; }        
    }
}
