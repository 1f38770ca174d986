/*
 * Wraps a ValidationInfo and a Risposta into one SOAP response, and converts it to and from
 * ResponseDTO by copying both members by name. Null maps to null toward the DTO but to an empty
 * instance toward this class.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Response {
        
        /// <summary>
        /// Both members are nested objects written as child elements in Order sequence, with
        /// ValidationStatus before ResultANPR; a null one is omitted.
        /// </summary>
        private ValidationInfo validationStatusField;
        
        private Risposta resultANPRField;

        public static implicit operator ResponseDTO?(Response? d) {

            if (d == null) {
               return null;
            }

            return new ResponseDTO() {
                ValidationStatus = d.ValidationStatus,
                ResultANPR = d.ResultANPR
            };
        }

        /// <summary>
        /// A null DTO yields a Response with both members null, not a null Response.
        /// </summary>
        public static implicit operator Response(ResponseDTO? d) {

            if (d == null) {
               return new Response();
            }

            return new Response() {
                ValidationStatus = d.ValidationStatus,
                ResultANPR = d.ResultANPR
            };
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ValidationInfo ValidationStatus {
            get {
                return this.validationStatusField;
            }
            set {
                this.validationStatusField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Risposta ResultANPR {
            get {
                return this.resultANPRField;
            }
            set {
                this.resultANPRField = value;
            }
        }
    }
}
