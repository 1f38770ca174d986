/*
 * Carries a certificate's password, path and raw bytes as SOAP XML, and converts them to and from
 * CertificatoDatiDTO by copying the three properties by name. Null maps to null toward the DTO but
 * to an empty instance toward this class.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CertificatoDati {
        
        private string passwordCertificatoField;
        
        private string pathCertificatoField;
        
        private byte[] byteCertificatoField;

        public static implicit operator CertificatoDatiDTO?(CertificatoDati? d) {

            if (d == null) {
               return null;
            }

            return new CertificatoDatiDTO() {
                passwordCertificato = d.passwordCertificato,
                pathCertificato = d.pathCertificato,
                ByteCertificato = d.ByteCertificato
            };
        }

        /// <summary>
        /// A null DTO gives an instance with null password, path and bytes.
        /// </summary>
        public static implicit operator CertificatoDati(CertificatoDatiDTO? d) {

            if (d == null) {
               return new CertificatoDati();
            }

            return new CertificatoDati() {
                passwordCertificato = d.passwordCertificato,
                pathCertificato = d.pathCertificato,
                ByteCertificato = d.ByteCertificato
            };
        }

        /// <summary>
        /// The lower-case property names become the element names passwordCertificato and
        /// pathCertificato, so their casing is part of the XML contract.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string passwordCertificato {
            get {
                return this.passwordCertificatoField;
            }
            set {
                this.passwordCertificatoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string pathCertificato {
            get {
                return this.pathCertificatoField;
            }
            set {
                this.pathCertificatoField = value;
            }
        }

        /// <summary>
        /// The base64Binary setting makes XmlSerializer write the byte array as Base64 text and
        /// decode it on read; a null array leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=2)]
        public byte[] ByteCertificato {
            get {
                return this.byteCertificatoField;
            }
            set {
                this.byteCertificatoField = value;
            }
        }
    }
}
