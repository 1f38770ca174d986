/*
 * Declares seven pairs of WCF message contracts, one request and one response per operation, which
 * fix the SOAP wire shape of those operations. Every request carries a LogonInfo in the SOAP
 * header, then a BaseAtti and the operation's own fields in a wrapped body, in the sequence set by
 * each member's Order value. Every response wraps a single ResponseInfo in a member named after
 * the operation plus Result. The classes hold no logic: callers either create them empty and set
 * fields, or use the constructor that takes every field, and the WCF serializer reads and writes
 * the public fields.
 */
using System;
using System.Data;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Rettifiche
{
    #region [ CARTA IDENTITA ]
    /// <summary>
    /// IsWrapped = true puts all body members inside one element named CartaIdentita in the given
    /// namespace. The wrapper name and namespace are part of the wire contract, so renaming either
    /// stops existing clients from matching the operation.
    /// </summary>
    [MessageContract(WrapperName = "CartaIdentita", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class CartaIdentitaRequest
    {
        /// <summary>
        /// Lets an instance be created with no arguments and filled field by field. Fields left
        /// unset keep their defaults: null for the reference types, 0 for the ints, false for the
        /// bools and DateTime.MinValue for the dates.
        /// </summary>
        public CartaIdentitaRequest() { }

        /// <summary>
        /// Parameter names match the field names exactly, so each assignment below needs the this.
        /// prefix to reach the field. Without it the parameter would be assigned to itself and the
        /// field would keep its default. Argument order follows the body Order, with LogonInfo
        /// first.
        /// </summary>
        public CartaIdentitaRequest(LogonInfo LogonInfo, BaseAtti DatiBase, string NumeroOriginale, string NumeroNuovo, int Comune, DateTime DataEmissione, DateTime DataScadenza, bool CIE, bool NoEspatrio, StatusCarta StatoNuovo, int IDConsolato, TipoDichiarazioneDonazioneOrgani DichiarazioneDonazioneOrgani, bool ComunicaCNT)
        {
            // Plain reference copies: the request shares the LogonInfo, BaseAtti and
            // StatusCarta-related objects passed in rather than cloning them, so later changes by
            // the caller show up in the message.
            this.LogonInfo = LogonInfo;
            this.DatiBase = DatiBase;
            this.NumeroOriginale = NumeroOriginale;
            this.NumeroNuovo = NumeroNuovo;
            this.Comune = Comune;
            this.DataEmissione = DataEmissione;
            this.DataScadenza = DataScadenza;
            this.CIE = CIE;
            this.NoEspatrio = NoEspatrio;
            this.StatoNuovo = StatoNuovo;
            this.IDConsolato = IDConsolato;
            this.DichiarazioneDonazioneOrgani = DichiarazioneDonazioneOrgani;
            this.ComunicaCNT = ComunicaCNT;
        }

        /// <summary>
        /// MessageHeader sends LogonInfo as a SOAP header, not inside the CartaIdentita wrapper.
        /// That is why it has no Order and why the body numbering starts at 0 with DatiBase.
        /// </summary>
        [MessageHeader(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// Order decides where each element sits inside the wrapper. Here 0 through 11 run with no
        /// gaps, and both client and service must agree on this sequence. Inserting a field in the
        /// middle means renumbering every later member.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public BaseAtti DatiBase;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 1)]
public string NumeroOriginale;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 2)]
public string NumeroNuovo;
        /// <summary>
        /// An int, so it can never be absent: an unset value goes out as 0 rather than being left
        /// out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 3)]
public int Comune;
        /// <summary>
        /// DataEmissione and DataScadenza are non-nullable DateTime. A request built with the
        /// parameterless constructor therefore sends DateTime.MinValue for any date the caller did
        /// not set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 4)]
public DateTime DataEmissione;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 5)]
public DateTime DataScadenza;
        /// <summary>
        /// CIE and NoEspatrio are independent flags. The contract places no rule linking them.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 6)]
public bool CIE;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 7)]
public bool NoEspatrio;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 8)]
public StatusCarta StatoNuovo;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 9)]
public int IDConsolato;
        /// <summary>
        /// Typed as the enum TipoDichiarazioneDonazioneOrgani, so the wire value is one of that
        /// enum's member names.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 10)]
public TipoDichiarazioneDonazioneOrgani DichiarazioneDonazioneOrgani;
        /// <summary>
        /// ComunicaCNT is the last body element (Order 11). New fields belong after it with Order
        /// 12 and up, so existing positions stay fixed.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 11)]
public bool ComunicaCNT;
    }

    /// <summary>
    /// The response wrapper name is the request wrapper name plus Response, following the wrapped
    /// document convention that WCF clients use to pair a reply with its call.
    /// </summary>
    [MessageContract(WrapperName = "CartaIdentitaResponse", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class CartaIdentitaResponse
    {
        /// <summary>
        /// With only this constructor used, CartaIdentitaResult stays null and the body carries an
        /// empty or nil result element.
        /// </summary>
        public CartaIdentitaResponse() { }

        public CartaIdentitaResponse(ResponseInfo CartaIdentitaResult)
        {
            this.CartaIdentitaResult = CartaIdentitaResult;
        }

        /// <summary>
        /// The only body member. Its name, CartaIdentitaResult, is what the client maps to the
        /// operation's return value, so renaming it changes the contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo CartaIdentitaResult;
    }
    #endregion

    #region [ VEDOVANZA ]
    /// <summary>
    /// Same layout as CartaIdentitaRequest: LogonInfo in the header, and the body wrapped in an
    /// element named Vedovanza.
    /// </summary>
    [MessageContract(WrapperName = "Vedovanza", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class VedovanzaRequest
    {
        public VedovanzaRequest() { }

        /// <summary>
        /// Needs this. for the same reason as the other constructors, because every parameter
        /// shares its field's name. The arguments follow body Order 0 to 5 after LogonInfo.
        /// </summary>
        public VedovanzaRequest(LogonInfo LogonInfo, BaseAtti DatiBase, int IDVedovanza, int IDCittadinoConiuge, DateTime Data, DateTime DataPerfezionamento, Atto DatiAtto)
        {
            this.LogonInfo = LogonInfo;
            this.DatiBase = DatiBase;
            this.IDVedovanza = IDVedovanza;
            this.IDCittadinoConiuge = IDCittadinoConiuge;
            this.Data = Data;
            this.DataPerfezionamento = DataPerfezionamento;
            this.DatiAtto = DatiAtto;
        }

        [MessageHeader(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public BaseAtti DatiBase;
        /// <summary>
        /// IDVedovanza and IDCittadinoConiuge are plain ints. An unset value is sent as 0, since
        /// the contract has no null form for them.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 1)]
public int IDVedovanza;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 2)]
public int IDCittadinoConiuge;
        /// <summary>
        /// Data and DataPerfezionamento are two separate dates, and nothing here checks their
        /// relative order. Any such rule is left to the code that handles the request.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 3)]
public DateTime Data;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 4)]
public DateTime DataPerfezionamento;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 5)]
public Atto DatiAtto;
    }

    /// <summary>
    /// Carries the single ResponseInfo for the Vedovanza call, named VedovanzaResult.
    /// </summary>
    [MessageContract(WrapperName = "VedovanzaResponse", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class VedovanzaResponse
    {
        public VedovanzaResponse() { }

        public VedovanzaResponse(ResponseInfo VedovanzaResult)
        {
            this.VedovanzaResult = VedovanzaResult;
        }

        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo VedovanzaResult;
    }
    #endregion

    #region [ ALTRE CITTADINANZE ]
    /// <summary>
    /// The body holds only DatiBase and a DataSet. The operation-specific content travels as rows
    /// inside DSAltreCittadinanze instead of as typed fields.
    /// </summary>
    [MessageContract(WrapperName = "AltreCittadinanze", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AltreCittadinanzeRequest
    {
        public AltreCittadinanzeRequest() { }

        /// <summary>
        /// The DataSet is stored by reference. If the caller changes its tables after building the
        /// request and before sending, the changed data is what gets serialized.
        /// </summary>
        public AltreCittadinanzeRequest(LogonInfo LogonInfo, BaseAtti DatiBase, DataSet DSAltreCittadinanze)
        {
            this.LogonInfo = LogonInfo;
            this.DatiBase = DatiBase;
            this.DSAltreCittadinanze = DSAltreCittadinanze;
        }

        [MessageHeader(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public BaseAtti DatiBase;
        /// <summary>
        /// Passing a DataSet ties client and service to the same table and column layout inside it.
        /// The contract itself does not fix that layout, so the two sides must agree on it
        /// separately.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 1)]
public DataSet DSAltreCittadinanze;
    }

    /// <summary>
    /// Response for AltreCittadinanze, wrapping one ResponseInfo.
    /// </summary>
    [MessageContract(WrapperName = "AltreCittadinanzeResponse", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AltreCittadinanzeResponse
    {
        public AltreCittadinanzeResponse() { }

        public AltreCittadinanzeResponse(ResponseInfo AltreCittadinanzeResult)
        {
            this.AltreCittadinanzeResult = AltreCittadinanzeResult;
        }

        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo AltreCittadinanzeResult;
    }
    #endregion

    #region [ AREA CIRCOLAZIONE ]
    /// <summary>
    /// Body order: DatiBase (0), IDNucleo (1), ACD (2). The header again carries LogonInfo.
    /// </summary>
    [MessageContract(WrapperName = "AreaCircolazione", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AreaCircolazioneRequest
    {
        public AreaCircolazioneRequest() { }

        /// <summary>
        /// Copies the four arguments into the like-named fields. ACD is kept by reference, as is
        /// DatiBase.
        /// </summary>
        public AreaCircolazioneRequest(LogonInfo LogonInfo, BaseAtti DatiBase, int IDNucleo, AreaCircolazioneDefinizione ACD)
        {
            this.LogonInfo = LogonInfo;
            this.DatiBase = DatiBase;
            this.IDNucleo = IDNucleo;
            this.ACD = ACD;
        }

        [MessageHeader(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public BaseAtti DatiBase;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 1)]
public int IDNucleo;
        /// <summary>
        /// AreaCircolazioneDefinizione is serialized whole under the element name ACD. Renaming
        /// this field changes the element name on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 2)]
public AreaCircolazioneDefinizione ACD;
    }

    /// <summary>
    /// Response for AreaCircolazione, holding one ResponseInfo at Order 0.
    /// </summary>
    [MessageContract(WrapperName = "AreaCircolazioneResponse", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AreaCircolazioneResponse
    {
        public AreaCircolazioneResponse() { }

        public AreaCircolazioneResponse(ResponseInfo AreaCircolazioneResult)
        {
            this.AreaCircolazioneResult = AreaCircolazioneResult;
        }

        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo AreaCircolazioneResult;
    }
    #endregion

    #region [ ACQUISTO PERDITE CITTADINANZE ]
    /// <summary>
    /// Same DataSet-based shape as AltreCittadinanzeRequest, but under its own wrapper name and
    /// with its body field named DSCittadinanze.
    /// </summary>
    [MessageContract(WrapperName = "AcquistoPerditeCittadinanze", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AcquistoPerditeCittadinanzeRequest
    {
        public AcquistoPerditeCittadinanzeRequest() { }

        /// <summary>
        /// Keeps the same parameter-to-field copy pattern. The DataSet is shared by reference, not
        /// copied.
        /// </summary>
        public AcquistoPerditeCittadinanzeRequest(LogonInfo LogonInfo, BaseAtti DatiBase, DataSet DSCittadinanze)
        {
            this.LogonInfo = LogonInfo;
            this.DatiBase = DatiBase;
            this.DSCittadinanze = DSCittadinanze;
        }

        [MessageHeader(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public BaseAtti DatiBase;
        /// <summary>
        /// As with DSAltreCittadinanze, the table layout inside this DataSet is an agreement
        /// outside the contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 1)]
public DataSet DSCittadinanze;
    }

    /// <summary>
    /// Response for AcquistoPerditeCittadinanze, wrapping one ResponseInfo.
    /// </summary>
    [MessageContract(WrapperName = "AcquistoPerditeCittadinanzeResponse", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AcquistoPerditeCittadinanzeResponse
    {
        public AcquistoPerditeCittadinanzeResponse() { }

        public AcquistoPerditeCittadinanzeResponse(ResponseInfo AcquistoPerditeCittadinanzeResult)
        {
            this.AcquistoPerditeCittadinanzeResult = AcquistoPerditeCittadinanzeResult;
        }

        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo AcquistoPerditeCittadinanzeResult;
    }
    #endregion

    #region [ DIVORZIO ]
    /// <summary>
    /// The largest body here: fifteen members, Order 0 to 14, after the LogonInfo header. Client
    /// and service must list them in the same sequence.
    /// </summary>
    [MessageContract(WrapperName = "Divorzio", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DivorzioRequest
    {
        public DivorzioRequest() { }

        /// <summary>
        /// Sixteen parameters in body Order, with LogonInfo first. Adding one means updating the
        /// signature, the assignments and a new field with the next Order value together, or
        /// callers will send incomplete messages.
        /// </summary>
        public DivorzioRequest(LogonInfo LogonInfo, BaseAtti DatiBase, int IDDivorzio, int IDCittadinoConiuge, string ConiugeNonCodificato, TipoDivorzio Tipo, int Tribunale, string Sentenza, DateTime DataSentenza, DateTime DataTrascrizioneAtto, Atto DatiAtto, bool AnnotazioneAttoMatrimonio, DateTime DataDecorrenza, DateTime DataDepositoSentenza, DateTime DataPassatoGiudicato, TipoTribunaleANPR TipoTribunale)
        {
            this.LogonInfo = LogonInfo;
            this.DatiBase = DatiBase;
            this.IDDivorzio = IDDivorzio;
            this.IDCittadinoConiuge = IDCittadinoConiuge;
            this.ConiugeNonCodificato = ConiugeNonCodificato;
            this.Tipo = Tipo;
            this.Tribunale = Tribunale;
            this.Sentenza = Sentenza;
            this.DataSentenza = DataSentenza;
            this.DataTrascrizioneAtto = DataTrascrizioneAtto;
            this.DatiAtto = DatiAtto;
            this.AnnotazioneAttoMatrimonio = AnnotazioneAttoMatrimonio;
            this.DataDecorrenza = DataDecorrenza;
            this.DataDepositoSentenza = DataDepositoSentenza;
            this.DataPassatoGiudicato = DataPassatoGiudicato;
            this.TipoTribunale = TipoTribunale;
        }

        /// <summary>
        /// The header member sits outside the Divorzio wrapper and does not take part in the Order
        /// numbering.
        /// </summary>
        [MessageHeader(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public BaseAtti DatiBase;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 1)]
public int IDDivorzio;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 2)]
public int IDCittadinoConiuge;
        /// <summary>
        /// ConiugeNonCodificato is a string beside the int IDCittadinoConiuge, so a request can
        /// carry a spouse either as an id or as text. The contract does not enforce which one is
        /// filled.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 3)]
public string ConiugeNonCodificato;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 4)]
public TipoDivorzio Tipo;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 5)]
public int Tribunale;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 6)]
public string Sentenza;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 7)]
public DateTime DataSentenza;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 8)]
public DateTime DataTrascrizioneAtto;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 9)]
public Atto DatiAtto;
        /// <summary>
        /// The four DateTime members from here on (DataDecorrenza, DataDepositoSentenza,
        /// DataPassatoGiudicato, and DataSentenza earlier) all go out as DateTime.MinValue when
        /// left unset.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 10)]
public bool AnnotazioneAttoMatrimonio;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 11)]
public DateTime DataDecorrenza;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 12)]
public DateTime DataDepositoSentenza;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 13)]
public DateTime DataPassatoGiudicato;
        /// <summary>
        /// Uses TipoTribunaleANPR, while ScioglimentoUCRequest uses TipoTribunaleSANPR for the same
        /// position. The two enum types are not interchangeable at compile time.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 14)]
public TipoTribunaleANPR TipoTribunale;
    }

    /// <summary>
    /// Response for Divorzio, holding one ResponseInfo named DivorzioResult.
    /// </summary>
    [MessageContract(WrapperName = "DivorzioResponse", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class DivorzioResponse
    {
        public DivorzioResponse() { }

        public DivorzioResponse(ResponseInfo DivorzioResult)
        {
            this.DivorzioResult = DivorzioResult;
        }

        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo DivorzioResult;
    }
    #endregion

    #region [ SCIOGLIMENTO UNIONE CIVILE ]
    /// <summary>
    /// Repeats DivorzioRequest's member names and Order values under the wrapper ScioglimentoUC.
    /// Only the types of Tipo and TipoTribunale differ, so the two bodies share an element layout.
    /// </summary>
    [MessageContract(WrapperName = "ScioglimentoUC", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ScioglimentoUCRequest
    {
        public ScioglimentoUCRequest() { }

        /// <summary>
        /// Same sixteen-parameter, this.-qualified copy as DivorzioRequest. Tipo takes a
        /// TipoScioglimento and TipoTribunale takes a TipoTribunaleSANPR.
        /// </summary>
        public ScioglimentoUCRequest(LogonInfo LogonInfo, BaseAtti DatiBase, int IDDivorzio, int IDCittadinoConiuge, string ConiugeNonCodificato, TipoScioglimento Tipo, int Tribunale, string Sentenza, DateTime DataSentenza, DateTime DataTrascrizioneAtto, Atto DatiAtto, bool AnnotazioneAttoMatrimonio, DateTime DataDecorrenza, DateTime DataDepositoSentenza, DateTime DataPassatoGiudicato, TipoTribunaleSANPR TipoTribunale)
        {
            this.LogonInfo = LogonInfo;
            this.DatiBase = DatiBase;
            this.IDDivorzio = IDDivorzio;
            this.IDCittadinoConiuge = IDCittadinoConiuge;
            this.ConiugeNonCodificato = ConiugeNonCodificato;
            this.Tipo = Tipo;
            this.Tribunale = Tribunale;
            this.Sentenza = Sentenza;
            this.DataSentenza = DataSentenza;
            this.DataTrascrizioneAtto = DataTrascrizioneAtto;
            this.DatiAtto = DatiAtto;
            this.AnnotazioneAttoMatrimonio = AnnotazioneAttoMatrimonio;
            this.DataDecorrenza = DataDecorrenza;
            this.DataDepositoSentenza = DataDepositoSentenza;
            this.DataPassatoGiudicato = DataPassatoGiudicato;
            this.TipoTribunale = TipoTribunale;
        }

        [MessageHeader(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public BaseAtti DatiBase;
        /// <summary>
        /// The field keeps the name IDDivorzio here, so on the wire it appears as an IDDivorzio
        /// element inside the ScioglimentoUC wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 1)]
public int IDDivorzio;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 2)]
public int IDCittadinoConiuge;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 3)]
public string ConiugeNonCodificato;
        /// <summary>
        /// A TipoScioglimento value. A TipoDivorzio cannot be assigned here without an explicit
        /// conversion.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 4)]
public TipoScioglimento Tipo;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 5)]
public int Tribunale;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 6)]
public string Sentenza;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 7)]
public DateTime DataSentenza;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 8)]
public DateTime DataTrascrizioneAtto;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 9)]
public Atto DatiAtto;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 10)]
public bool AnnotazioneAttoMatrimonio;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 11)]
public DateTime DataDecorrenza;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 12)]
public DateTime DataDepositoSentenza;
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 13)]
public DateTime DataPassatoGiudicato;
        /// <summary>
        /// The last body element (Order 14). Its type is TipoTribunaleSANPR, which is what sets
        /// this request apart from DivorzioRequest at that position.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 14)]
public TipoTribunaleSANPR TipoTribunale;
    }

    /// <summary>
    /// Response for ScioglimentoUC, wrapping one ResponseInfo named ScioglimentoUCResult at Order
    /// 0.
    /// </summary>
    [MessageContract(WrapperName = "ScioglimentoUCResponse", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ScioglimentoUCResponse
    {
        public ScioglimentoUCResponse() { }

        public ScioglimentoUCResponse(ResponseInfo ScioglimentoUCResult)
        {
            this.ScioglimentoUCResult = ScioglimentoUCResult;
        }

        [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo ScioglimentoUCResult;
    }
    #endregion
}
