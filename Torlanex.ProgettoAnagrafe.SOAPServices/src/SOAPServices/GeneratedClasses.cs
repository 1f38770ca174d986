/*
 * XML-serializable record classes, each paired with a DTO from the Common models by two implicit
 * conversion operators, so callers can assign one form to the other without explicit mapping
 * calls. Each class keeps its values in private backing fields behind plain properties, and the
 * XmlElement Order values fix the element sequence inside the shared XML namespace. Converting to
 * a DTO gives the DTO's default on null input, and for Professione and Toponimo also on a zero
 * Codice, while converting from a DTO never yields null but an empty instance on null input.
 * Several operators swap empty strings, zeros and nulls at the boundary, and the DataSet-valued
 * Dettagli properties pass through SOAPMapper.Map with a string argument fixed per class.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices;
namespace SOAPServices
{
    using System.Xml.Serialization;
    
    /// <summary>
    /// Holds Sigla, Codice and Descrizione plus one nested EnteEsterno object; the two operators at
    /// the end of the class are the only conversion logic, and everything above them is storage for
    /// XmlSerializer.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class Pensione : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData {
        
        private string sigla;
        
        private short codice;
        
        private string descrizione;
        
        /// <summary>
        /// Reference to a nested object; both operators assign it across types, so the language
        /// requires implicit conversions between EnteEsterno and EnteEsternoDTO to exist for this
        /// class to compile.
        /// </summary>
        private EnteEsterno enteEsternoField;
        
        /// <summary>
        /// Every property in this class carries an Order value, and XmlSerializer emits and expects
        /// the elements in ascending Order, here Sigla, Codice, Descrizione, EnteEsterno;
        /// renumbering one property changes the element sequence on the wire.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Sigla {
            get {
                return this.sigla;
            }
            set {
                this.sigla = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public short Codice {
            get {
                return this.codice;
            }
            set {
                this.codice = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Descrizione {
            get {
                return this.descrizione;
            }
            set {
                this.descrizione = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EnteEsterno EnteEsterno {
            get {
                return this.enteEsternoField;
            }
            set {
                this.enteEsternoField = value;
            }
        }

        /// <summary>
        /// Converts the serializable form into the Common DTO by copying each property; the nested
        /// EnteEsterno goes through its own implicit conversion during the assignment.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Pensioni.PensioneDTO(Pensione d)
        {
            // A null source gives the DTO type's default instead of an empty DTO, so callers that
            // receive nothing from the service get nothing back here, unlike the reverse operator.
            if (d == null) return default;

            return new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Pensioni.PensioneDTO
            {
                Sigla = d.Sigla,
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                EnteEsterno = d.EnteEsterno,
            };
        }

        /// <summary>
        /// Builds the serializable form from a DTO, filling some gaps so the object carries values
        /// instead of nulls.
        /// </summary>
        public static implicit operator Pensione(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Pensioni.PensioneDTO d)
        {
            // Null input yields a fresh Pensione with every field at its default (null strings,
            // Codice 0, null EnteEsterno), so code downstream of this conversion never sees a null
            // Pensione.
            if (d == null) return new Pensione();

            // Sigla falls back to an empty string and a missing EnteEsterno is replaced by an
            // empty EnteEsternoDTO before conversion, while Descrizione is copied as is and may
            // stay null; for example a DTO with only Codice 7 set becomes Sigla "", Codice 7,
            // Descrizione null and a converted empty ente.
            return new Pensione
            {
                Sigla = d.Sigla ?? "",
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                EnteEsterno = d.EnteEsterno ?? new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.EntiEsterni.EnteEsternoDTO(),
            };
        }
    }
    
    /// <summary>
    /// Serializable record whose Dettagli travel as a System.Data.DataSet and are turned into a
    /// typed detail collection by SOAPMapper on the DTO side.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class PermessoSoggiornoDocumentazione : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData {
        
        private int idANPRField;
        
        private int iDField;
        
        private Torlanex.ProgettoAnagrafe.Common.Models.Base.Tipo tipoDocumentazioneField;
        
        private Torlanex.ProgettoAnagrafe.Common.Models.Base.StatusPermessiSoggiorno statusDocumentazioneField;
        
        private string descrizioneField;
        
        /// <summary>
        /// DataSet payload kept untyped here; its contents are interpreted only by SOAPMapper.Map
        /// in the operators below, using the string argument "Table".
        /// </summary>
        private System.Data.DataSet dettagliField;
        
        /// <summary>
        /// Order values 0 to 5 fix the sequence IdANPR, ID, TipoDocumentazione,
        /// StatusDocumentazione, Descrizione, Dettagli in the serialized element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int IdANPR {
            get {
                return this.idANPRField;
            }
            set {
                this.idANPRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.Tipo TipoDocumentazione {
            get {
                return this.tipoDocumentazioneField;
            }
            set {
                this.tipoDocumentazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.StatusPermessiSoggiorno StatusDocumentazione {
            get {
                return this.statusDocumentazioneField;
            }
            set {
                this.statusDocumentazioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public System.Data.DataSet Dettagli {
            get {
                return this.dettagliField;
            }
            set {
                this.dettagliField = value;
            }
        }

        /// <summary>
        /// Copies the scalar properties across and converts the DataSet into
        /// DettaglioPermessoSoggiornoDocumentazioneDTO items through SOAPMapper.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PermessiSoggiornoDocumentazione.PermessoSoggiornoDocumentazioneDTO(PermessoSoggiornoDocumentazione d)
        {
            // Null input gives the DTO's default, and SOAPMapper is not called at all in that
            // case.
            if (d == null) return default;

            // Dettagli is handed to SOAPMapper.Map together with the string "Table"; the reverse
            // operator passes the same string, so changing it in one direction alone makes the two
            // operators disagree on the DataSet they read and write.
            return new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PermessiSoggiornoDocumentazione.PermessoSoggiornoDocumentazioneDTO
            {
                IdANPR = d.IdANPR,
                ID = d.ID,
                TipoDocumentazione = d.TipoDocumentazione,
                StatusDocumentazione = d.StatusDocumentazione,
                Descrizione = d.Descrizione,
                Dettagli = Torlanex.ProgettoAnagrafe.SOAPServices.Mapper.SOAPMapper.Map<Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PermessiSoggiornoDocumentazione.DettaglioPermessoSoggiornoDocumentazioneDTO>(d.Dettagli, "Table"),
            };
        }

        /// <summary>
        /// Rebuilds the serializable form, turning the typed detail collection back into a DataSet
        /// with SOAPMapper.
        /// </summary>
        public static implicit operator PermessoSoggiornoDocumentazione(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PermessiSoggiornoDocumentazione.PermessoSoggiornoDocumentazioneDTO d)
        {
            // Null input yields an empty PermessoSoggiornoDocumentazione with Dettagli left null,
            // since the mapping below is skipped.
            if (d == null) return new PermessoSoggiornoDocumentazione();

            // A null Dettagli collection is replaced by an empty collection expression before
            // mapping, so Map never receives null from this operator; the useDisplayName and
            // useRowState flags are set only in this direction, the forward call relies on Map's
            // defaults.
            return new PermessoSoggiornoDocumentazione
            {
                IdANPR = d.IdANPR,
                ID = d.ID,
                TipoDocumentazione = d.TipoDocumentazione,
                StatusDocumentazione = d.StatusDocumentazione,
                Descrizione = d.Descrizione,
                Dettagli = Torlanex.ProgettoAnagrafe.SOAPServices.Mapper.SOAPMapper.Map<Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PermessiSoggiornoDocumentazione.DettaglioPermessoSoggiornoDocumentazioneDTO>(d.Dettagli ?? [], "Table", useDisplayName: true, useRowState: false),
            };
        }
    }
    
    /// <summary>
    /// Serializable record of flags, codes and a DataSet of details, with a nested Registro object
    /// converted through that class's own operators.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class PraticheCertificazione : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData {
        
        private bool certificazioneStatoCivileField;
        
        private Torlanex.ProgettoAnagrafe.Common.Models.Base.StatoCivileTipoAtto certificazioneStatoCivileTipoAttoField;
        
        private Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo moduloField;
        
        private bool certificazioneAnagrafeField;
        
        private bool certificazioneElettoraleField;
        
        private bool certificazionePreferitiField;
        
        private string certificazioneRaggruppamento2Field;
        
        private string certificazioneRaggruppamento1Field;
        
        /// <summary>
        /// DataSet payload read and written by SOAPMapper.Map with the string argument "Dati", as
        /// opposed to "Table" in PermessoSoggiornoDocumentazione.
        /// </summary>
        private System.Data.DataSet dettagliField;
        
        private string codiceField;
        
        private string descrizioneField;
        
        private Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoCertificatoPratica tipoField;
        
        /// <summary>
        /// Nested Registro from this document; assignments between it and the DTO's property go
        /// through the implicit operators declared on Registro further down.
        /// </summary>
        private Registro registroField;
        
        private bool soggettoDirittiField;
        
        /// <summary>
        /// Order values run from 0 to 13 across all fourteen properties of this class, fixing their
        /// element sequence in the serialized XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool CertificazioneStatoCivile {
            get {
                return this.certificazioneStatoCivileField;
            }
            set {
                this.certificazioneStatoCivileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.StatoCivileTipoAtto CertificazioneStatoCivileTipoAtto {
            get {
                return this.certificazioneStatoCivileTipoAttoField;
            }
            set {
                this.certificazioneStatoCivileTipoAttoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo {
            get {
                return this.moduloField;
            }
            set {
                this.moduloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool CertificazioneAnagrafe {
            get {
                return this.certificazioneAnagrafeField;
            }
            set {
                this.certificazioneAnagrafeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool CertificazioneElettorale {
            get {
                return this.certificazioneElettoraleField;
            }
            set {
                this.certificazioneElettoraleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool CertificazionePreferiti {
            get {
                return this.certificazionePreferitiField;
            }
            set {
                this.certificazionePreferitiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CertificazioneRaggruppamento2 {
            get {
                return this.certificazioneRaggruppamento2Field;
            }
            set {
                this.certificazioneRaggruppamento2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string CertificazioneRaggruppamento1 {
            get {
                return this.certificazioneRaggruppamento1Field;
            }
            set {
                this.certificazioneRaggruppamento1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.Data.DataSet Dettagli {
            get {
                return this.dettagliField;
            }
            set {
                this.dettagliField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string Codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoCertificatoPratica Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public Registro Registro {
            get {
                return this.registroField;
            }
            set {
                this.registroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool SoggettoDiritti {
            get {
                return this.soggettoDirittiField;
            }
            set {
                this.soggettoDirittiField = value;
            }
        }

        /// <summary>
        /// Copies every property to the DTO; Dettagli is mapped into
        /// PraticheCertificazioniDettagliDTO items and Registro is converted through Registro's
        /// operator.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni.PraticheCertificazioneDTO(PraticheCertificazione d)
        {
            // Null input gives the DTO's default without touching the nested Registro or the
            // DataSet.
            if (d == null) return default;

            // Flags, enums and strings are copied unchanged, with no empty-string or null
            // substitution in this direction.
            return new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni.PraticheCertificazioneDTO
            {
                CertificazioneStatoCivile = d.CertificazioneStatoCivile,
                CertificazioneStatoCivileTipoAtto = d.CertificazioneStatoCivileTipoAtto,
                Modulo = d.Modulo,
                CertificazioneAnagrafe = d.CertificazioneAnagrafe,
                CertificazioneElettorale = d.CertificazioneElettorale,
                CertificazionePreferiti = d.CertificazionePreferiti,
                CertificazioneRaggruppamento2 = d.CertificazioneRaggruppamento2,
                CertificazioneRaggruppamento1 = d.CertificazioneRaggruppamento1,
                Dettagli = Torlanex.ProgettoAnagrafe.SOAPServices.Mapper.SOAPMapper.Map<Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni.PraticheCertificazioniDettagliDTO>(d.Dettagli, "Dati"),
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                Tipo = d.Tipo,
                Registro = d.Registro,
                SoggettoDiritti = d.SoggettoDiritti,
            };
        }

        /// <summary>
        /// Builds the serializable form, converting the detail collection back into a DataSet and
        /// the nested RegistroDTO into a Registro.
        /// </summary>
        public static implicit operator PraticheCertificazione(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni.PraticheCertificazioneDTO d)
        {
            // Null input yields an empty PraticheCertificazione whose flags are false, strings
            // null and Dettagli and Registro null.
            if (d == null) return new PraticheCertificazione();

            // Dettagli is passed to Map as is, with no empty fallback as in
            // PermessoSoggiornoDocumentazione, so a null collection reaches Map unchanged; "Dati"
            // matches the forward operator and must stay in step with it. A null Registro on the
            // DTO goes to Registro's operator, which returns an empty Registro rather than null.
            return new PraticheCertificazione
            {
                CertificazioneStatoCivile = d.CertificazioneStatoCivile,
                CertificazioneStatoCivileTipoAtto = d.CertificazioneStatoCivileTipoAtto,
                Modulo = d.Modulo,
                CertificazioneAnagrafe = d.CertificazioneAnagrafe,
                CertificazioneElettorale = d.CertificazioneElettorale,
                CertificazionePreferiti = d.CertificazionePreferiti,
                CertificazioneRaggruppamento2 = d.CertificazioneRaggruppamento2,
                CertificazioneRaggruppamento1 = d.CertificazioneRaggruppamento1,
                Dettagli = Torlanex.ProgettoAnagrafe.SOAPServices.Mapper.SOAPMapper.Map<Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni.PraticheCertificazioniDettagliDTO>(d.Dettagli, "Dati", useDisplayName: true, useRowState: false),
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                Tipo = d.Tipo,
                Registro = d.Registro,
                SoggettoDiritti = d.SoggettoDiritti,
            };
        }
    }
    
    /// <summary>
    /// AnonymousType=true tells XmlSerializer this type describes an inline, unnamed complex type
    /// of a response element, and unlike the other classes here it does not implement IData.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class GetDataSetISTATCondizioneResponseGetDataSetISTATCondizioneResult {
        
        /// <summary>
        /// Receives any XML elements in the XML Schema namespace, which in a serialized DataSet is
        /// the inline schema part.
        /// </summary>
        private System.Xml.XmlElement[] anyField;

        /// <summary>
        /// Receives the single element in the diffgram namespace, which in a serialized DataSet
        /// carries the data rows.
        /// </summary>
        private System.Xml.XmlElement any1Field;

        /// <summary>
        /// XmlAnyElement makes XmlSerializer collect raw XmlElement nodes in the given namespace
        /// instead of mapping them to typed properties; Order 0 places the schema elements before
        /// the diffgram.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="http://www.w3.org/2001/XMLSchema", Order=0)]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
        
        /// <summary>
        /// Order 1 keeps the diffgram element after the schema elements, matching the layout
        /// XmlSerializer expects for these two parts.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute(Namespace="urn:schemas-microsoft-com:xml-diffgram-v1", Order=1)]
        public System.Xml.XmlElement Any1 {
            get {
                return this.any1Field;
            }
            set {
                this.any1Field = value;
            }
        }

        /// <summary>
        /// Passes the raw XML nodes to the DTO unchanged; nothing here parses the schema or
        /// diffgram content.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Professioni.GetDataSetISTATCondizioneResponseGetDataSetISTATCondizioneResultDTO(GetDataSetISTATCondizioneResponseGetDataSetISTATCondizioneResult d)
        {
            // Null input gives the DTO's default.
            if (d == null) return default;

            return new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Professioni.GetDataSetISTATCondizioneResponseGetDataSetISTATCondizioneResultDTO
            {
                Any = d.Any,
                Any1 = d.Any1,
            };
        }

        /// <summary>
        /// Copies the two raw XML properties back onto a new result object.
        /// </summary>
        public static implicit operator GetDataSetISTATCondizioneResponseGetDataSetISTATCondizioneResult(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Professioni.GetDataSetISTATCondizioneResponseGetDataSetISTATCondizioneResultDTO d)
        {
            // Null input yields an instance with both Any and Any1 null rather than a null
            // reference.
            if (d == null) return new GetDataSetISTATCondizioneResponseGetDataSetISTATCondizioneResult();

            return new GetDataSetISTATCondizioneResponseGetDataSetISTATCondizioneResult
            {
                Any = d.Any,
                Any1 = d.Any1,
            };
        }
    }
    
    /// <summary>
    /// Serializable record of a short code, a description and several boolean incompatibility
    /// flags, where a zero Codice counts as no record when converting to the DTO.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class Professione : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData {
        
        private short codiceField;
        
        private string descrizioneField;
        
        private bool incompatibilitaScrutatoreField;
        
        private bool incompatibilitaCorteAssiseField;
        
        private bool incompatibilitaCorteAppelloField;
        
        private bool incompatibilitaPresidenteSeggioField;
        
        /// <summary>
        /// Enum value copied unchanged by both operators.
        /// </summary>
        private Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoISTATCondizione iSTATCondizioneField;
        
        private bool condizioneNonProfessionaleField;
        
        /// <summary>
        /// Order values 0 to 7 fix the element sequence from Codice through
        /// CondizioneNonProfessionale.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public short Codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool IncompatibilitaScrutatore {
            get {
                return this.incompatibilitaScrutatoreField;
            }
            set {
                this.incompatibilitaScrutatoreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool IncompatibilitaCorteAssise {
            get {
                return this.incompatibilitaCorteAssiseField;
            }
            set {
                this.incompatibilitaCorteAssiseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool IncompatibilitaCorteAppello {
            get {
                return this.incompatibilitaCorteAppelloField;
            }
            set {
                this.incompatibilitaCorteAppelloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool IncompatibilitaPresidenteSeggio {
            get {
                return this.incompatibilitaPresidenteSeggioField;
            }
            set {
                this.incompatibilitaPresidenteSeggioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoISTATCondizione ISTATCondizione {
            get {
                return this.iSTATCondizioneField;
            }
            set {
                this.iSTATCondizioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool CondizioneNonProfessionale {
            get {
                return this.condizioneNonProfessionaleField;
            }
            set {
                this.condizioneNonProfessionaleField = value;
            }
        }

        /// <summary>
        /// Converts to ProfessioniDTO, treating both a null source and Codice 0 as absent.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ProfessioniDTO(Professione d)
        {
            // A zero Codice is handled like null, so an empty Professione becomes the DTO's
            // default; for example the empty Professione built from a null ProfessioniDTO below
            // converts back to the default, not to a DTO with Codice 0.
            if (d == null || d.Codice == 0) return default;

            // For a non-zero Codice every property is copied one to one, with no string
            // substitution.
            return new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ProfessioniDTO
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                IncompatibilitaScrutatore = d.IncompatibilitaScrutatore,
                IncompatibilitaCorteAssise = d.IncompatibilitaCorteAssise,
                IncompatibilitaCorteAppello = d.IncompatibilitaCorteAppello,
                IncompatibilitaPresidenteSeggio = d.IncompatibilitaPresidenteSeggio,
                ISTATCondizione = d.ISTATCondizione,
                CondizioneNonProfessionale = d.CondizioneNonProfessionale,
            };
        }

        /// <summary>
        /// Builds the serializable form from the DTO by copying each property.
        /// </summary>
        public static implicit operator Professione(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ProfessioniDTO d)
        {
            // Null input yields an empty Professione with Codice 0, which the forward operator
            // then maps back to the default, so null round-trips to the default through both
            // operators.
            if (d == null) return new Professione();

            return new Professione
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                IncompatibilitaScrutatore = d.IncompatibilitaScrutatore,
                IncompatibilitaCorteAssise = d.IncompatibilitaCorteAssise,
                IncompatibilitaCorteAppello = d.IncompatibilitaCorteAppello,
                IncompatibilitaPresidenteSeggio = d.IncompatibilitaPresidenteSeggio,
                ISTATCondizione = d.ISTATCondizione,
                CondizioneNonProfessionale = d.CondizioneNonProfessionale,
            };
        }
    }
    
    /// <summary>
    /// Serializable record of a module type, a string code and a description, also used as the
    /// nested Registro of PraticheCertificazione.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class Registro : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData {
        
        private Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo moduloField;
        
        private string codiceField;
        
        private string descrizioneField;
        
        /// <summary>
        /// Order values 0 to 2 fix the sequence Modulo, Codice, Descrizione.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo {
            get {
                return this.moduloField;
            }
            set {
                this.moduloField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }

        /// <summary>
        /// Converts to RegistroDTO by copying the three properties unchanged.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RegistriCertificati.RegistroDTO(Registro d)
        {
            // Null input gives the DTO's default.
            if (d == null) return default;

            return new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RegistriCertificati.RegistroDTO
            {
                Modulo = d.Modulo,
                Codice = d.Codice,
                Descrizione = d.Descrizione,
            };
        }

        /// <summary>
        /// Builds the serializable form; this operator also runs when PraticheCertificazione
        /// assigns its nested registry from the DTO.
        /// </summary>
        public static implicit operator Registro(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RegistriCertificati.RegistroDTO d)
        {
            // Null input yields an empty Registro rather than null, so a PraticheCertificazione
            // built from a DTO always has a Registro object after that assignment.
            if (d == null) return new Registro();

            // Only Descrizione falls back to an empty string; Codice is copied as is and may
            // remain null.
            return new Registro
            {
                Modulo = d.Modulo,
                Codice = d.Codice,
                Descrizione = d.Descrizione ?? "",
            };
        }
    }
    
    /// <summary>
    /// Serializable record with a nullable year and a nullable last number plus a registry code
    /// string; the nullable values are collapsed to plain defaults on the way to the DTO.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class RegistroNumeratore : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData {
        
        /// <summary>
        /// Nullable so an absent year can be represented in the serialized form; the forward
        /// operator turns null into 0.
        /// </summary>
        private System.Nullable<short> annoField;
        
        private System.Nullable<int> ultimoNrField;
        
        private string registroField;
        
        /// <summary>
        /// Order values 0 to 2 fix the sequence Anno, UltimoNr, Registro.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Nullable<short> Anno {
            get {
                return this.annoField;
            }
            set {
                this.annoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.Nullable<int> UltimoNr {
            get {
                return this.ultimoNrField;
            }
            set {
                this.ultimoNrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Registro {
            get {
                return this.registroField;
            }
            set {
                this.registroField = value;
            }
        }

        /// <summary>
        /// Converts to RegistroNumeratoreDTO, replacing missing numbers with the default of the DTO
        /// property types.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RegistriCertificati.RegistroNumeratoreDTO(RegistroNumeratore d)
        {
            // Null input gives the DTO's default.
            if (d == null) return default;

            // The null-coalescing to default turns a missing value into 0 for a numeric DTO
            // property; for example Anno null and UltimoNr 42 become Anno 0 and UltimoNr 42, so
            // after conversion 0 and absent can no longer be told apart.
            return new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RegistriCertificati.RegistroNumeratoreDTO
            {
                Anno = d.Anno ?? default,
                UltimoNr = d.UltimoNr ?? default,
                Registro = d.Registro,
            };
        }

        /// <summary>
        /// Builds the serializable form; the DTO values are assigned straight into the nullable
        /// properties.
        /// </summary>
        public static implicit operator RegistroNumeratore(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RegistriCertificati.RegistroNumeratoreDTO d)
        {
            // Null input yields a RegistroNumeratore whose Anno and UltimoNr are null.
            if (d == null) return new RegistroNumeratore();

            // No zero-to-null mapping happens here, so a year that became 0 in the forward
            // direction comes back as 0, not null.
            return new RegistroNumeratore
            {
                Anno = d.Anno,
                UltimoNr = d.UltimoNr,
                Registro = d.Registro,
            };
        }
    }
    
    /// <summary>
    /// Serializable record of a relationship code with male and female forms, abbreviations, a code
    /// string, a type, a sort order and a hide flag.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class RelazioneParentela : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData {
        
        private string lACField;
        
        private short codiceField;
        
        private string descrizioneField;
        
        private string maschioField;
        
        private string abbreviazioneMaschioField;
        
        private string femminaField;
        
        private string abbreviazioneFemminaField;
        
        private string codiceISTATField;
        
        private Torlanex.ProgettoAnagrafe.Common.Models.Base.TipiRelazioneParentela tipologiaField;
        
        private short ordinamentoField;
        
        private bool nonEsporreField;
        
        /// <summary>
        /// Order values 0 to 10 fix the element sequence from LAC through NonEsporre.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string LAC {
            get {
                return this.lACField;
            }
            set {
                this.lACField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public short Codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Maschio {
            get {
                return this.maschioField;
            }
            set {
                this.maschioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string AbbreviazioneMaschio {
            get {
                return this.abbreviazioneMaschioField;
            }
            set {
                this.abbreviazioneMaschioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Femmina {
            get {
                return this.femminaField;
            }
            set {
                this.femminaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string AbbreviazioneFemmina {
            get {
                return this.abbreviazioneFemminaField;
            }
            set {
                this.abbreviazioneFemminaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string CodiceISTAT {
            get {
                return this.codiceISTATField;
            }
            set {
                this.codiceISTATField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipiRelazioneParentela Tipologia {
            get {
                return this.tipologiaField;
            }
            set {
                this.tipologiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public short Ordinamento {
            get {
                return this.ordinamentoField;
            }
            set {
                this.ordinamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool NonEsporre {
            get {
                return this.nonEsporreField;
            }
            set {
                this.nonEsporreField = value;
            }
        }

        /// <summary>
        /// Converts to RelazioneParentelaDTO, normalising only LAC.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RelazioniParentela.RelazioneParentelaDTO(RelazioneParentela d)
        {
            // Null input gives the DTO's default.
            if (d == null) return default;

            // An empty LAC becomes null on the DTO, matching the reverse operator that turns null
            // into ""; the other strings are copied as received, so an empty Maschio stays ""
            // here.
            return new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RelazioniParentela.RelazioneParentelaDTO
            {
                LAC = d.LAC == "" ? null : d.LAC,
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                Maschio = d.Maschio,
                AbbreviazioneMaschio = d.AbbreviazioneMaschio,
                Femmina = d.Femmina,
                AbbreviazioneFemmina = d.AbbreviazioneFemmina,
                CodiceISTAT = d.CodiceISTAT,
                Tipologia = d.Tipologia,
                Ordinamento = d.Ordinamento,
                NonEsporre = d.NonEsporre,
            };
        }

        /// <summary>
        /// Builds the serializable form, replacing null strings with empty strings for most text
        /// properties.
        /// </summary>
        public static implicit operator RelazioneParentela(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RelazioniParentela.RelazioneParentelaDTO d)
        {
            // Null input yields an empty RelazioneParentela with null strings and zero numbers,
            // without the empty-string substitutions below.
            if (d == null) return new RelazioneParentela();

            // LAC, Maschio, AbbreviazioneMaschio, Femmina, AbbreviazioneFemmina and CodiceISTAT
            // fall back to "" while Descrizione is copied and may stay null; for example a DTO
            // with LAC null gives LAC "", which the forward operator turns back into null.
            return new RelazioneParentela
            {
                LAC = d.LAC ?? "",
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                Maschio = d.Maschio ?? "",
                AbbreviazioneMaschio = d.AbbreviazioneMaschio ?? "",
                Femmina = d.Femmina ?? "",
                AbbreviazioneFemmina = d.AbbreviazioneFemmina ?? "",
                CodiceISTAT = d.CodiceISTAT ?? "",
                Tipologia = d.Tipologia,
                Ordinamento = d.Ordinamento,
                NonEsporre = d.NonEsporre,
            };
        }
    }
    
    /// <summary>
    /// Serializable record of a person's user name, type, contact details, ID, names and area, with
    /// user name and contact strings normalised between null and empty at the boundary.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class ResponsabileArea : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData {
        
        private string utenteField;
        
        private Torlanex.ProgettoAnagrafe.Common.Models.Base.TipologiaResponsabile tipologiaField;
        
        private string indirizzoField;
        
        private string cAPField;
        
        private string cittaField;
        
        private string telefonoField;
        
        private string cellulareField;
        
        private string eMailField;
        
        private string titoloCortesiaField;
        
        private int iDField;
        
        private string cognomeField;
        
        private string nomeField;
        
        private string areaField;
        
        /// <summary>
        /// Order values 0 to 12 fix the element sequence from Utente through Area.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Utente {
            get {
                return this.utenteField;
            }
            set {
                this.utenteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipologiaResponsabile Tipologia {
            get {
                return this.tipologiaField;
            }
            set {
                this.tipologiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Indirizzo {
            get {
                return this.indirizzoField;
            }
            set {
                this.indirizzoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CAP {
            get {
                return this.cAPField;
            }
            set {
                this.cAPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Citta {
            get {
                return this.cittaField;
            }
            set {
                this.cittaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Telefono {
            get {
                return this.telefonoField;
            }
            set {
                this.telefonoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Cellulare {
            get {
                return this.cellulareField;
            }
            set {
                this.cellulareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string EMail {
            get {
                return this.eMailField;
            }
            set {
                this.eMailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string TitoloCortesia {
            get {
                return this.titoloCortesiaField;
            }
            set {
                this.titoloCortesiaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Cognome {
            get {
                return this.cognomeField;
            }
            set {
                this.cognomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string Area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
            }
        }

        /// <summary>
        /// Converts to ResponsabileAreaDTO, normalising only Utente.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ResponsabiliArea.ResponsabileAreaDTO(ResponsabileArea d)
        {
            // Null input gives the DTO's default.
            if (d == null) return default;

            // An empty Utente becomes null on the DTO, the counterpart of the reverse operator's
            // null-to-empty fallback; all other properties, including empty contact strings, are
            // copied unchanged.
            return new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ResponsabiliArea.ResponsabileAreaDTO
            {
                Utente = d.Utente == "" ? null : d.Utente,
                Tipologia = d.Tipologia,
                Indirizzo = d.Indirizzo,
                CAP = d.CAP,
                Citta = d.Citta,
                Telefono = d.Telefono,
                Cellulare = d.Cellulare,
                EMail = d.EMail,
                TitoloCortesia = d.TitoloCortesia,
                ID = d.ID,
                Cognome = d.Cognome,
                Nome = d.Nome,
                Area = d.Area,
            };
        }

        /// <summary>
        /// Builds the serializable form, replacing null strings with empty strings for the optional
        /// text properties.
        /// </summary>
        public static implicit operator ResponsabileArea(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ResponsabiliArea.ResponsabileAreaDTO d)
        {
            // Null input yields an empty ResponsabileArea with null strings and ID 0.
            if (d == null) return new ResponsabileArea();

            // Every string except Cognome and Nome falls back to ""; those two are copied as is
            // and can remain null, so code reading them after this conversion must still handle
            // null.
            return new ResponsabileArea
            {
                Utente = d.Utente ?? "",
                Tipologia = d.Tipologia,
                Indirizzo = d.Indirizzo ?? "",
                CAP = d.CAP ?? "",
                Citta = d.Citta ?? "",
                Telefono = d.Telefono ?? "",
                Cellulare = d.Cellulare ?? "",
                EMail = d.EMail ?? "",
                TitoloCortesia = d.TitoloCortesia ?? "",
                ID = d.ID,
                Cognome = d.Cognome,
                Nome = d.Nome,
                Area = d.Area ?? "",
            };
        }
    }
    
    /// <summary>
    /// Serializable record of an entry with an ID, an entry type, a related type ID, description,
    /// email, notes and a reference type; a zero IDTipo and an empty Note stand for absent values.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class Rubrica : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData {
        
        private int iDField;
        
        private Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoElementoRubrica tipoField;
        
        private int iDTipoField;
        
        private string descrizioneField;
        
        private string eMailField;
        
        private string noteField;
        
        private Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoRiferimentoRubriche riferimentoField;
        
        /// <summary>
        /// Order values 0 to 6 fix the sequence ID, Tipo, IDTipo, Descrizione, EMail, Note,
        /// Riferimento.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoElementoRubrica Tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int IDTipo {
            get {
                return this.iDTipoField;
            }
            set {
                this.iDTipoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string EMail {
            get {
                return this.eMailField;
            }
            set {
                this.eMailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoRiferimentoRubriche Riferimento {
            get {
                return this.riferimentoField;
            }
            set {
                this.riferimentoField = value;
            }
        }

        /// <summary>
        /// Converts to RubricaDTO in two stages, an initializer for ID and Tipo followed by
        /// individual assignments that translate sentinel values to null.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Rubriche.RubricaDTO(Rubrica d)
        {
            // Null input returns null explicitly, with the same effect as the default returned by
            // the other forward operators for a class DTO.
            if (d == null) { return null; }

            Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Rubriche.RubricaDTO x = new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Rubriche.RubricaDTO
            {
                ID = d.ID,
                Tipo = d.Tipo,
            };

            // IDTipo 0 means no related type and becomes null on the DTO; for example IDTipo 0
            // gives null and IDTipo 5 gives 5, and the reverse operator maps null back to 0.
            x.IDTipo = d.IDTipo == 0 ? null : d.IDTipo;
            x.Descrizione = d.Descrizione;
            x.EMail = d.EMail;
            // An empty Note becomes null on the DTO, while Descrizione and EMail are copied even
            // when empty.
            x.Note = d.Note == "" ? null : d.Note;
            x.Riferimento = d.Riferimento;

            return x;
        }

        /// <summary>
        /// Builds the serializable form, mapping the DTO's nulls back to the sentinel values used
        /// on the wire.
        /// </summary>
        public static implicit operator Rubrica(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Rubriche.RubricaDTO d)
        {
            // Null input yields an empty Rubrica with ID 0, IDTipo 0 and null strings.
            if (d == null) return new Rubrica();

            // A null IDTipo becomes 0 and a null Note becomes "", so those two round-trip through
            // both operators; Descrizione and EMail are not substituted and may remain null.
            return new Rubrica
            {
                ID = d.ID,
                Tipo = d.Tipo,
                IDTipo = d.IDTipo ?? 0,
                Descrizione = d.Descrizione,
                EMail = d.EMail,
                Note = d.Note ?? "",
                Riferimento = d.Riferimento,
            };
        }
    }
    
    /// <summary>
    /// Serializable record of an integer code and a description, converted one to one in both
    /// directions.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class TerritorioEstero : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData {
        
        private int codiceField;
        
        private string descrizioneField;
        
        /// <summary>
        /// Order values 0 and 1 fix the sequence Codice, Descrizione.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }

        /// <summary>
        /// Copies both properties to the DTO; null input gives the DTO's default.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TerritoriEsteri.TerritorioEsteroDTO(TerritorioEstero d)
        {
            if (d == null) return default;

            return new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TerritoriEsteri.TerritorioEsteroDTO
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
            };
        }

        /// <summary>
        /// Copies both properties back; null input yields an empty TerritorioEstero with Codice 0
        /// and a null Descrizione.
        /// </summary>
        public static implicit operator TerritorioEstero(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TerritoriEsteri.TerritorioEsteroDTO d)
        {
            if (d == null) return new TerritorioEstero();

            return new TerritorioEstero
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
            };
        }
    }
    
    /// <summary>
    /// Serializable record of a short code, a description and a short scolarita value, converted
    /// one to one in both directions.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class TitoloStudio : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData {
        
        private short codiceField;
        
        private string descrizioneField;
        
        private short scolaritaField;
        
        /// <summary>
        /// Order values 0 to 2 fix the sequence Codice, Descrizione, Scolarita.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public short Codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public short Scolarita {
            get {
                return this.scolaritaField;
            }
            set {
                this.scolaritaField = value;
            }
        }

        /// <summary>
        /// Copies all three properties to TitoliDiStudioDTO; null input gives the DTO's default,
        /// and a zero Codice is copied rather than treated as absent.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TitoliDiStudioDTO(TitoloStudio d)
        {
            if (d == null) return default;

            return new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TitoliDiStudioDTO
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                Scolarita = d.Scolarita,
            };
        }

        /// <summary>
        /// Copies the three properties back; null input yields an empty TitoloStudio with both
        /// shorts at 0.
        /// </summary>
        public static implicit operator TitoloStudio(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TitoliDiStudioDTO d)
        {
            if (d == null) return new TitoloStudio();

            return new TitoloStudio
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                Scolarita = d.Scolarita,
            };
        }
    }
    
    /// <summary>
    /// Serializable record of an integer code and a description, where a zero Codice counts as no
    /// record when converting to the DTO.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class Toponimo : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData {
        
        private int codiceField;
        
        private string descrizioneField;
        
        /// <summary>
        /// Order values 0 and 1 fix the sequence Codice, Descrizione.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }

        /// <summary>
        /// Converts to ToponimoDTO, treating both null and a zero code as absent.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Toponimi.ToponimoDTO(Toponimo d)
        {
            // Codice 0 gives the DTO's default, as in Professione; an empty Toponimo built from a
            // null DTO therefore maps back to the default instead of a DTO with code 0.
            if (d == null || d.Codice == 0) return default;

            return new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Toponimi.ToponimoDTO
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
            };
        }

        /// <summary>
        /// Copies both properties back to a new Toponimo.
        /// </summary>
        public static implicit operator Toponimo(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Toponimi.ToponimoDTO d)
        {
            // Null input yields an empty Toponimo with Codice 0, which the forward operator turns
            // back into the default.
            if (d == null) return new Toponimo();

            return new Toponimo
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
            };
        }
    }
    
    /// <summary>
    /// Serializable record of a short code and a description, converted one to one in both
    /// directions.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class Vaccinazione : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData {
        
        private short codiceField;
        
        private string descrizioneField;
        
        /// <summary>
        /// Order values 0 and 1 fix the sequence Codice, Descrizione.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public short Codice {
            get {
                return this.codiceField;
            }
            set {
                this.codiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Descrizione {
            get {
                return this.descrizioneField;
            }
            set {
                this.descrizioneField = value;
            }
        }

        /// <summary>
        /// Copies both properties to VaccinazioneDTO; null input gives the DTO's default, and a
        /// zero Codice is kept.
        /// </summary>
        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Vaccinazioni.VaccinazioneDTO(Vaccinazione d)
        {
            if (d == null) return default;

            return new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Vaccinazioni.VaccinazioneDTO
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
            };
        }

        /// <summary>
        /// Copies both properties back; null input yields an empty Vaccinazione with Codice 0 and a
        /// null Descrizione.
        /// </summary>
        public static implicit operator Vaccinazione(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Vaccinazioni.VaccinazioneDTO d)
        {
            if (d == null) return new Vaccinazione();

            return new Vaccinazione
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
            };
        }
    }
}
