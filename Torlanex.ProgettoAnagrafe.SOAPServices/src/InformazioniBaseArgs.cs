/*
 * Carries eighteen values as SOAP XML and converts them to and from InformazioniBaseArgsDTO. They
 * include a nested CertificatoDati and DatiPratica, three dates, string ids such as IdOperazione
 * and ISTAT, and the typed members Ambiente, TipoOperazione and TipoComunicazione. Both operators
 * copy every property by name with no validation, so a new property must go into the fields, both
 * initializers and the DTO. Null maps to null toward the DTO but to an empty instance toward this
 * class, whose dates are then DateTime.MinValue and whose nested objects are null.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class InformazioniBaseArgs {
        
        /// <summary>
        /// Nested objects are assigned from the DTO members of the same name. When those members
        /// are CertificatoDatiDTO and DatiPraticaDTO, the implicit operators in CertificatoDati and
        /// DatiPratica run, so a null nested DTO arrives here as an empty object rather than null.
        /// </summary>
        private CertificatoDati certificatoDatiField;
        
        private string idPostazioneField;
        
        private string idOperazioneField;
        
        private string cF_OperatoreField;
        
        /// <summary>
        /// Ambiente, TipoOperazione and TipoComunicazione are copied directly with no mapping, so
        /// both models must agree on their types.
        /// </summary>
        private Torlanex.ProgettoAnagrafe.Common.Models.Base.Ambiente ambienteField;
        
        /// <summary>
        /// IdComune is an int and ISTAT is a string; the conversions copy them separately and never
        /// check one against the other.
        /// </summary>
        private int idComuneField;
        
        private string iSTATField;
        
        private string codDestinatarioField;
        
        private Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoOperazione tipoOperazioneField;
        
        /// <summary>
        /// The three DateTime members are not nullable, so each one is always written to the XML,
        /// as DateTime.MinValue when it was never set.
        /// </summary>
        private System.DateTime dataDecorrenzaField;
        
        private Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoComunicazione tipoComunicazioneField;
        
        private int idIstruttoriaRiferimentoField;
        
        private string protocolloComuneField;
        
        private System.DateTime dataProtocolloComuneField;
        
        private System.DateTime dataDefinizionePraticaField;
        
        private DatiPratica praticaField;
        
        /// <summary>
        /// Forza05 is a plain bool and defaults to false, including when the DTO was null.
        /// </summary>
        private bool forza05Field;
        
        /// <summary>
        /// PrefissoIdOperazione is copied unchanged, and nothing in this class combines it with
        /// IdOperazione.
        /// </summary>
        private string prefissoIdOperazioneField;

        /// <summary>
        /// Null stays null; otherwise a new DTO receives all eighteen values, nested objects
        /// included, through the same name-by-name copy.
        /// </summary>
        public static implicit operator InformazioniBaseArgsDTO?(InformazioniBaseArgs? d) {

            if (d == null) {
               return null;
            }

            return new InformazioniBaseArgsDTO() {
                CertificatoDati = d.CertificatoDati,
                IdPostazione = d.IdPostazione,
                IdOperazione = d.IdOperazione,
                CF_Operatore = d.CF_Operatore,
                Ambiente = d.Ambiente,
                IdComune = d.IdComune,
                ISTAT = d.ISTAT,
                CodDestinatario = d.CodDestinatario,
                TipoOperazione = d.TipoOperazione,
                DataDecorrenza = d.DataDecorrenza,
                TipoComunicazione = d.TipoComunicazione,
                IdIstruttoriaRiferimento = d.IdIstruttoriaRiferimento,
                ProtocolloComune = d.ProtocolloComune,
                DataProtocolloComune = d.DataProtocolloComune,
                dataDefinizionePratica = d.dataDefinizionePratica,
                Pratica = d.Pratica,
                Forza05 = d.Forza05,
                PrefissoIdOperazione = d.PrefissoIdOperazione
            };
        }

        /// <summary>
        /// A null DTO yields a new instance, not null. In it IdComune and IdIstruttoriaRiferimento
        /// read 0, and every string and nested object is null.
        /// </summary>
        public static implicit operator InformazioniBaseArgs(InformazioniBaseArgsDTO? d) {

            if (d == null) {
               return new InformazioniBaseArgs();
            }

            return new InformazioniBaseArgs() {
                CertificatoDati = d.CertificatoDati,
                IdPostazione = d.IdPostazione,
                IdOperazione = d.IdOperazione,
                CF_Operatore = d.CF_Operatore,
                Ambiente = d.Ambiente,
                IdComune = d.IdComune,
                ISTAT = d.ISTAT,
                CodDestinatario = d.CodDestinatario,
                TipoOperazione = d.TipoOperazione,
                DataDecorrenza = d.DataDecorrenza,
                TipoComunicazione = d.TipoComunicazione,
                IdIstruttoriaRiferimento = d.IdIstruttoriaRiferimento,
                ProtocolloComune = d.ProtocolloComune,
                DataProtocolloComune = d.DataProtocolloComune,
                dataDefinizionePratica = d.dataDefinizionePratica,
                Pratica = d.Pratica,
                Forza05 = d.Forza05,
                PrefissoIdOperazione = d.PrefissoIdOperazione
            };
        }

        /// <summary>
        /// Order numbers run from 0 to 17 and fix the element sequence, with CertificatoDati first
        /// as a child element holding its own fields. XmlSerializer requires Order on every
        /// serialized member once one has it, so a new property needs 18 or a renumbering.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CertificatoDati CertificatoDati {
            get {
                return this.certificatoDatiField;
            }
            set {
                this.certificatoDatiField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string IdPostazione {
            get {
                return this.idPostazioneField;
            }
            set {
                this.idPostazioneField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string IdOperazione {
            get {
                return this.idOperazioneField;
            }
            set {
                this.idOperazioneField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CF_Operatore {
            get {
                return this.cF_OperatoreField;
            }
            set {
                this.cF_OperatoreField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.Ambiente Ambiente {
            get {
                return this.ambienteField;
            }
            set {
                this.ambienteField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int IdComune {
            get {
                return this.idComuneField;
            }
            set {
                this.idComuneField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string ISTAT {
            get {
                return this.iSTATField;
            }
            set {
                this.iSTATField = value;
            }
        }

        /// <summary>
        /// CodDestinatario, ProtocolloComune and the other strings are copied as is, and
        /// XmlSerializer leaves null ones out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string CodDestinatario {
            get {
                return this.codDestinatarioField;
            }
            set {
                this.codDestinatarioField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoOperazione TipoOperazione {
            get {
                return this.tipoOperazioneField;
            }
            set {
                this.tipoOperazioneField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public System.DateTime DataDecorrenza {
            get {
                return this.dataDecorrenzaField;
            }
            set {
                this.dataDecorrenzaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoComunicazione TipoComunicazione {
            get {
                return this.tipoComunicazioneField;
            }
            set {
                this.tipoComunicazioneField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int IdIstruttoriaRiferimento {
            get {
                return this.idIstruttoriaRiferimentoField;
            }
            set {
                this.idIstruttoriaRiferimentoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string ProtocolloComune {
            get {
                return this.protocolloComuneField;
            }
            set {
                this.protocolloComuneField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public System.DateTime DataProtocolloComune {
            get {
                return this.dataProtocolloComuneField;
            }
            set {
                this.dataProtocolloComuneField = value;
            }
        }

        /// <summary>
        /// Unlike its neighbours this property starts lower-case. That exact name is both the XML
        /// element name and the DTO member the initializers use.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public System.DateTime dataDefinizionePratica {
            get {
                return this.dataDefinizionePraticaField;
            }
            set {
                this.dataDefinizionePraticaField = value;
            }
        }

        /// <summary>
        /// A null Pratica is omitted from the XML, while an empty DatiPratica is written with its
        /// three ints at 0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public DatiPratica Pratica {
            get {
                return this.praticaField;
            }
            set {
                this.praticaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool Forza05 {
            get {
                return this.forza05Field;
            }
            set {
                this.forza05Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string PrefissoIdOperazione {
            get {
                return this.prefissoIdOperazioneField;
            }
            set {
                this.prefissoIdOperazioneField = value;
            }
        }
    }
}
