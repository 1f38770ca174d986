/*
 * Pairs a request and a response message contract for each operation of the istruttorie service.
 * Every request puts its LogonInfo into the SOAP header and its arguments into body elements
 * ranked by Order, all wrapped in an element named after the operation. Every response wraps a
 * single result element in an element whose name is the request's WrapperName plus Response.
 * Depending on the operation, results come back as an int, an IstruttoriaAmministrativa, an
 * AltroComune, a ResponseInfo or a System.Data.DataSet. The constructors only assign fields, so no
 * validation happens in these classes and checks are left to whatever receives the messages.
 */
using Torlanex.ProgettoAnagrafe.Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.IstruttorieAmministrative.IstruttorieAmministrative
{
    /// <summary>
    /// The six body members of this request sit inside one AvvioIstruttoria element in Order 0 to
    /// 5. Changing an Order value reorders the XML elements that clients send and expect.
    /// </summary>
    [MessageContract(WrapperName = "AvvioIstruttoria",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class AvvioIstruttoriaRequest
    {

        /// <summary>
        /// Credentials travel in the SOAP header, apart from the operation arguments, as in every
        /// request contract in this file.
        /// </summary>
        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento;

        /// <summary>
        /// DateTime is a value type and cannot be null, so a request built with the empty
        /// constructor and never filled in sends DateTime.MinValue.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public System.DateTime DataInizio;

        /// <summary>
        /// Note sits between the two dates at Order 2, and that position fixes where it appears in
        /// the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        public string Note;

        /// <summary>
        /// This is the second DateTime of the request, kept apart from DataInizio at Order 1. The
        /// same MinValue default applies when it is left unset.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 3)]
        public System.DateTime DataComunicazione;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 4)]
        public string Soggetto;

        /// <summary>
        /// The last body element, at Order 5. The same AltroComune type comes back from
        /// AltroComuneRead and is also sent by ChiudiNegativamenteIstruttoria.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 5)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.AltroComune DatiAltroComune;

        public AvvioIstruttoriaRequest()
        {
        }

        /// <summary>
        /// Assigns every field straight from its argument with no checks, so nulls and default
        /// dates pass through unchanged to serialization.
        /// </summary>
        public AvvioIstruttoriaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento Procedimento, System.DateTime DataInizio, string Note, System.DateTime DataComunicazione, string Soggetto, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.AltroComune DatiAltroComune)
        {
            this.LogonInfo = LogonInfo;
            this.Procedimento = Procedimento;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.DataComunicazione = DataComunicazione;
            this.Soggetto = Soggetto;
            this.DatiAltroComune = DatiAltroComune;
        }
    }

    /// <summary>
    /// The reply wrapper is the request's WrapperName plus Response, the same pattern every reply
    /// in this file follows.
    /// </summary>
    [MessageContract(WrapperName = "AvvioIstruttoriaResponse",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class AvvioIstruttoriaResponse
    {

        /// <summary>
        /// The result is a plain int, not the ResponseInfo that the AnnullaIstruttoria and
        /// ChiudiNegativamenteIstruttoria replies use. Being a value type, it reads 0 when unset.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int AvvioIstruttoriaResult;

        public AvvioIstruttoriaResponse()
        {
        }

        public AvvioIstruttoriaResponse(int AvvioIstruttoriaResult)
        {
            this.AvvioIstruttoriaResult = AvvioIstruttoriaResult;
        }
    }

    /// <summary>
    /// The wrapper element is named Read. The class name ReadRequest does not appear in the XML,
    /// only WrapperName does.
    /// </summary>
    [MessageContract(WrapperName = "Read",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class ReadRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// Codice is the only body argument. AltroComuneReadRequest reuses this shape and differs
        /// only in its wrapper name and its reply type.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int Codice;

        public ReadRequest()
        {
        }

        public ReadRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int Codice)
        {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
        }
    }

    [MessageContract(WrapperName = "ReadResponse",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class ReadResponse
    {

        /// <summary>
        /// The type name is unqualified, so it resolves through the using directives at the top of
        /// the file. The same name in more than one imported namespace would make it ambiguous.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public IstruttoriaAmministrativa ReadResult;

        public ReadResponse()
        {
        }

        public ReadResponse(IstruttoriaAmministrativa ReadResult)
        {
            this.ReadResult = ReadResult;
        }
    }

    /// <summary>
    /// Same single-int Codice shape as ReadRequest. The AltroComuneRead wrapper name is what tells
    /// the two requests apart in the XML.
    /// </summary>
    [MessageContract(WrapperName = "AltroComuneRead",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class AltroComuneReadRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int Codice;

        public AltroComuneReadRequest()
        {
        }

        public AltroComuneReadRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int Codice)
        {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
        }
    }

    [MessageContract(WrapperName = "AltroComuneReadResponse",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class AltroComuneReadResponse
    {

        /// <summary>
        /// Returns the same AltroComune type that AvvioIstruttoria and
        /// ChiudiNegativamenteIstruttoria accept, so a value read here fits those requests'
        /// DatiAltroComune members without conversion.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.AltroComune AltroComuneReadResult;

        public AltroComuneReadResponse()
        {
        }

        public AltroComuneReadResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.AltroComune AltroComuneReadResult)
        {
            this.AltroComuneReadResult = AltroComuneReadResult;
        }
    }

    /// <summary>
    /// Request for AnnullaIstruttoria. It names the case by its int id, gives a text reason and
    /// adds the procedure references, in that body order.
    /// </summary>
    [MessageContract(WrapperName = "AnnullaIstruttoria",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class AnnullaIstruttoriaRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// Because IDIstruttoria is an int, it is always written to the body and sends 0 when not
        /// set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int IDIstruttoria;

        /// <summary>
        /// AnnulloMotivo is a string and may be null or empty, since nothing here checks it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public string AnnulloMotivo;

        /// <summary>
        /// Uses the DatiAvvioProcedimento type that AvvioIstruttoria sends as Procedimento, but
        /// under a different element name, RiferimentiProcedimento.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento RiferimentiProcedimento;

        public AnnullaIstruttoriaRequest()
        {
        }

        public AnnullaIstruttoriaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDIstruttoria, string AnnulloMotivo, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento RiferimentiProcedimento)
        {
            this.LogonInfo = LogonInfo;
            this.IDIstruttoria = IDIstruttoria;
            this.AnnulloMotivo = AnnulloMotivo;
            this.RiferimentiProcedimento = RiferimentiProcedimento;
        }
    }

    [MessageContract(WrapperName = "AnnullaIstruttoriaResponse",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class AnnullaIstruttoriaResponse
    {

        /// <summary>
        /// The ResponseInfo result is the same type as the ChiudiNegativamenteIstruttoria reply,
        /// unlike the int returned by AvvioIstruttoria.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AnnullaIstruttoriaResult;

        public AnnullaIstruttoriaResponse()
        {
        }

        public AnnullaIstruttoriaResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AnnullaIstruttoriaResult)
        {
            this.AnnullaIstruttoriaResult = AnnullaIstruttoriaResult;
        }
    }

    /// <summary>
    /// This request has the same members as AnnullaIstruttoriaRequest plus DatiAltroComune. Note
    /// takes the place of AnnulloMotivo, and RiferimentiProcedimento moves to Order 3.
    /// </summary>
    [MessageContract(WrapperName = "ChiudiNegativamenteIstruttoria",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class ChiudiNegativamenteIstruttoriaRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int IDIstruttoria;

        /// <summary>
        /// At Order 1, the same slot AnnulloMotivo holds in AnnullaIstruttoriaRequest, but under a
        /// different element name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public string Note;

        /// <summary>
        /// DatiAltroComune takes Order 2 here, whereas AvvioIstruttoriaRequest places it last at
        /// Order 5.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.AltroComune DatiAltroComune;

        /// <summary>
        /// Order 3 places this after DatiAltroComune, whereas in AnnullaIstruttoriaRequest the
        /// member of the same name is at Order 2.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 3)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento RiferimentiProcedimento;

        public ChiudiNegativamenteIstruttoriaRequest()
        {
        }

        public ChiudiNegativamenteIstruttoriaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDIstruttoria, string Note, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.AltroComune DatiAltroComune, Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.DatiAvvioProcedimento RiferimentiProcedimento)
        {
            this.LogonInfo = LogonInfo;
            this.IDIstruttoria = IDIstruttoria;
            this.Note = Note;
            this.DatiAltroComune = DatiAltroComune;
            this.RiferimentiProcedimento = RiferimentiProcedimento;
        }
    }

    [MessageContract(WrapperName = "ChiudiNegativamenteIstruttoriaResponse",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class ChiudiNegativamenteIstruttoriaResponse
    {

        /// <summary>
        /// Returns the same ResponseInfo type as the AnnullaIstruttoria reply, so callers can
        /// handle both outcomes alike.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo ChiudiNegativamenteIstruttoriaResult;

        public ChiudiNegativamenteIstruttoriaResponse()
        {
        }

        public ChiudiNegativamenteIstruttoriaResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo ChiudiNegativamenteIstruttoriaResult)
        {
            this.ChiudiNegativamenteIstruttoriaResult = ChiudiNegativamenteIstruttoriaResult;
        }
    }

    /// <summary>
    /// The GetDataSetPEInforma, GetDataSetComuneWEB and GetDataSetComuneFiLo requests have the same
    /// shape, a single TipoComunicazioniSOAP body member, and differ only in their wrapper names.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSetPEInforma",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class GetDataSetPEInformaRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// This enum from Common.Models.Base is written fully qualified. WCF's default serializer
        /// writes enums by member name, so renaming its members changes the XML.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoComunicazioniSOAP Tipo;

        public GetDataSetPEInformaRequest()
        {
        }

        public GetDataSetPEInformaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoComunicazioniSOAP Tipo)
        {
            this.LogonInfo = LogonInfo;
            this.Tipo = Tipo;
        }
    }

    [MessageContract(WrapperName = "GetDataSetPEInformaResponse",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class GetDataSetPEInformaResponse
    {

        /// <summary>
        /// A DataSet travels as XML carrying both its schema and its rows, so the table layout
        /// reaches the client with the reply.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetPEInformaResult;

        public GetDataSetPEInformaResponse()
        {
        }

        public GetDataSetPEInformaResponse(System.Data.DataSet GetDataSetPEInformaResult)
        {
            this.GetDataSetPEInformaResult = GetDataSetPEInformaResult;
        }
    }

    /// <summary>
    /// Extends the GetDataSetPEInforma request with one extra body member.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSetPEInformaByCittadino",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class GetDataSetPEInformaByCittadinoRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoComunicazioniSOAP Tipo;

        /// <summary>
        /// IDCittadino follows Tipo at Order 1. Apart from this member, the request matches
        /// GetDataSetPEInformaRequest.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public int IDCittadino;

        public GetDataSetPEInformaByCittadinoRequest()
        {
        }

        public GetDataSetPEInformaByCittadinoRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoComunicazioniSOAP Tipo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.Tipo = Tipo;
            this.IDCittadino = IDCittadino;
        }
    }

    [MessageContract(WrapperName = "GetDataSetPEInformaByCittadinoResponse",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class GetDataSetPEInformaByCittadinoResponse
    {

        /// <summary>
        /// Same DataSet result type as the GetDataSetPEInforma reply, under its own element name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetPEInformaByCittadinoResult;

        public GetDataSetPEInformaByCittadinoResponse()
        {
        }

        public GetDataSetPEInformaByCittadinoResponse(System.Data.DataSet GetDataSetPEInformaByCittadinoResult)
        {
            this.GetDataSetPEInformaByCittadinoResult = GetDataSetPEInformaByCittadinoResult;
        }
    }

    /// <summary>
    /// Same single-Tipo request shape as GetDataSetPEInformaRequest, told apart only by the
    /// GetDataSetComuneWEB wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSetComuneWEB",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class GetDataSetComuneWEBRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoComunicazioniSOAP Tipo;

        public GetDataSetComuneWEBRequest()
        {
        }

        public GetDataSetComuneWEBRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoComunicazioniSOAP Tipo)
        {
            this.LogonInfo = LogonInfo;
            this.Tipo = Tipo;
        }
    }

    [MessageContract(WrapperName = "GetDataSetComuneWEBResponse",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class GetDataSetComuneWEBResponse
    {

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetComuneWEBResult;

        public GetDataSetComuneWEBResponse()
        {
        }

        public GetDataSetComuneWEBResponse(System.Data.DataSet GetDataSetComuneWEBResult)
        {
            this.GetDataSetComuneWEBResult = GetDataSetComuneWEBResult;
        }
    }

    /// <summary>
    /// Same single-Tipo request shape again, this time under the GetDataSetComuneFiLo wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSetComuneFiLo",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class GetDataSetComuneFiLoRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoComunicazioniSOAP Tipo;

        public GetDataSetComuneFiLoRequest()
        {
        }

        public GetDataSetComuneFiLoRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoComunicazioniSOAP Tipo)
        {
            this.LogonInfo = LogonInfo;
            this.Tipo = Tipo;
        }
    }

    [MessageContract(WrapperName = "GetDataSetComuneFiLoResponse",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class GetDataSetComuneFiLoResponse
    {

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetComuneFiLoResult;

        public GetDataSetComuneFiLoResponse()
        {
        }

        public GetDataSetComuneFiLoResponse(System.Data.DataSet GetDataSetComuneFiLoResult)
        {
            this.GetDataSetComuneFiLoResult = GetDataSetComuneFiLoResult;
        }
    }

    /// <summary>
    /// Filters by two enums, Stato and Modulo, rather than by a TipoComunicazioniSOAP value or an
    /// id.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSet",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class GetDataSetRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.StatoIstruttorie Stato;

        /// <summary>
        /// Modulo here is a ModuloUsoIstruttoria, while GetDataSetVecchiDatiRettificatiRequest uses
        /// the same member name for a TipoModulo. The names match but the types do not.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.ModuloUsoIstruttoria Modulo;

        public GetDataSetRequest()
        {
        }

        public GetDataSetRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.Common.Models.Base.StatoIstruttorie Stato, Torlanex.ProgettoAnagrafe.Common.Models.Base.ModuloUsoIstruttoria Modulo)
        {
            this.LogonInfo = LogonInfo;
            this.Stato = Stato;
            this.Modulo = Modulo;
        }
    }

    [MessageContract(WrapperName = "GetDataSetResponse",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class GetDataSetResponse
    {

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetResult;

        public GetDataSetResponse()
        {
        }

        public GetDataSetResponse(System.Data.DataSet GetDataSetResult)
        {
            this.GetDataSetResult = GetDataSetResult;
        }
    }

    /// <summary>
    /// Combines two enums with a case id. The body order is Modulo, Dati, then IDIstruttoria.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSetVecchiDatiRettificati",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class GetDataSetVecchiDatiRettificatiRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo;

        /// <summary>
        /// Dati is a TipoDatiRettificati enum from Common.Models.Base, serialized by member name
        /// like the other enums here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDatiRettificati Dati;

        /// <summary>
        /// IDIstruttoria comes last at Order 2, after the two enums, and sends 0 when unset.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        public int IDIstruttoria;

        public GetDataSetVecchiDatiRettificatiRequest()
        {
        }

        public GetDataSetVecchiDatiRettificatiRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDatiRettificati Dati, int IDIstruttoria)
        {
            this.LogonInfo = LogonInfo;
            this.Modulo = Modulo;
            this.Dati = Dati;
            this.IDIstruttoria = IDIstruttoria;
        }
    }

    [MessageContract(WrapperName = "GetDataSetVecchiDatiRettificatiResponse",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class GetDataSetVecchiDatiRettificatiResponse
    {

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetVecchiDatiRettificatiResult;

        public GetDataSetVecchiDatiRettificatiResponse()
        {
        }

        public GetDataSetVecchiDatiRettificatiResponse(System.Data.DataSet GetDataSetVecchiDatiRettificatiResult)
        {
            this.GetDataSetVecchiDatiRettificatiResult = GetDataSetVecchiDatiRettificatiResult;
        }
    }

    /// <summary>
    /// A single-argument request that selects by IDCittadino only, with no Tipo.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSetCittadino",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class GetDataSetCittadinoRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// Here IDCittadino is at Order 0 and is the only body argument, unlike
        /// GetDataSetPEInformaByCittadinoRequest, where it follows Tipo at Order 1.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;

        public GetDataSetCittadinoRequest()
        {
        }

        public GetDataSetCittadinoRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }

    [MessageContract(WrapperName = "GetDataSetCittadinoResponse",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class GetDataSetCittadinoResponse
    {

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetCittadinoResult;

        public GetDataSetCittadinoResponse()
        {
        }

        public GetDataSetCittadinoResponse(System.Data.DataSet GetDataSetCittadinoResult)
        {
            this.GetDataSetCittadinoResult = GetDataSetCittadinoResult;
        }
    }

    /// <summary>
    /// A single-argument request keyed by IDAtto, the only request in this file that takes that id.
    /// </summary>
    [MessageContract(WrapperName = "GetDataSetRettificheAtto",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class GetDataSetRettificheAttoRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// IDAtto is the only argument. Being an int, it sends 0 when the request is built empty.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int IDAtto;

        public GetDataSetRettificheAttoRequest()
        {
        }

        public GetDataSetRettificheAttoRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDAtto)
        {
            this.LogonInfo = LogonInfo;
            this.IDAtto = IDAtto;
        }
    }

    [MessageContract(WrapperName = "GetDataSetRettificheAttoResponse",
        WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe",
        IsWrapped = true)]
    public class GetDataSetRettificheAttoResponse
    {

        /// <summary>
        /// A DataSet result like every other GetDataSet reply in this file, with its schema carried
        /// alongside the rows.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetRettificheAttoResult;

        public GetDataSetRettificheAttoResponse()
        {
        }

        public GetDataSetRettificheAttoResponse(System.Data.DataSet GetDataSetRettificheAttoResult)
        {
            this.GetDataSetRettificheAttoResult = GetDataSetRettificheAttoResult;
        }
    }
}
