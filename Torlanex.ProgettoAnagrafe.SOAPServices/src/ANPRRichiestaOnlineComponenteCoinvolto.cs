/*
 * Holds one involved-component record of an online request in the shape XmlSerializer reads and
 * writes for the SOAP service, and converts it to and from
 * ANPRRichiestaOnlineComponenteCoinvoltoDTO. Both implicit operators copy the twelve properties
 * one by one by name, with no validation or mapping of values. A new property must therefore be
 * added to the fields, both initializers and the DTO, or it is lost when a record crosses between
 * the two models. The directions treat null differently: toward the DTO null stays null, but
 * toward this class it becomes an empty instance.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    /// <summary>
    /// XmlType places the type and every element in the namespace it names, so changing it changes
    /// the XML the SOAP peer must send and receive.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ANPRRichiestaOnlineComponenteCoinvolto : CommonServiceModels.IData {
        
        /// <summary>
        /// Backing fields start at their defaults, so an instance built from a null DTO has Id 0,
        /// false flags, null strings and DateTime.MinValue as its date.
        /// </summary>
        private int idField;
        
        private int idRichiestaField;
        
        /// <summary>
        /// The citizen and scheda ids are plain ints, so an id that was never set reads as 0 rather
        /// than being absent.
        /// </summary>
        private int componentiCoinvoltiComponenteIdCittadinoField;
        
        private int componentiCoinvoltiComponenteIdSchedaSoggettoANPRField;
        
        private string cittadinoSchedaSoggettoANPRField;
        
        private int componentiCoinvoltiComponenteIdGradoParentelaField;
        
        private string gradoParentelaField;
        
        private bool componentiCoinvoltiComponenteFlagPatenteField;
        
        private bool componentiCoinvoltiComponenteFlagVeicoliField;
        
        private int componentiCoinvoltiComponenteStatoAccettazioneField;
        
        private string componentiCoinvoltiComponenteStatoAccettazioneDefinizioneField;
        
        private System.DateTime componentiCoinvoltiComponenteDataAccettazioneField;

        /// <summary>
        /// Toward the DTO, null input returns null, so an absent record stays absent; otherwise a
        /// fresh DTO receives each property under the same name.
        /// </summary>
        public static implicit operator ANPRRichiestaOnlineComponenteCoinvoltoDTO?(ANPRRichiestaOnlineComponenteCoinvolto? d) {

            if (d == null) {
               return null;
            }

            return new ANPRRichiestaOnlineComponenteCoinvoltoDTO() {
                Id = d.Id,
                IdRichiesta = d.IdRichiesta,
                ComponentiCoinvoltiComponenteIdCittadino = d.ComponentiCoinvoltiComponenteIdCittadino,
                ComponentiCoinvoltiComponenteIdSchedaSoggettoANPR = d.ComponentiCoinvoltiComponenteIdSchedaSoggettoANPR,
                CittadinoSchedaSoggettoANPR = d.CittadinoSchedaSoggettoANPR,
                ComponentiCoinvoltiComponenteIdGradoParentela = d.ComponentiCoinvoltiComponenteIdGradoParentela,
                GradoParentela = d.GradoParentela,
                ComponentiCoinvoltiComponenteFlagPatente = d.ComponentiCoinvoltiComponenteFlagPatente,
                ComponentiCoinvoltiComponenteFlagVeicoli = d.ComponentiCoinvoltiComponenteFlagVeicoli,
                ComponentiCoinvoltiComponenteStatoAccettazione = d.ComponentiCoinvoltiComponenteStatoAccettazione,
                ComponentiCoinvoltiComponenteStatoAccettazioneDefinizione = d.ComponentiCoinvoltiComponenteStatoAccettazioneDefinizione,
                ComponentiCoinvoltiComponenteDataAccettazione = d.ComponentiCoinvoltiComponenteDataAccettazione
            };
        }

        /// <summary>
        /// Toward this class, a null DTO yields a new empty instance rather than null, so callers
        /// on this side never receive null. Converting that instance back gives a non-null DTO with
        /// Id 0 and IdRichiesta 0, not the original null.
        /// </summary>
        public static implicit operator ANPRRichiestaOnlineComponenteCoinvolto(ANPRRichiestaOnlineComponenteCoinvoltoDTO? d) {

            if (d == null) {
               return new ANPRRichiestaOnlineComponenteCoinvolto();
            }

            return new ANPRRichiestaOnlineComponenteCoinvolto() {
                Id = d.Id,
                IdRichiesta = d.IdRichiesta,
                ComponentiCoinvoltiComponenteIdCittadino = d.ComponentiCoinvoltiComponenteIdCittadino,
                ComponentiCoinvoltiComponenteIdSchedaSoggettoANPR = d.ComponentiCoinvoltiComponenteIdSchedaSoggettoANPR,
                CittadinoSchedaSoggettoANPR = d.CittadinoSchedaSoggettoANPR,
                ComponentiCoinvoltiComponenteIdGradoParentela = d.ComponentiCoinvoltiComponenteIdGradoParentela,
                GradoParentela = d.GradoParentela,
                ComponentiCoinvoltiComponenteFlagPatente = d.ComponentiCoinvoltiComponenteFlagPatente,
                ComponentiCoinvoltiComponenteFlagVeicoli = d.ComponentiCoinvoltiComponenteFlagVeicoli,
                ComponentiCoinvoltiComponenteStatoAccettazione = d.ComponentiCoinvoltiComponenteStatoAccettazione,
                ComponentiCoinvoltiComponenteStatoAccettazioneDefinizione = d.ComponentiCoinvoltiComponenteStatoAccettazioneDefinizione,
                ComponentiCoinvoltiComponenteDataAccettazione = d.ComponentiCoinvoltiComponenteDataAccettazione
            };
        }

        /// <summary>
        /// Order fixes the sequence of elements in the XML. XmlSerializer rejects a type where some
        /// serialized members have Order and others do not, so a new property needs a value too,
        /// and the next free one is 12.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int IdRichiesta {
            get {
                return this.idRichiestaField;
            }
            set {
                this.idRichiestaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int ComponentiCoinvoltiComponenteIdCittadino {
            get {
                return this.componentiCoinvoltiComponenteIdCittadinoField;
            }
            set {
                this.componentiCoinvoltiComponenteIdCittadinoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int ComponentiCoinvoltiComponenteIdSchedaSoggettoANPR {
            get {
                return this.componentiCoinvoltiComponenteIdSchedaSoggettoANPRField;
            }
            set {
                this.componentiCoinvoltiComponenteIdSchedaSoggettoANPRField = value;
            }
        }

        /// <summary>
        /// A null string is copied as null, and XmlSerializer then leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CittadinoSchedaSoggettoANPR {
            get {
                return this.cittadinoSchedaSoggettoANPRField;
            }
            set {
                this.cittadinoSchedaSoggettoANPRField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int ComponentiCoinvoltiComponenteIdGradoParentela {
            get {
                return this.componentiCoinvoltiComponenteIdGradoParentelaField;
            }
            set {
                this.componentiCoinvoltiComponenteIdGradoParentelaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string GradoParentela {
            get {
                return this.gradoParentelaField;
            }
            set {
                this.gradoParentelaField = value;
            }
        }

        /// <summary>
        /// Flags are plain bool, so an unset flag serializes as false and cannot be told apart from
        /// an explicit false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool ComponentiCoinvoltiComponenteFlagPatente {
            get {
                return this.componentiCoinvoltiComponenteFlagPatenteField;
            }
            set {
                this.componentiCoinvoltiComponenteFlagPatenteField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool ComponentiCoinvoltiComponenteFlagVeicoli {
            get {
                return this.componentiCoinvoltiComponenteFlagVeicoliField;
            }
            set {
                this.componentiCoinvoltiComponenteFlagVeicoliField = value;
            }
        }

        /// <summary>
        /// The numeric state here and its text at Order 10 are copied independently, and neither
        /// conversion checks that they match.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int ComponentiCoinvoltiComponenteStatoAccettazione {
            get {
                return this.componentiCoinvoltiComponenteStatoAccettazioneField;
            }
            set {
                this.componentiCoinvoltiComponenteStatoAccettazioneField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string ComponentiCoinvoltiComponenteStatoAccettazioneDefinizione {
            get {
                return this.componentiCoinvoltiComponenteStatoAccettazioneDefinizioneField;
            }
            set {
                this.componentiCoinvoltiComponenteStatoAccettazioneDefinizioneField = value;
            }
        }

        /// <summary>
        /// This property is not nullable, so the element is always written, as DateTime.MinValue
        /// when it was never set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public System.DateTime ComponentiCoinvoltiComponenteDataAccettazione {
            get {
                return this.componentiCoinvoltiComponenteDataAccettazioneField;
            }
            set {
                this.componentiCoinvoltiComponenteDataAccettazioneField = value;
            }
        }
    }
}
