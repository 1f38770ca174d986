/*
 * Carries three ints, IdPratica, Fase and IdCittadino, as SOAP XML, and converts them to and from
 * DatiPraticaDTO by copying each one by name. Toward the DTO null stays null; toward this class a
 * null DTO becomes an instance with all three values at 0.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DatiPratica {
        
        private int idPraticaField;
        
        private int faseField;
        
        private int idCittadinoField;

        public static implicit operator DatiPraticaDTO?(DatiPratica? d) {

            if (d == null) {
               return null;
            }

            return new DatiPraticaDTO() {
                IdPratica = d.IdPratica,
                Fase = d.Fase,
                IdCittadino = d.IdCittadino
            };
        }

        /// <summary>
        /// Returning an empty instance instead of null means XmlSerializer writes the element with
        /// zeros rather than leaving it out.
        /// </summary>
        public static implicit operator DatiPratica(DatiPraticaDTO? d) {

            if (d == null) {
               return new DatiPratica();
            }

            return new DatiPratica() {
                IdPratica = d.IdPratica,
                Fase = d.Fase,
                IdCittadino = d.IdCittadino
            };
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int IdPratica {
            get {
                return this.idPraticaField;
            }
            set {
                this.idPraticaField = value;
            }
        }

        /// <summary>
        /// Fase is a plain int with no range check here, so any value, including 0 from a null DTO,
        /// is serialized as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int Fase {
            get {
                return this.faseField;
            }
            set {
                this.faseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int IdCittadino {
            get {
                return this.idCittadinoField;
            }
            set {
                this.idCittadinoField = value;
            }
        }
    }
}
