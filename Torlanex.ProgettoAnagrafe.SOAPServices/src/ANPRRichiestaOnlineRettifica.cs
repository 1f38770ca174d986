/*
 * Holds one rettifica entry of an online request, including RettificheRichiesteValoreAttuale and
 * RettificheRichiesteValoreRichiesto, in the form XmlSerializer uses for the SOAP service, and
 * converts it to and from ANPRRichiestaOnlineRettificaDTO. Both implicit operators copy the eleven
 * properties by name without comparing or validating them. A new property must therefore appear in
 * the fields, both initializers and the DTO. Null maps to null toward the DTO, but to an empty
 * instance toward this class.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ANPRRichiestaOnlineRettifica : CommonServiceModels.IData {
        
        /// <summary>
        /// Int ids default to 0 and strings to null, which is exactly what an instance built from a
        /// null DTO carries.
        /// </summary>
        private int idField;
        
        private int idRichiestaField;
        
        private int rettificheRichiesteIdCittadinoField;
        
        private int rettificheRichiesteIdSchedaSoggettoANPRField;
        
        private string richiestaSchedaSoggettoANPRField;
        
        private int rettificheRichiesteIdSezioneDatiField;
        
        private string rettificheRichiesteSezioneDatiField;
        
        /// <summary>
        /// Unlike the other ids this one is a string, so the DTO member it is copied from must be a
        /// string or implicitly convertible to one.
        /// </summary>
        private string rettificheRichiesteIdDatoAnagraficoField;
        
        private string rettificheRichiesteDatoAnagraficoField;
        
        private string rettificheRichiesteValoreAttualeField;
        
        private string rettificheRichiesteValoreRichiestoField;

        /// <summary>
        /// Null stays null toward the DTO; otherwise a new DTO receives each of the eleven values
        /// under the same name.
        /// </summary>
        public static implicit operator ANPRRichiestaOnlineRettificaDTO?(ANPRRichiestaOnlineRettifica? d) {

            if (d == null) {
               return null;
            }

            return new ANPRRichiestaOnlineRettificaDTO() {
                Id = d.Id,
                IdRichiesta = d.IdRichiesta,
                RettificheRichiesteIdCittadino = d.RettificheRichiesteIdCittadino,
                RettificheRichiesteIdSchedaSoggettoANPR = d.RettificheRichiesteIdSchedaSoggettoANPR,
                RichiestaSchedaSoggettoANPR = d.RichiestaSchedaSoggettoANPR,
                RettificheRichiesteIdSezioneDati = d.RettificheRichiesteIdSezioneDati,
                RettificheRichiesteSezioneDati = d.RettificheRichiesteSezioneDati,
                RettificheRichiesteIdDatoAnagrafico = d.RettificheRichiesteIdDatoAnagrafico,
                RettificheRichiesteDatoAnagrafico = d.RettificheRichiesteDatoAnagrafico,
                RettificheRichiesteValoreAttuale = d.RettificheRichiesteValoreAttuale,
                RettificheRichiesteValoreRichiesto = d.RettificheRichiesteValoreRichiesto
            };
        }

        /// <summary>
        /// A null DTO gives a new instance with zero ids and null strings instead of null. As a
        /// result, a null that goes through this operator and back returns as a non-null DTO with
        /// Id 0.
        /// </summary>
        public static implicit operator ANPRRichiestaOnlineRettifica(ANPRRichiestaOnlineRettificaDTO? d) {

            if (d == null) {
               return new ANPRRichiestaOnlineRettifica();
            }

            return new ANPRRichiestaOnlineRettifica() {
                Id = d.Id,
                IdRichiesta = d.IdRichiesta,
                RettificheRichiesteIdCittadino = d.RettificheRichiesteIdCittadino,
                RettificheRichiesteIdSchedaSoggettoANPR = d.RettificheRichiesteIdSchedaSoggettoANPR,
                RichiestaSchedaSoggettoANPR = d.RichiestaSchedaSoggettoANPR,
                RettificheRichiesteIdSezioneDati = d.RettificheRichiesteIdSezioneDati,
                RettificheRichiesteSezioneDati = d.RettificheRichiesteSezioneDati,
                RettificheRichiesteIdDatoAnagrafico = d.RettificheRichiesteIdDatoAnagrafico,
                RettificheRichiesteDatoAnagrafico = d.RettificheRichiesteDatoAnagrafico,
                RettificheRichiesteValoreAttuale = d.RettificheRichiesteValoreAttuale,
                RettificheRichiesteValoreRichiesto = d.RettificheRichiesteValoreRichiesto
            };
        }

        /// <summary>
        /// Order sets the element sequence. Once any member has it, XmlSerializer requires it on
        /// all serialized members, so a new property needs a value, and the next free one is 11.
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
        public int RettificheRichiesteIdCittadino {
            get {
                return this.rettificheRichiesteIdCittadinoField;
            }
            set {
                this.rettificheRichiesteIdCittadinoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int RettificheRichiesteIdSchedaSoggettoANPR {
            get {
                return this.rettificheRichiesteIdSchedaSoggettoANPRField;
            }
            set {
                this.rettificheRichiesteIdSchedaSoggettoANPRField = value;
            }
        }

        /// <summary>
        /// This name starts with Richiesta rather than Rettifiche, and the XML element takes the
        /// property name, so renaming it changes the wire format.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string RichiestaSchedaSoggettoANPR {
            get {
                return this.richiestaSchedaSoggettoANPRField;
            }
            set {
                this.richiestaSchedaSoggettoANPRField = value;
            }
        }

        /// <summary>
        /// The section id and its text at Order 6 are copied independently, and nothing keeps them
        /// consistent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int RettificheRichiesteIdSezioneDati {
            get {
                return this.rettificheRichiesteIdSezioneDatiField;
            }
            set {
                this.rettificheRichiesteIdSezioneDatiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string RettificheRichiesteSezioneDati {
            get {
                return this.rettificheRichiesteSezioneDatiField;
            }
            set {
                this.rettificheRichiesteSezioneDatiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string RettificheRichiesteIdDatoAnagrafico {
            get {
                return this.rettificheRichiesteIdDatoAnagraficoField;
            }
            set {
                this.rettificheRichiesteIdDatoAnagraficoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string RettificheRichiesteDatoAnagrafico {
            get {
                return this.rettificheRichiesteDatoAnagraficoField;
            }
            set {
                this.rettificheRichiesteDatoAnagraficoField = value;
            }
        }

        /// <summary>
        /// Both values are strings copied unchanged. Neither conversion compares them, so equal or
        /// null values pass through, and a null one is omitted from the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string RettificheRichiesteValoreAttuale {
            get {
                return this.rettificheRichiesteValoreAttualeField;
            }
            set {
                this.rettificheRichiesteValoreAttualeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string RettificheRichiesteValoreRichiesto {
            get {
                return this.rettificheRichiesteValoreRichiestoField;
            }
            set {
                this.rettificheRichiesteValoreRichiestoField = value;
            }
        }
    }
}
