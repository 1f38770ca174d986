/*
 * Carries two scheda ids and a SoggettoCodiceFiscale object as SOAP XML, and converts them to and
 * from IdSoggettiDTO. Both operators copy the three properties by name. A null object becomes a
 * null DTO, while a null DTO becomes an instance with both ids at 0 and no SoggettoCodiceFiscale.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class IdSoggetti {
        
        private int idSchedaSoggettoANPRField;
        
        private int idSchedaSoggettoField;
        
        /// <summary>
        /// This nested object is serialized as a child element. The conversions assign it without
        /// converting or copying it in this code, and a null value is omitted from the XML.
        /// </summary>
        private SoggettoCodiceFiscale codiceFiscaleSoggettoField;

        public static implicit operator IdSoggettiDTO?(IdSoggetti? d) {

            if (d == null) {
               return null;
            }

            return new IdSoggettiDTO() {
                idSchedaSoggettoANPR = d.idSchedaSoggettoANPR,
                idSchedaSoggetto = d.idSchedaSoggetto,
                CodiceFiscaleSoggetto = d.CodiceFiscaleSoggetto
            };
        }

        public static implicit operator IdSoggetti(IdSoggettiDTO? d) {

            if (d == null) {
               return new IdSoggetti();
            }

            return new IdSoggetti() {
                idSchedaSoggettoANPR = d.idSchedaSoggettoANPR,
                idSchedaSoggetto = d.idSchedaSoggetto,
                CodiceFiscaleSoggetto = d.CodiceFiscaleSoggetto
            };
        }

        /// <summary>
        /// Lower-case property names are the element names as written, so idSchedaSoggettoANPR must
        /// keep this casing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int idSchedaSoggettoANPR {
            get {
                return this.idSchedaSoggettoANPRField;
            }
            set {
                this.idSchedaSoggettoANPRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int idSchedaSoggetto {
            get {
                return this.idSchedaSoggettoField;
            }
            set {
                this.idSchedaSoggettoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public SoggettoCodiceFiscale CodiceFiscaleSoggetto {
            get {
                return this.codiceFiscaleSoggettoField;
            }
            set {
                this.codiceFiscaleSoggettoField = value;
            }
        }
    }
}
