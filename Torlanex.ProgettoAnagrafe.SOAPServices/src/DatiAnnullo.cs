/*
 * Carries the data of an annullo request as SOAP XML: two scheda ids, a TipoAnnullo value, an int
 * motivo, an operation string and an idOperazioneComune. It converts this data to and from
 * DatiAnnulloDTO. Both operators copy the six properties by name with no checks, so a property
 * added here must also go into both initializers and the DTO.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DatiAnnullo {
        
        private int idSchedaSoggettoField;
        
        private int idSchedaFamigliaField;
        
        /// <summary>
        /// tipo is copied directly in both directions, so the DTO member must be a TipoAnnullo or
        /// convert to one implicitly.
        /// </summary>
        private Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoAnnullo tipoField;
        
        private int motivoField;
        
        private string operazioneRichiestaField;
        
        private int idOperazioneComuneField;

        /// <summary>
        /// Null stays null toward the DTO; otherwise every value is copied as is.
        /// </summary>
        public static implicit operator DatiAnnulloDTO?(DatiAnnullo? d) {

            if (d == null) {
               return null;
            }

            return new DatiAnnulloDTO() {
                idSchedaSoggetto = d.idSchedaSoggetto,
                idSchedaFamiglia = d.idSchedaFamiglia,
                tipo = d.tipo,
                motivo = d.motivo,
                operazioneRichiesta = d.operazioneRichiesta,
                idOperazioneComune = d.idOperazioneComune
            };
        }

        /// <summary>
        /// A null DTO yields a new instance rather than a null object. In that instance both scheda
        /// ids and motivo read 0, and operazioneRichiesta is null.
        /// </summary>
        public static implicit operator DatiAnnullo(DatiAnnulloDTO? d) {

            if (d == null) {
               return new DatiAnnullo();
            }

            return new DatiAnnullo() {
                idSchedaSoggetto = d.idSchedaSoggetto,
                idSchedaFamiglia = d.idSchedaFamiglia,
                tipo = d.tipo,
                motivo = d.motivo,
                operazioneRichiesta = d.operazioneRichiesta,
                idOperazioneComune = d.idOperazioneComune
            };
        }

        /// <summary>
        /// Property names start lower-case and are used unchanged as element names, so
        /// idSchedaSoggetto is the exact XML tag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int idSchedaSoggetto {
            get {
                return this.idSchedaSoggettoField;
            }
            set {
                this.idSchedaSoggettoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int idSchedaFamiglia {
            get {
                return this.idSchedaFamigliaField;
            }
            set {
                this.idSchedaFamigliaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoAnnullo tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int motivo {
            get {
                return this.motivoField;
            }
            set {
                this.motivoField = value;
            }
        }

        /// <summary>
        /// XmlSerializer omits a null operazioneRichiesta from the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string operazioneRichiesta {
            get {
                return this.operazioneRichiestaField;
            }
            set {
                this.operazioneRichiestaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int idOperazioneComune {
            get {
                return this.idOperazioneComuneField;
            }
            set {
                this.idOperazioneComuneField = value;
            }
        }
    }
}
