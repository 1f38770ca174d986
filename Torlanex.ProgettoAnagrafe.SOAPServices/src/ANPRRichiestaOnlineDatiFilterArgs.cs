/*
 * Carries a filter for online requests, made of three strings, an int and three typed members from
 * Common.Models.Base, as SOAP XML, and converts it to and from
 * ANPRRichiestaOnlineDatiFilterArgsDTO. Toward the DTO every member is copied unchanged. Toward
 * this class the three strings are normalized so that null becomes an empty string, while the
 * other four members are copied as they are.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ANPRRichiestaOnlineDatiFilterArgs {
        
        private string cognomeField;
        
        private string nomeField;
        
        private string codiceFiscaleField;
        
        private Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso sessoField;
        
        private int codiceField;
        
        private Torlanex.ProgettoAnagrafe.Common.Models.Base.FiltroTipoTipologia tipologiaField;
        
        private Torlanex.ProgettoAnagrafe.Common.Models.Base.FiltroTipoStatoRichiesta statoRichiestaField;

        /// <summary>
        /// A null filter stays null on the DTO side; otherwise the strings pass through unchanged,
        /// null ones included.
        /// </summary>
        public static implicit operator ANPRRichiestaOnlineDatiFilterArgsDTO?(ANPRRichiestaOnlineDatiFilterArgs? d) {

            if (d == null) {
               return null;
            }

            return new ANPRRichiestaOnlineDatiFilterArgsDTO() {
                Cognome = d.Cognome,
                Nome = d.Nome,
                CodiceFiscale = d.CodiceFiscale,
                Sesso = d.Sesso,
                Codice = d.Codice,
                Tipologia = d.Tipologia,
                StatoRichiesta = d.StatoRichiesta
            };
        }

        /// <summary>
        /// A null DTO gives a new instance whose strings are still null, whereas a non-null DTO
        /// never leaves them null. For example, a DTO with Cognome null and Nome set produces
        /// Cognome as an empty string and Nome as given.
        /// </summary>
        public static implicit operator ANPRRichiestaOnlineDatiFilterArgs(ANPRRichiestaOnlineDatiFilterArgsDTO? d) {

            if (d == null) {
               return new ANPRRichiestaOnlineDatiFilterArgs();
            }

            // Replacing null with an empty string makes XmlSerializer write an empty element
            // instead of omitting it, so the SOAP side always receives these three elements when
            // the DTO was not null.
            return new ANPRRichiestaOnlineDatiFilterArgs() {
                Cognome = d.Cognome ?? "",
                Nome = d.Nome ?? "",
                CodiceFiscale = d.CodiceFiscale ?? "",
                Sesso = d.Sesso,
                Codice = d.Codice,
                Tipologia = d.Tipologia,
                StatoRichiesta = d.StatoRichiesta
            };
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Cognome {
            get {
                return this.cognomeField;
            }
            set {
                this.cognomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string CodiceFiscale {
            get {
                return this.codiceFiscaleField;
            }
            set {
                this.codiceFiscaleField = value;
            }
        }

        /// <summary>
        /// Sesso, Tipologia and StatoRichiesta are copied without any mapping, so each DTO member
        /// must hold the same type or one implicitly convertible to it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso Sesso {
            get {
                return this.sessoField;
            }
            set {
                this.sessoField = value;
            }
        }

        /// <summary>
        /// Codice is a plain int and reads 0 when the DTO was null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int Codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.FiltroTipoTipologia Tipologia {
            get {
                return this.tipologiaField;
            }
            set {
                this.tipologiaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.FiltroTipoStatoRichiesta StatoRichiesta {
            get {
                return this.statoRichiestaField;
            }
            set {
                this.statoRichiestaField = value;
            }
        }
    }
}
