/*
 * Defines WCF typed message contracts for a SOAP service that updates citizen notes, reads a note
 * schema, inserts identity-card records and asks for card expiry dates. Each operation has a
 * request class and a response class. Their explicit wrapper names and one shared XML namespace
 * fix the wire shape whatever the class names are. Every request puts a LogonInfo object in the
 * SOAP header and its other fields, in Order sequence, inside a wrapper element in the body; every
 * response carries one result body member and no header. The classes hold no logic and share no
 * state: constructors only copy arguments into public fields.
 */
using System;
using System.Data;

using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    /// <summary>
    /// Request for the NoteUpdate operation. EditorBrowsable Advanced only affects editor
    /// completion, not serialization. Because WrapperName is set explicitly, the body wrapper is
    /// named NoteUpdate whatever the class is called, so renaming the class does not change the
    /// wire format but changing WrapperName does.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "NoteUpdate", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class NoteUpdateRequest
    {

        /// <summary>
        /// As a message header, LogonInfo goes in the SOAP header block outside the NoteUpdate
        /// wrapper and takes no Order; every request type in this file uses the same header field.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// Body members set no Name, so each XML element takes the field name. Renaming IDNota
        /// renames the element clients must send, and Order 0 places it first inside the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int IDNota;

        /// <summary>
        /// DateTime is a value type, so if this field is never assigned it is still sent, holding
        /// DateTime.MinValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public System.DateTime AttivoFinoAl;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        public bool CartaIdentitaNonValidaEspatrio;

        /// <summary>
        /// Body element order comes only from the Order values, which run 0 through 7 here; giving
        /// a new member a value inside that range moves every later element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 3)]
        public TipoCertificazione Certificazione;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 4)]
        public System.DateTime DataInserimento;

        /// <summary>
        /// IDCittadino comes sixth in the body even though it names the citizen the note belongs
        /// to; clients must follow this sequence.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 5)]
        public int IDCittadino;

        /// <summary>
        /// Motivo and Note are reference fields that stay null unless set; nothing here checks them
        /// for null, emptiness or length.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 6)]
        public string Motivo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 7)]
        public string Note;

        /// <summary>
        /// Leaves LogonInfo, Certificazione's default, Motivo and Note unset: strings and LogonInfo
        /// are null, integers 0, the flag false and both dates DateTime.MinValue, so callers must
        /// assign fields after using it.
        /// </summary>
        public NoteUpdateRequest()
        {
        }

        /// <summary>
        /// Arguments follow the field order, LogonInfo first. Each one is copied into the field of
        /// the same name, with this. telling field from parameter, and nothing is checked or
        /// defaulted.
        /// </summary>
        public NoteUpdateRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDNota, System.DateTime AttivoFinoAl, bool CartaIdentitaNonValidaEspatrio, TipoCertificazione Certificazione, System.DateTime DataInserimento, int IDCittadino, string Motivo, string Note)
        {
            this.LogonInfo = LogonInfo;
            this.IDNota = IDNota;
            this.AttivoFinoAl = AttivoFinoAl;
            this.CartaIdentitaNonValidaEspatrio = CartaIdentitaNonValidaEspatrio;
            this.Certificazione = Certificazione;
            this.DataInserimento = DataInserimento;
            this.IDCittadino = IDCittadino;
            this.Motivo = Motivo;
            this.Note = Note;
        }
    }


    /// <summary>
    /// Response for NoteUpdate, wrapped in a NoteUpdateResponse element in the same namespace as
    /// the request and carrying no header.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "NoteUpdateResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class NoteUpdateResponse
    {

        /// <summary>
        /// The result is an SQLResult from the shared base models, not the ResponseInfo the
        /// identity-card operations return, so NoteUpdate callers read a different result type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public SQLResult NoteUpdateResult;

        /// <summary>
        /// Leaves NoteUpdateResult null.
        /// </summary>
        public NoteUpdateResponse()
        {
        }

        public NoteUpdateResponse(SQLResult NoteUpdateResult)
        {
            this.NoteUpdateResult = NoteUpdateResult;
        }
    }

    /// <summary>
    /// Request for NoteGetSchema. Its only field is the LogonInfo header, so the body wrapper is
    /// sent empty.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "NoteGetSchema", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class NoteGetSchemaRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// Leaves LogonInfo null, so no logon header value is set until one is assigned.
        /// </summary>
        public NoteGetSchemaRequest()
        {
        }

        public NoteGetSchemaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    /// <summary>
    /// Response for NoteGetSchema.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "NoteGetSchemaResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class NoteGetSchemaResponse
    {

        /// <summary>
        /// The result is a whole System.Data.DataSet; which tables and columns it holds is decided
        /// by whoever fills it, not by this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet NoteGetSchemaResult;

        public NoteGetSchemaResponse()
        {
        }

        public NoteGetSchemaResponse(System.Data.DataSet NoteGetSchemaResult)
        {
            this.NoteGetSchemaResult = NoteGetSchemaResult;
        }
    }


    /// <summary>
    /// Request for CarteIdentitaInsert with 22 body members, Order 0 through 21, after the
    /// LogonInfo header. Its first fourteen body members, Numero through RiportaCognomeMarito,
    /// match CarteIdentitaAltroComuneInsertRequest in name, type and Order, and the two types
    /// differ from Order 14 on.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CarteIdentitaInsert", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class CarteIdentitaInsertRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// Numero is a plain string; this contract sets no format, length or uniqueness rule on it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public string Numero;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public TipoDocumentoRiconoscimento Tipo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        public int IDCittadino;

        /// <summary>
        /// DataEmissione and DataScadenza are independent fields; nothing here requires the expiry
        /// date to come after the issue date.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 3)]
        public System.DateTime DataEmissione;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 4)]
        public System.DateTime DataScadenza;

        /// <summary>
        /// Professione is sent as an int, not as text.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 5)]
        public int Professione;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 6)]
        public bool ValidaEspatrio;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 7)]
        public bool CIE;

        /// <summary>
        /// Statura is a short, so only values from -32768 to 32767 can be carried; no narrower
        /// range is enforced here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 8)]
        public short Statura;

        /// <summary>
        /// Capelli, Occhi and Segni are free strings with no set list of allowed values in this
        /// contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 9)]
        public string Capelli;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 10)]
        public string Occhi;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 11)]
        public string Segni;

        /// <summary>
        /// RiportaStatoCivile and RiportaCognomeMarito are separate flags, both false unless set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 12)]
        public bool RiportaStatoCivile;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 13)]
        public bool RiportaCognomeMarito;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 14)]
        public bool ForzaSenzaRevoca;

        /// <summary>
        /// CodiceUfficio and the fields after it, up to TitoloStudio, appear only in this request
        /// and not in the CarteIdentitaAltroComuneInsert variant.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 15)]
        public int CodiceUfficio;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 16)]
        public bool Duplicato;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 17)]
        public string Note;

        /// <summary>
        /// NoteDiQuarta is a second note string kept apart from Note and sent as its own element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 18)]
        public string NoteDiQuarta;

        /// <summary>
        /// Immagini is a reference field that stays null unless assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 19)]
        public Immagini Immagini;

        /// <summary>
        /// TitoloStudio is sent as an int code, like Professione.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 20)]
        public int TitoloStudio;

        /// <summary>
        /// Declared nullable, so it is null after the parameterless constructor or when left unset.
        /// The full constructor takes a non-nullable value, so an instance built through it always
        /// carries a declaration; sending none requires the parameterless constructor plus field
        /// assignments.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 21)]
        public TipoDichiarazioneDonazioneOrgani? DichiarazioneDonazioneOrgani;

        /// <summary>
        /// Leaves strings, LogonInfo and Immagini null, numbers 0, flags false, dates
        /// DateTime.MinValue and DichiarazioneDonazioneOrgani null.
        /// </summary>
        public CarteIdentitaInsertRequest()
        {
        }

        /// <summary>
        /// Takes 23 arguments: LogonInfo, then the 22 body members in Order sequence. The last
        /// parameter is not nullable and converts implicitly when stored in the nullable field.
        /// </summary>
        public CarteIdentitaInsertRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, string Numero, TipoDocumentoRiconoscimento Tipo, int IDCittadino, System.DateTime DataEmissione, System.DateTime DataScadenza, int Professione, bool ValidaEspatrio, bool CIE, short Statura, string Capelli, string Occhi, string Segni, bool RiportaStatoCivile, bool RiportaCognomeMarito, bool ForzaSenzaRevoca, int CodiceUfficio, bool Duplicato, string Note, string NoteDiQuarta, Immagini Immagini, int TitoloStudio, TipoDichiarazioneDonazioneOrgani DichiarazioneDonazioneOrgani)
        {
            this.LogonInfo = LogonInfo;
            this.Numero = Numero;
            this.Tipo = Tipo;
            this.IDCittadino = IDCittadino;
            this.DataEmissione = DataEmissione;
            this.DataScadenza = DataScadenza;
            this.Professione = Professione;
            this.ValidaEspatrio = ValidaEspatrio;
            this.CIE = CIE;
            this.Statura = Statura;
            this.Capelli = Capelli;
            this.Occhi = Occhi;
            this.Segni = Segni;
            this.RiportaStatoCivile = RiportaStatoCivile;
            this.RiportaCognomeMarito = RiportaCognomeMarito;
            this.ForzaSenzaRevoca = ForzaSenzaRevoca;
            this.CodiceUfficio = CodiceUfficio;
            this.Duplicato = Duplicato;
            this.Note = Note;
            this.NoteDiQuarta = NoteDiQuarta;
            this.Immagini = Immagini;
            this.TitoloStudio = TitoloStudio;
            // Assigning the non-nullable argument here means this path never leaves the field
            // null.
            this.DichiarazioneDonazioneOrgani = DichiarazioneDonazioneOrgani;
        }
    }


    /// <summary>
    /// Response for CarteIdentitaInsert.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CarteIdentitaInsertResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class CarteIdentitaInsertResponse
    {

        /// <summary>
        /// The result is a ResponseInfo from the common service models, the same result type
        /// InsertCI and CarteIdentitaAltroComuneInsert return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo CarteIdentitaInsertResult;

        /// <summary>
        /// Leaves CarteIdentitaInsertResult null.
        /// </summary>
        public CarteIdentitaInsertResponse()
        {
        }

        public CarteIdentitaInsertResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo CarteIdentitaInsertResult)
        {
            this.CarteIdentitaInsertResult = CarteIdentitaInsertResult;
        }
    }


    /// <summary>
    /// Request for InsertCI. It sends only the citizen ID in the body, whereas
    /// CarteIdentitaInsertRequest sends the full card data.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "InsertCI", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class InsertCIRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// IDCittadino is the sole body member, at Order 0; an instance built with the
        /// parameterless constructor sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;

        public InsertCIRequest()
        {
        }

        /// <summary>
        /// Copies the logon header and the citizen ID unchecked.
        /// </summary>
        public InsertCIRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }


    /// <summary>
    /// Response for InsertCI.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "InsertCIResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class InsertCIResponse
    {

        /// <summary>
        /// Wraps a ResponseInfo, like the other card-insert responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo InsertCIResult;

        public InsertCIResponse()
        {
        }

        public InsertCIResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo InsertCIResult)
        {
            this.InsertCIResult = InsertCIResult;
        }
    }

    /// <summary>
    /// Request for CarteIdentitaAltroComuneInsert. After the fourteen members it shares with
    /// CarteIdentitaInsertRequest it has Istruttoria, DatiAltroComune and
    /// DichiarazioneDonazioneOrgani at Order 14 to 16, and none of ForzaSenzaRevoca, CodiceUfficio,
    /// Duplicato, Note, NoteDiQuarta, Immagini or TitoloStudio.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CarteIdentitaAltroComuneInsert", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class CarteIdentitaAltroComuneInsertRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// Numero through RiportaCognomeMarito keep the same element names and Order values as in
        /// CarteIdentitaInsertRequest, so both requests lay out those elements the same way.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public string Numero;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public TipoDocumentoRiconoscimento Tipo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        public int IDCittadino;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 3)]
        public System.DateTime DataEmissione;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 4)]
        public System.DateTime DataScadenza;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 5)]
        public int Professione;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 6)]
        public bool ValidaEspatrio;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 7)]
        public bool CIE;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 8)]
        public short Statura;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 9)]
        public string Capelli;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 10)]
        public string Occhi;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 11)]
        public string Segni;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 12)]
        public bool RiportaStatoCivile;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 13)]
        public bool RiportaCognomeMarito;

        /// <summary>
        /// Istruttoria takes Order 14, the position ForzaSenzaRevoca holds in
        /// CarteIdentitaInsertRequest, so the two bodies differ from this element on.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 14)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria;

        /// <summary>
        /// DatiAltroComune is a reference field from the common service models and stays null
        /// unless assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 15)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.AltroComune DatiAltroComune;

        /// <summary>
        /// Unlike the matching field in CarteIdentitaInsertRequest, this one is not nullable, so a
        /// default instance carries the type's default value rather than null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 16)]
        public TipoDichiarazioneDonazioneOrgani DichiarazioneDonazioneOrgani;

        /// <summary>
        /// Leaves strings, LogonInfo, Istruttoria and DatiAltroComune null, numbers 0, flags false
        /// and dates DateTime.MinValue.
        /// </summary>
        public CarteIdentitaAltroComuneInsertRequest()
        {
        }

        /// <summary>
        /// Takes 18 arguments: LogonInfo, then the 17 body members in Order sequence, each copied
        /// unchecked.
        /// </summary>
        public CarteIdentitaAltroComuneInsertRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, string Numero, TipoDocumentoRiconoscimento Tipo, int IDCittadino, System.DateTime DataEmissione, System.DateTime DataScadenza, int Professione, bool ValidaEspatrio, bool CIE, short Statura, string Capelli, string Occhi, string Segni, bool RiportaStatoCivile, bool RiportaCognomeMarito, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Istruttoria, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.AltroComune DatiAltroComune, TipoDichiarazioneDonazioneOrgani DichiarazioneDonazioneOrgani)
        {
            this.LogonInfo = LogonInfo;
            this.Numero = Numero;
            this.Tipo = Tipo;
            this.IDCittadino = IDCittadino;
            this.DataEmissione = DataEmissione;
            this.DataScadenza = DataScadenza;
            this.Professione = Professione;
            this.ValidaEspatrio = ValidaEspatrio;
            this.CIE = CIE;
            this.Statura = Statura;
            this.Capelli = Capelli;
            this.Occhi = Occhi;
            this.Segni = Segni;
            this.RiportaStatoCivile = RiportaStatoCivile;
            this.RiportaCognomeMarito = RiportaCognomeMarito;
            this.Istruttoria = Istruttoria;
            this.DatiAltroComune = DatiAltroComune;
            this.DichiarazioneDonazioneOrgani = DichiarazioneDonazioneOrgani;
        }
    }

    /// <summary>
    /// Response for CarteIdentitaAltroComuneInsert.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CarteIdentitaAltroComuneInsertResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class CarteIdentitaAltroComuneInsertResponse
    {

        /// <summary>
        /// Returns a ResponseInfo, the same result type as the other card inserts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo CarteIdentitaAltroComuneInsertResult;

        public CarteIdentitaAltroComuneInsertResponse()
        {
        }

        public CarteIdentitaAltroComuneInsertResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo CarteIdentitaAltroComuneInsertResult)
        {
            this.CarteIdentitaAltroComuneInsertResult = CarteIdentitaAltroComuneInsertResult;
        }
    }


    /// <summary>
    /// Request for CarteIdentitaGetScadenzaStandardizzataSimple. It sends the birth date itself
    /// instead of a citizen ID, so it needs no stored citizen.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CarteIdentitaGetScadenzaStandardizzataSimple", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class CarteIdentitaGetScadenzaStandardizzataSimpleRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// Issue date and validity are Order 0 and 1, the same positions as in
        /// CarteIdentitaGetScadenzaStandardizzataRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public System.DateTime DataEmissione;

        /// <summary>
        /// AnniValidita is a plain int; this contract accepts zero or negative values as well.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public int AnniValidita;

        /// <summary>
        /// DataNascita takes Order 2, the slot IDCittadino uses in the non-Simple request; left
        /// unset it is sent as DateTime.MinValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        public System.DateTime DataNascita;

        /// <summary>
        /// Leaves LogonInfo null, both dates at DateTime.MinValue and AnniValidita at 0.
        /// </summary>
        public CarteIdentitaGetScadenzaStandardizzataSimpleRequest()
        {
        }

        /// <summary>
        /// Copies the header and three inputs unchecked.
        /// </summary>
        public CarteIdentitaGetScadenzaStandardizzataSimpleRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, System.DateTime DataEmissione, int AnniValidita, System.DateTime DataNascita)
        {
            this.LogonInfo = LogonInfo;
            this.DataEmissione = DataEmissione;
            this.AnniValidita = AnniValidita;
            this.DataNascita = DataNascita;
        }
    }


    /// <summary>
    /// Response for the Simple expiry-date operation.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CarteIdentitaGetScadenzaStandardizzataSimpleResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class CarteIdentitaGetScadenzaStandardizzataSimpleResponse
    {

        /// <summary>
        /// The result is a bare DateTime, not a ResponseInfo, so this response has no separate
        /// field for a status or error text; a default instance holds DateTime.MinValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public System.DateTime CarteIdentitaGetScadenzaStandardizzataSimpleResult;

        /// <summary>
        /// Leaves the result at DateTime.MinValue.
        /// </summary>
        public CarteIdentitaGetScadenzaStandardizzataSimpleResponse()
        {
        }

        public CarteIdentitaGetScadenzaStandardizzataSimpleResponse(System.DateTime CarteIdentitaGetScadenzaStandardizzataSimpleResult)
        {
            this.CarteIdentitaGetScadenzaStandardizzataSimpleResult = CarteIdentitaGetScadenzaStandardizzataSimpleResult;
        }
    }


    /// <summary>
    /// Request for CarteIdentitaGetScadenzaStandardizzata. It names the citizen by IDCittadino
    /// where the Simple variant sends DataNascita, and both operations return a DateTime.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CarteIdentitaGetScadenzaStandardizzata", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class CarteIdentitaGetScadenzaStandardizzataRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public System.DateTime DataEmissione;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public int AnniValidita;

        /// <summary>
        /// IDCittadino is at Order 2; a default instance sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        public int IDCittadino;

        /// <summary>
        /// Leaves LogonInfo null, DataEmissione at DateTime.MinValue and both integers at 0.
        /// </summary>
        public CarteIdentitaGetScadenzaStandardizzataRequest()
        {
        }

        /// <summary>
        /// Copies the header, issue date, validity years and citizen ID unchecked.
        /// </summary>
        public CarteIdentitaGetScadenzaStandardizzataRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, System.DateTime DataEmissione, int AnniValidita, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.DataEmissione = DataEmissione;
            this.AnniValidita = AnniValidita;
            this.IDCittadino = IDCittadino;
        }
    }


    /// <summary>
    /// Response for CarteIdentitaGetScadenzaStandardizzata.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CarteIdentitaGetScadenzaStandardizzataResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class CarteIdentitaGetScadenzaStandardizzataResponse
    {

        /// <summary>
        /// Like the Simple variant, this returns only a DateTime, with no status wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public System.DateTime CarteIdentitaGetScadenzaStandardizzataResult;

        /// <summary>
        /// Leaves the result at DateTime.MinValue.
        /// </summary>
        public CarteIdentitaGetScadenzaStandardizzataResponse()
        {
        }

        public CarteIdentitaGetScadenzaStandardizzataResponse(System.DateTime CarteIdentitaGetScadenzaStandardizzataResult)
        {
            this.CarteIdentitaGetScadenzaStandardizzataResult = CarteIdentitaGetScadenzaStandardizzataResult;
        }
    }
}
