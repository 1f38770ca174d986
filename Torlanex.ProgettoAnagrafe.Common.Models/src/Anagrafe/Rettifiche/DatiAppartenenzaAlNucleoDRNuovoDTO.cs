/*
 * Holds raw XmlElement content with no fixed schema: an array in Any and a single element in Any1.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Xml;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class DatiAppartenenzaAlNucleoDRNuovoDTO: BaseDTO
    {
        public XmlElement[] Any { get; set; }
        public XmlElement Any1 { get; set; }
    }
}
