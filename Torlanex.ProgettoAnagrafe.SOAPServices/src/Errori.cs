/*
 * Carries one error entry as SOAP XML: a Warning flag, the strings xml and message, and an int
 * idcittadino. It converts the entry to and from ErroriDTO by copying the four properties by name.
 * Null maps to null toward the DTO but to an empty instance toward this class.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Errori {
        
        private bool warningField;
        
        private string xmlField;
        
        private string messageField;
        
        private int idcittadinoField;

        public static implicit operator ErroriDTO?(Errori? d) {

            if (d == null) {
               return null;
            }

            return new ErroriDTO() {
                Warning = d.Warning,
                xml = d.xml,
                message = d.message,
                idcittadino = d.idcittadino
            };
        }

        public static implicit operator Errori(ErroriDTO? d) {

            if (d == null) {
               return new Errori();
            }

            return new Errori() {
                Warning = d.Warning,
                xml = d.xml,
                message = d.message,
                idcittadino = d.idcittadino
            };
        }

        /// <summary>
        /// Warning is a plain bool, so an entry built from a null DTO reads false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Warning {
            get {
                return this.warningField;
            }
            set {
                this.warningField = value;
            }
        }

        /// <summary>
        /// The lower-case names xml, message and idcittadino are used unchanged as element names,
        /// so their casing is part of the XML contract.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string xml {
            get {
                return this.xmlField;
            }
            set {
                this.xmlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }

        /// <summary>
        /// idcittadino defaults to 0, which is also the value a null DTO produces.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int idcittadino {
            get {
                return this.idcittadinoField;
            }
            set {
                this.idcittadinoField = value;
            }
        }
    }
}
