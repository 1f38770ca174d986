/*
 * Defines the SOAP message shapes for a citizen-registry web service, built on WCF message
 * contracts. Each request class puts a LogonInfo into the SOAP header and the operation's
 * arguments into the body, and each response class wraps a single result: a DataSet, a string, a
 * DatiMTCV or a ResponseInfo. A caller fills a request, usually through its full constructor, and
 * WCF writes the header member into the envelope header. It then writes the body members, sorted
 * by their Order values, inside an element named by WrapperName in the shared namespace. The
 * classes hold no shared state and do no validation; they are plain field holders whose names,
 * namespaces and orders define the XML on the wire.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.ServiceModel;
using System.Text.Json;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    /// <summary>
    /// EditorBrowsableState.Advanced hides this type from the default IntelliSense member lists; it
    /// still compiles and serializes normally. With IsWrapped = true, every body member of this
    /// class is nested inside one MCTCGet element in the given namespace, so renaming WrapperName
    /// or the namespace changes the XML that the other endpoint must match.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "MCTCGet", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class MCTCGetRequest
    {

        /// <summary>
        /// As a MessageHeader, LogonInfo travels in the SOAP header rather than inside the MCTCGet
        /// wrapper, so body Order values do not apply to it; every request class in this file
        /// carries its credentials the same way.
        /// </summary>
        [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// No Name is given, so the element is called IDCittadino after the field; renaming the
        /// field renames the element on the wire. As the only body member it sits at Order 0, the
        /// first and only child of MCTCGet.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;

        /// <summary>
        /// Parameterless form for code that fills fields one by one: left untouched, LogonInfo
        /// stays null and IDCittadino stays 0, and 0 is what gets sent.
        /// </summary>
        public MCTCGetRequest()
        {
        }

        /// <summary>
        /// Parameters are named exactly like the fields they fill, so the call site reads like the
        /// message it builds.
        /// </summary>
        public MCTCGetRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDCittadino)
        {
            // The this. prefix is what tells field from parameter here; without it each line would
            // assign the parameter to itself and leave the field at its default.
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "MCTCGetResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class MCTCGetResponse
    {

        /// <summary>
        /// The whole reply payload is this one DatiMTCV, written inside an MCTCGetResponse element;
        /// a caller reads MCTCGetResult and nothing else.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public DatiMTCV MCTCGetResult;

        public MCTCGetResponse()
        {
        }

        /// <summary>
        /// Wraps an already built DatiMTCV without copying or checking it; a null argument leaves
        /// the result null.
        /// </summary>
        public MCTCGetResponse(DatiMTCV MCTCGetResult)
        {
            this.MCTCGetResult = MCTCGetResult;
        }
    }

    /// <summary>
    /// Carries a citizen's licence and vehicle data in one call, keyed by IDCittadino, with the
    /// body members in the fixed order 0 to 5 under an MCTCSet wrapper.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "MCTCSet", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class MCTCSetRequest
    {

        [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;

        /// <summary>
        /// Reference-typed members such as Patente and Veicoli stay null unless assigned, unlike
        /// the int and bool members below, which always hold a value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 1)]
        public Patente Patente;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 2)]
        public Veicoli Veicoli;

        /// <summary>
        /// A bool member has no unset state here: if a caller never assigns PossessoPatente,
        /// PossessoAutoveicoli or flANPR, false is what goes into the message, so false and missing
        /// cannot be told apart by the receiver.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 3)]
        public bool PossessoPatente;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 4)]
        public bool PossessoAutoveicoli;

        /// <summary>
        /// The field name flANPR, lower-case prefix included, becomes the element name as written;
        /// changing its casing changes the wire name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 5)]
        public bool flANPR;

        public MCTCSetRequest()
        {
        }

        /// <summary>
        /// Parameter order happens to follow the body Order values, IDCittadino at 0 through flANPR
        /// at 5, but it is the Order attributes, not this signature, that fix element order in the
        /// XML.
        /// </summary>
        public MCTCSetRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDCittadino, Patente Patente, Veicoli Veicoli, bool PossessoPatente, bool PossessoAutoveicoli, bool flANPR)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
            this.Patente = Patente;
            this.Veicoli = Veicoli;
            this.PossessoPatente = PossessoPatente;
            this.PossessoAutoveicoli = PossessoAutoveicoli;
            this.flANPR = flANPR;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "MCTCSetResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class MCTCSetResponse
    {
        /// <summary>
        /// Unlike MCTCGet, which returns data, this reply carries only a ResponseInfo from the
        /// common models.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo MCTCSetResult;

        public MCTCSetResponse()
        {
        }

        public MCTCSetResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo MCTCSetResult)
        {
            this.MCTCSetResult = MCTCSetResult;
        }
    }
	
    /// <summary>
    /// GetSchema takes no body arguments; with IsWrapped set, the body holds just an empty
    /// GetSchema element and the request's only payload is the LogonInfo header.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "GetSchema", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetSchemaRequest
    {

        [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        public GetSchemaRequest()
        {
        }

        public GetSchemaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetSchemaResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetSchemaResponse
    {

        /// <summary>
        /// DataSet implements IXmlSerializable, so it writes its own XML inside GetSchemaResponse
        /// instead of being mapped field by field like the other members.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetSchemaResult;

        public GetSchemaResponse()
        {
        }

        public GetSchemaResponse(System.Data.DataSet GetSchemaResult)
        {
            this.GetSchemaResult = GetSchemaResult;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetStatusCittadino", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetStatusCittadinoRequest
    {

        [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// This member is named Cittadino, not IDCittadino as in the MCTC messages, and the element
        /// on the wire follows that name, so both sides must use Cittadino for this operation.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int Cittadino;

        public GetStatusCittadinoRequest()
        {
        }

        public GetStatusCittadinoRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int Cittadino)
        {
            this.LogonInfo = LogonInfo;
            this.Cittadino = Cittadino;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetStatusCittadinoResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetStatusCittadinoResponse
    {

        /// <summary>
        /// The status comes back as a plain string; any structure inside it is left to the caller
        /// to interpret.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string GetStatusCittadinoResult;

        public GetStatusCittadinoResponse()
        {
        }

        public GetStatusCittadinoResponse(string GetStatusCittadinoResult)
        {
            this.GetStatusCittadinoResult = GetStatusCittadinoResult;
        }
    }

    /// <summary>
    /// Like GetSchema, this request has only the header, so the GetDataSetSCIV body element is
    /// empty.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetDataSetSCIV", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetSCIVRequest
    {

        [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        public GetDataSetSCIVRequest()
        {
        }

        public GetDataSetSCIVRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetDataSetSCIVResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetSCIVResponse
    {

        /// <summary>
        /// Although the operation name mentions a DataSet, the result member is declared as string,
        /// so callers receive text rather than a DataSet object.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string GetDataSetSCIVResult;

        public GetDataSetSCIVResponse()
        {
        }

        public GetDataSetSCIVResponse(string GetDataSetSCIVResult)
        {
            this.GetDataSetSCIVResult = GetDataSetSCIVResult;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetDataSet", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetRequest
    {

        [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// Filtro is a short, so only values from -32768 to 32767 can be carried; a wider int must
        /// be narrowed before it is assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public short Filtro;

        /// <summary>
        /// DatiConosciuti is the CittadinoAnagrafe sample the search is built from; being a
        /// reference type it is null unless set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 1)]
        public CittadinoAnagrafe DatiConosciuti;

        public GetDataSetRequest()
        {
        }

        public GetDataSetRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, short Filtro, CittadinoAnagrafe DatiConosciuti)
        {
            this.LogonInfo = LogonInfo;
            this.Filtro = Filtro;
            this.DatiConosciuti = DatiConosciuti;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetDataSetResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetResponse
    {

        /// <summary>
        /// Search results come back as a DataSet, the same shape used by GetSchema and the extended
        /// searches below.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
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
    /// Extends GetDataSet: the same Filtro and DatiConosciuti move to Orders 1 and 2 behind Modulo
    /// at 0, followed by address, citizenship and birth-date criteria up to Order 15.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetDataSetEx", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetExRequest
    {

        [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// TipoModulo comes from the Common.Models.Base namespace, not from this service's models;
        /// its member list decides the values that can be sent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 1)]
        public short Filtro;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 2)]
        public CittadinoAnagrafe DatiConosciuti;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 3)]
        public int AreaCircolazione;

        /// <summary>
        /// The house-number range is split into an int and a string per end, DalCivico at 4 with
        /// DalBarrato at 5 and AlCivico at 6 with AlBarrato at 7, so each end is a pair of
        /// elements.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 4)]
        public int DalCivico;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 5)]
        public string DalBarrato;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 6)]
        public int AlCivico;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 7)]
        public string AlBarrato;

        /// <summary>
        /// Scala, Piano and Interno are free strings with no length or format checks in this class.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 8)]
        public string Scala;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 9)]
        public string Piano;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 10)]
        public string Interno;

        /// <summary>
        /// The three citizenship flags are independent bools at Orders 11 to 13; each defaults to
        /// false if never assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 11)]
        public bool CittadiniItaliani;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 12)]
        public bool CittadiniComunitari;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 13)]
        public bool CittadiniExtraUE;

        /// <summary>
        /// DataNascitaDal and DataNascitaAl are non-nullable DateTime, so an unassigned bound still
        /// goes out as DateTime.MinValue rather than being left out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 14)]
        public System.DateTime DataNascitaDal;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 15)]
        public System.DateTime DataNascitaAl;

        public GetDataSetExRequest()
        {
        }

        /// <summary>
        /// Seventeen positional parameters with runs of the same type, such as the three bools and
        /// the two DateTimes, mean swapped arguments still compile; named arguments at the call
        /// site keep them matched.
        /// </summary>
        public GetDataSetExRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo, short Filtro, CittadinoAnagrafe DatiConosciuti, int AreaCircolazione, int DalCivico, string DalBarrato, int AlCivico, string AlBarrato, string Scala, string Piano, string Interno, bool CittadiniItaliani, bool CittadiniComunitari, bool CittadiniExtraUE, System.DateTime DataNascitaDal, System.DateTime DataNascitaAl)
        {
            this.LogonInfo = LogonInfo;
            this.Modulo = Modulo;
            this.Filtro = Filtro;
            this.DatiConosciuti = DatiConosciuti;
            this.AreaCircolazione = AreaCircolazione;
            this.DalCivico = DalCivico;
            this.DalBarrato = DalBarrato;
            this.AlCivico = AlCivico;
            this.AlBarrato = AlBarrato;
            this.Scala = Scala;
            this.Piano = Piano;
            this.Interno = Interno;
            this.CittadiniItaliani = CittadiniItaliani;
            this.CittadiniComunitari = CittadiniComunitari;
            this.CittadiniExtraUE = CittadiniExtraUE;
            this.DataNascitaDal = DataNascitaDal;
            this.DataNascitaAl = DataNascitaAl;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetDataSetExResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetExResponse
    {

        /// <summary>
        /// The reply mirrors the other search replies: one DataSet under a GetDataSetExResponse
        /// wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetExResult;

        public GetDataSetExResponse()
        {
        }

        public GetDataSetExResponse(System.Data.DataSet GetDataSetExResult)
        {
            this.GetDataSetExResult = GetDataSetExResult;
        }
    }

    /// <summary>
    /// Repeats the GetDataSetEx members with the same names at the same Orders 0 to 15, then
    /// appends more criteria at Orders 16 to 29, so code filling one request can be reused for the
    /// shared part of the other.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetDataSetRicercheEstese", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetRicercheEsteseRequest
    {

        [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 1)]
        public short Filtro;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 2)]
        public CittadinoAnagrafe DatiConosciuti;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 3)]
        public int AreaCircolazione;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 4)]
        public int DalCivico;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 5)]
        public string DalBarrato;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 6)]
        public int AlCivico;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 7)]
        public string AlBarrato;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 8)]
        public string Scala;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 9)]
        public string Piano;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 10)]
        public string Interno;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 11)]
        public bool CittadiniItaliani;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 12)]
        public bool CittadiniComunitari;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 13)]
        public bool CittadiniExtraUE;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 14)]
        public System.DateTime DataNascitaDal;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 15)]
        public System.DateTime DataNascitaAl;

        /// <summary>
        /// Frazione is an int while Quartiere is a string; the two area filters use different
        /// types, and an unset Frazione goes out as 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 16)]
        public int Frazione;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 17)]
        public string Quartiere;

        /// <summary>
        /// The death-date bounds follow the same non-nullable DateTime rule: DateTime.MinValue is
        /// sent when a bound is not assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 18)]
        public System.DateTime DataDecessoDal;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 19)]
        public System.DateTime DataDecessoAl;

        /// <summary>
        /// IncludiMatrimonio at Order 20 comes before its own date bounds at 21 and 22; the flag
        /// and the dates are separate members, and this class does not tie them together.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 20)]
        public bool IncludiMatrimonio;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 21)]
        public System.DateTime DataMatrimonioDal;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 22)]
        public System.DateTime DataMatrimonioAl;

        /// <summary>
        /// The lower-case includiAPR4 is the element name on the wire as written; its type comes
        /// from Common.Models.Base, like Modulo.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 23)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoInclusioneAPR4 includiAPR4;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 24)]
        public System.DateTime DataAPR4Dal;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 25)]
        public System.DateTime DataAPR4Al;

        /// <summary>
        /// FiltroDatiAIRE is a nested reference type; when null, no AIRE criteria are set in this
        /// object.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 26)]
        public FiltroDatiAIRE DatiAIRE;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 27)]
        public bool IncludiVariazioniGeneralita;

        /// <summary>
        /// Circoscrizione at Order 28 is an int and goes out as 0 when unassigned, the same as
        /// AreaCircolazione and Frazione.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 28)]
        public int Circoscrizione;

        /// <summary>
        /// IUN is the last body member at Order 29; a string, null unless set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 29)]
        public string IUN;

        public GetDataSetRicercheEsteseRequest()
        {
        }

        /// <summary>
        /// Thirty-one parameters: LogonInfo for the header and thirty body members in Order
        /// sequence 0 to 29. The same-typed runs, such as the DateTime pairs and bool flags, make
        /// named arguments the practical way to call it.
        /// </summary>
        public GetDataSetRicercheEsteseRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo Modulo, short Filtro, CittadinoAnagrafe DatiConosciuti, int AreaCircolazione, int DalCivico, string DalBarrato, int AlCivico, string AlBarrato, string Scala, string Piano, string Interno, bool CittadiniItaliani, bool CittadiniComunitari, bool CittadiniExtraUE, System.DateTime DataNascitaDal, System.DateTime DataNascitaAl, int Frazione, string Quartiere, System.DateTime DataDecessoDal, System.DateTime DataDecessoAl, bool IncludiMatrimonio, System.DateTime DataMatrimonioDal, System.DateTime DataMatrimonioAl, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoInclusioneAPR4 includiAPR4, System.DateTime DataAPR4Dal, System.DateTime DataAPR4Al, FiltroDatiAIRE DatiAIRE, bool IncludiVariazioniGeneralita, int Circoscrizione, string IUN)
        {
            // Each parameter goes straight into its field with no checks, so invalid ranges, for
            // example a Dal date later than its Al date, pass through unchanged.
            this.LogonInfo = LogonInfo;
            this.Modulo = Modulo;
            this.Filtro = Filtro;
            this.DatiConosciuti = DatiConosciuti;
            this.AreaCircolazione = AreaCircolazione;
            this.DalCivico = DalCivico;
            this.DalBarrato = DalBarrato;
            this.AlCivico = AlCivico;
            this.AlBarrato = AlBarrato;
            this.Scala = Scala;
            this.Piano = Piano;
            this.Interno = Interno;
            this.CittadiniItaliani = CittadiniItaliani;
            this.CittadiniComunitari = CittadiniComunitari;
            this.CittadiniExtraUE = CittadiniExtraUE;
            this.DataNascitaDal = DataNascitaDal;
            this.DataNascitaAl = DataNascitaAl;
            this.Frazione = Frazione;
            this.Quartiere = Quartiere;
            this.DataDecessoDal = DataDecessoDal;
            this.DataDecessoAl = DataDecessoAl;
            this.IncludiMatrimonio = IncludiMatrimonio;
            this.DataMatrimonioDal = DataMatrimonioDal;
            this.DataMatrimonioAl = DataMatrimonioAl;
            this.includiAPR4 = includiAPR4;
            this.DataAPR4Dal = DataAPR4Dal;
            this.DataAPR4Al = DataAPR4Al;
            this.DatiAIRE = DatiAIRE;
            this.IncludiVariazioniGeneralita = IncludiVariazioniGeneralita;
            this.Circoscrizione = Circoscrizione;
            this.IUN = IUN;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetDataSetRicercheEsteseResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetRicercheEsteseResponse
    {

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetRicercheEsteseResult;

        public GetDataSetRicercheEsteseResponse()
        {
        }

        public GetDataSetRicercheEsteseResponse(System.Data.DataSet GetDataSetRicercheEsteseResult)
        {
            // Stores the given DataSet reference as is; no copy or schema check happens here.
            this.GetDataSetRicercheEsteseResult = GetDataSetRicercheEsteseResult;
        }
    }

    /// <summary>
    /// Unlike the other extended search, this one takes only a CittadinoAnagrafe sample in the
    /// body, at Order 0, with no filter code or date ranges.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetDataSetConvivenzediFattoRicercheEstese", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetConvivenzediFattoRicercheEsteseRequest
    {

        [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public CittadinoAnagrafe DatiConosciuti;

        public GetDataSetConvivenzediFattoRicercheEsteseRequest()
        {
        }

        /// <summary>
        /// Sets only the header credentials and the single search sample; nothing else is part of
        /// this message.
        /// </summary>
        public GetDataSetConvivenzediFattoRicercheEsteseRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, CittadinoAnagrafe DatiConosciuti)
        {
            this.LogonInfo = LogonInfo;
            this.DatiConosciuti = DatiConosciuti;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetDataSetConvivenzediFattoRicercheEsteseResponse", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetConvivenzediFattoRicercheEsteseResponse
    {

        /// <summary>
        /// Results again arrive as a DataSet under the
        /// GetDataSetConvivenzediFattoRicercheEsteseResponse wrapper, the longest WrapperName in
        /// the file.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetConvivenzediFattoRicercheEsteseResult;

        public GetDataSetConvivenzediFattoRicercheEsteseResponse()
        {
        }

        public GetDataSetConvivenzediFattoRicercheEsteseResponse(System.Data.DataSet GetDataSetConvivenzediFattoRicercheEsteseResult)
        {
            this.GetDataSetConvivenzediFattoRicercheEsteseResult = GetDataSetConvivenzediFattoRicercheEsteseResult;
        }
    }

    /// <summary>
    /// Same shape as GetStatusCittadinoRequest: a LogonInfo header and one int body member named
    /// Cittadino, wrapped in a GetAPR4 element.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetAPR4", WrapperNamespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetAPR4Request
    {
        
        [MessageHeader(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;
        
        /// <summary>
        /// The element name is Cittadino here too, matching GetStatusCittadino rather than the
        /// IDCittadino used by the MCTC messages.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int Cittadino;
        
        public GetAPR4Request()
        {
        }
        
        /// <summary>
        /// Fills both members, the header credentials and the citizen identifier, in one call; a
        /// Cittadino of 0 is sent as is.
        /// </summary>
        public GetAPR4Request(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int Cittadino)
        {
            this.LogonInfo = LogonInfo;
            this.Cittadino = Cittadino;
        }
    }

}
