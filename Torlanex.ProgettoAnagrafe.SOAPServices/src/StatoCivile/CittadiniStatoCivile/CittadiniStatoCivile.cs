/*
 * Defines the SOAP message shapes for several citizen operations: the XML-serialized
 * criteriRicercaIntestatarioResponse, with implicit conversions to and from its DTO, and message
 * contracts for AccorpaCittadini, GetDataSetStranieriDiciottenni, GetDataSet and
 * GetDataSetSimpleDescription. Each request class puts LogonInfo in the SOAP header and its
 * arguments in a body wrapped in the element named by WrapperName, in the sequence given by the
 * Order values. Each response class here wraps a single result member, under a wrapper name made
 * of the request's wrapper name plus Response. Wrapper names, namespaces and orders together fix
 * the XML that clients send and receive, so changing any of them changes the wire format.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.StatoCivile.CittadiniStatoCivile
{
    /// <summary>
    /// Puts the type's elements in the same namespace string that the message contracts below use;
    /// a different value would rename the elements clients must match.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class criteriRicercaIntestatarioResponse
    {
        /// <summary>
        /// Under XmlSerializer a null list leaves out the array element, while an empty list writes
        /// it with no children, so the conversion that built the object decides what goes on the
        /// wire.
        /// </summary>
        [XmlArray(Order = 0)] public List<ModelSoggetto> soggetti { get; set; }

        /// <summary>
        /// Returns null for a null response and keeps a null list null; otherwise casts each
        /// ModelSoggetto to ModelSoggettoDTO in order, so a list of two subjects becomes a DTO list
        /// of two, with the first still first.
        /// </summary>
        public static implicit operator criteriRicercaIntestatarioResponseDTO?(criteriRicercaIntestatarioResponse d)
        {
            if (d == null) return null;
            return new criteriRicercaIntestatarioResponseDTO()
            {
                soggetti = d.soggetti is null ? null : d.soggetti.Select(x=> (ModelSoggettoDTO)x).ToList()
            };
        }
        /// <summary>
        /// Never returns null, unlike the conversion in the other direction. A DTO whose list is
        /// null ends up with an empty list (Count 0), but a null DTO returns early with a bare new
        /// response whose soggetti is still null, because the empty-list step below is never
        /// reached.
        /// </summary>
        public static implicit operator criteriRicercaIntestatarioResponse(criteriRicercaIntestatarioResponseDTO? d)
        {
            if (d == null) return new criteriRicercaIntestatarioResponse();
            var response= new criteriRicercaIntestatarioResponse()
            {
                soggetti = d.soggetti is null ? null: d.soggetti.Select(x=> (ModelSoggetto)x).ToList()
            };
            // Turns a null list into an empty one, so a converted response writes an empty array
            // element instead of leaving it out.
            if (response.soggetti == null) response.soggetti = [];
            return response;
        }
    }
    //MESSAGE CONTRACT
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AccorpaCittadini", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccorpaCittadiniRequest
    {

        /// <summary>
        /// The header attribute places LogonInfo in the SOAP header, outside the AccorpaCittadini
        /// body wrapper; every request in this file carries it the same way.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// Body members go inside the wrapper in Order sequence, VecchioCodice then NuovoCodice;
        /// swapping the Order values swaps the two elements on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public int VecchioCodice;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public int NuovoCodice;

        /// <summary>
        /// Leaves LogonInfo null and both codes 0 until the fields are set.
        /// </summary>
        public AccorpaCittadiniRequest()
        {
        }

        /// <summary>
        /// Arguments follow the header-then-body order, and each is copied into the field of the
        /// same name.
        /// </summary>
        public AccorpaCittadiniRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int VecchioCodice, int NuovoCodice)
        {
            this.LogonInfo = LogonInfo;
            this.VecchioCodice = VecchioCodice;
            this.NuovoCodice = NuovoCodice;
        }
    }

    /// <summary>
    /// Reply for AccorpaCittadini; EditorBrowsable Advanced only marks the type as advanced for
    /// editor listings such as IntelliSense and has no effect on the serialized message.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AccorpaCittadiniResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AccorpaCittadiniResponse
    {

        /// <summary>
        /// The whole reply body is this single ResponseInfo element inside the
        /// AccorpaCittadiniResponse wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AccorpaCittadiniResult;

        public AccorpaCittadiniResponse()
        {
        }

        public AccorpaCittadiniResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AccorpaCittadiniResult)
        {
            this.AccorpaCittadiniResult = AccorpaCittadiniResult;
        }
    }

    /// <summary>
    /// Request whose body carries a DateTime range and a TriState, with Order 0 to 2.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDataSetStranieriDiciottenni",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetStranieriDiciottenniRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// With the empty constructor, both DiciottenniDal and DiciottenniAl stay
        /// DateTime.MinValue, which is then sent as an ordinary date.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public System.DateTime DiciottenniDal;

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public System.DateTime DiciottenniAl;

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public TriState GiaNotificato;
        public GetDataSetStranieriDiciottenniRequest()
        {
        }
        public GetDataSetStranieriDiciottenniRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, System.DateTime DiciottenniDal, System.DateTime DiciottenniAl, TriState GiaNotificato)
        {
            this.LogonInfo = LogonInfo;
            this.DiciottenniDal = DiciottenniDal;
            this.DiciottenniAl = DiciottenniAl;
            this.GiaNotificato = GiaNotificato;
        }
    }
    /// <summary>
    /// The result is an untyped DataSet, so this contract does not fix its tables or columns; the
    /// code that fills it defines that layout.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDataSetStranieriDiciottenniResponse",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetStranieriDiciottenniResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetStranieriDiciottenniResult;
        public GetDataSetStranieriDiciottenniResponse()
        {
        }
        public GetDataSetStranieriDiciottenniResponse(System.Data.DataSet GetDataSetStranieriDiciottenniResult)
        {
            this.GetDataSetStranieriDiciottenniResult = GetDataSetStranieriDiciottenniResult;
        }
    }

    /// <summary>
    /// The largest request in this file: LogonInfo in the header and thirteen body members with
    /// Order 0 to 12.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDataSet",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public short Filtro;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public string Cognome;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public string Nome;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso Sesso;

        /// <summary>
        /// IDCittadino and IDCittadinoAPR are plain ints, so an unset value is sent as 0 rather
        /// than being absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public int IDCittadino;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public int IDCittadinoAPR;

        /// <summary>
        /// When unset, the DataNascita pair defaults to DateTime.MinValue, which on the wire looks
        /// the same as a caller sending MinValue on purpose.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
        public System.DateTime DataNascitaDal;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
        public System.DateTime DataNascitaAl;

        /// <summary>
        /// The three Cittadini flags are independent bools, each false unless set; nothing in the
        /// contract ties one to another.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
        public bool CittadiniItaliani;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 9)]
        public bool CittadiniComunitari;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 10)]
        public bool CittadiniExtraUE;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 11)]
        public string CodiceFiscale;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 12)]
        public string IdAnsc;

        public GetDataSetRequest()
        {
        }

        /// <summary>
        /// Parameter order is LogonInfo followed by the body members in Order sequence; adding a
        /// member means extending both the Order numbering and this signature so they stay aligned.
        /// </summary>
        public GetDataSetRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, short Filtro, string Cognome, string Nome, Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso Sesso, int IDCittadino, int IDCittadinoAPR, System.DateTime DataNascitaDal, System.DateTime DataNascitaAl, bool CittadiniItaliani, bool CittadiniComunitari, bool CittadiniExtraUE, string CodiceFiscale, string IdAnsc)
        {
            this.LogonInfo = LogonInfo;
            this.Filtro = Filtro;
            this.Cognome = Cognome;
            this.Nome = Nome;
            this.Sesso = Sesso;
            this.IDCittadino = IDCittadino;
            this.IDCittadinoAPR = IDCittadinoAPR;
            this.DataNascitaDal = DataNascitaDal;
            this.DataNascitaAl = DataNascitaAl;
            this.CittadiniItaliani = CittadiniItaliani;
            this.CittadiniComunitari = CittadiniComunitari;
            this.CittadiniExtraUE = CittadiniExtraUE;
            this.CodiceFiscale = CodiceFiscale;
            this.IdAnsc = IdAnsc;
        }
    }

    /// <summary>
    /// Reply for GetDataSet; like the other dataset reply, its single member is an untyped DataSet.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDataSetResponse",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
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
    /// Request with the same LogonInfo header and a single string Codice as its only body member.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDataSetSimpleDescription",
        WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetSimpleDescriptionRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string Codice;

        /// <summary>
        /// Leaves LogonInfo and Codice null until set.
        /// </summary>
        public GetDataSetSimpleDescriptionRequest()
        {
        }

        public GetDataSetSimpleDescriptionRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, string Codice)
        {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
        }
    }
}
