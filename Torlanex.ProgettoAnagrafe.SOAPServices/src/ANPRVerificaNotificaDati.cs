/*
 * Carries two dates, a DataSet named Dettagli and a message string as SOAP XML, and converts them
 * to and from ANPRVerificaNotificaDatiDTO by copying the four properties by name. A null object
 * maps to a null DTO, while a null DTO maps to an empty instance.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ANPRVerificaNotificaDati {
        
        /// <summary>
        /// The element name is taken from the property name DataUlitmaRichiesta, so this exact
        /// spelling is part of the XML and of the DTO mapping.
        /// </summary>
        private System.DateTime dataUlitmaRichiestaField;
        
        private System.DateTime dataDisponibilitaField;
        
        /// <summary>
        /// DataSet implements IXmlSerializable, so XmlSerializer hands this element to the DataSet,
        /// which writes its own schema along with the rows. The conversions only assign it, and
        /// nothing here clones its rows.
        /// </summary>
        private System.Data.DataSet dettagliField;
        
        private string msgErrField;

        public static implicit operator ANPRVerificaNotificaDatiDTO?(ANPRVerificaNotificaDati? d) {

            if (d == null) {
               return null;
            }

            return new ANPRVerificaNotificaDatiDTO() {
                DataUlitmaRichiesta = d.DataUlitmaRichiesta,
                DataDisponibilita = d.DataDisponibilita,
                Dettagli = d.Dettagli,
                MsgErr = d.MsgErr
            };
        }

        /// <summary>
        /// A null DTO yields an instance whose dates are DateTime.MinValue and whose Dettagli is
        /// null.
        /// </summary>
        public static implicit operator ANPRVerificaNotificaDati(ANPRVerificaNotificaDatiDTO? d) {

            if (d == null) {
               return new ANPRVerificaNotificaDati();
            }

            return new ANPRVerificaNotificaDati() {
                DataUlitmaRichiesta = d.DataUlitmaRichiesta,
                DataDisponibilita = d.DataDisponibilita,
                Dettagli = d.Dettagli,
                MsgErr = d.MsgErr
            };
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime DataUlitmaRichiesta {
            get {
                return this.dataUlitmaRichiestaField;
            }
            set {
                this.dataUlitmaRichiestaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime DataDisponibilita {
            get {
                return this.dataDisponibilitaField;
            }
            set {
                this.dataDisponibilitaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.Data.DataSet Dettagli {
            get {
                return this.dettagliField;
            }
            set {
                this.dettagliField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string MsgErr {
            get {
                return this.msgErrField;
            }
            set {
                this.msgErrField = value;
            }
        }
    }
}
