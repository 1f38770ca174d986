/*
 * Defines the WCF message contracts for a set of civil-status SOAP operations. Each request class
 * pairs a LogonInfo sent as a SOAP header with ordered body members, and each response class wraps
 * at most one result member. Because IsWrapped is true, WCF places every body member inside a
 * single element named by WrapperName in the shared service namespace. The wrapper names, field
 * names and Order values together therefore fix the XML that clients exchange. Requests and
 * responses pair up by name, such as GetDataSet with GetDataSetResponse, and each result field is
 * named after its operation with a Result suffix. The classes hold only fields and constructors,
 * with no validation or logic.
 */
using ProgettoAnagrafeOGS.DataContracts;
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

    /// <summary>
    /// Request for the GetDataSet operation. After the header it carries sixteen body members,
    /// Order 0 to 15: nine bools, one int, three TriState values, two Atto references and one
    /// string. Any client that builds this element by hand must follow that exact sequence.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDataSet", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetRequest
    {
        /// <summary>
        /// As a header rather than a body member, LogonInfo is written in the SOAP header outside
        /// the GetDataSet wrapper element and has no Order. Every request in this file carries it
        /// in the same way.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// Order sets each element's position inside the wrapper, since WCF writes body members in
        /// ascending Order. Renumbering a member or inserting one in the middle changes the
        /// sequence that existing clients send and expect.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public bool IncludiNascita;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 1)]
        public bool IncludiMatrimonio;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 2)]
        public bool IncludiMorte;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 3)]
        public bool IncludiCittadinanza;

        /// <summary>
        /// All nine bool members serialize as false when they are not set. A caller cannot tell
        /// "not sent" apart from an explicit false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 4)]
        public bool IncludiPubblicazioniMatrimonio;

        /// <summary>
        /// This is a plain int with no range check here. It stays 0 when the object comes from the
        /// parameterless constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 5)]
        public int CittadinoRuoloPrincipale;

        /// <summary>
        /// AttiConclusi, AttiStampati and IterConcluso share the TriState type from the
        /// Common.Models.Base namespace imported above. Nothing in this contract restricts which of
        /// its values a caller may send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 6)]
        public TriState AttiConclusi;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 7)]
        public TriState AttiStampati;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 8)]
        public TriState IterConcluso;

        /// <summary>
        /// RiferimentiAtto at Order 9 and RiferimentiDocumento at Order 11 both use the Atto type
        /// from the imported data contracts. As reference fields, either one can be left null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 9)]
        public Atto RiferimentiAtto;

        /// <summary>
        /// Documenti is a bool placed between the two Atto members, so the body alternates types at
        /// Orders 9, 10 and 11. Moving it would change where the document reference appears in the
        /// XML.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 10)]
        public bool Documenti;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 11)]
        public Atto RiferimentiDocumento;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 12)]
        public bool RegistroNascite;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 13)]
        public bool IncludiUnioniCivili;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 14)]
        public bool IncludiDAT;

        /// <summary>
        /// IdAnsc is the only string in this request and the last body member. Adding members after
        /// Order 15 keeps the existing element sequence unchanged for current clients.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 15)]
        public string IdAnsc;

        /// <summary>
        /// Leaves every bool false, the int 0 and the reference fields null. This lets an empty
        /// message be created first and then filled field by field.
        /// </summary>
        public GetDataSetRequest()
        {
        }

        /// <summary>
        /// Takes one argument per member, the header first and then the body members in the same
        /// sequence as their Order values. It copies each argument into its field without any
        /// checks.
        /// </summary>
        public GetDataSetRequest(
                    Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo,
                    bool IncludiNascita,
                    bool IncludiMatrimonio,
                    bool IncludiMorte,
                    bool IncludiCittadinanza,
                    bool IncludiPubblicazioniMatrimonio,
                    int CittadinoRuoloPrincipale,
                    TriState AttiConclusi,
                    TriState AttiStampati,
                    TriState IterConcluso,
                    Atto RiferimentiAtto,
                    bool Documenti,
                    Atto RiferimentiDocumento,
                    bool RegistroNascite,
                    bool IncludiUnioniCivili,
                    bool IncludiDAT,
                    string IdAnsc)
        {
            // The parameters have the same names as the fields, so the this. qualifier is what
            // makes each line store into the field. Without it, the parameter would be assigned to
            // itself and the field would keep its default.
            this.LogonInfo = LogonInfo;
            this.IncludiNascita = IncludiNascita;
            this.IncludiMatrimonio = IncludiMatrimonio;
            this.IncludiMorte = IncludiMorte;
            this.IncludiCittadinanza = IncludiCittadinanza;
            this.IncludiPubblicazioniMatrimonio = IncludiPubblicazioniMatrimonio;
            this.CittadinoRuoloPrincipale = CittadinoRuoloPrincipale;
            this.AttiConclusi = AttiConclusi;
            this.AttiStampati = AttiStampati;
            this.IterConcluso = IterConcluso;
            this.RiferimentiAtto = RiferimentiAtto;
            this.Documenti = Documenti;
            this.RiferimentiDocumento = RiferimentiDocumento;
            this.RegistroNascite = RegistroNascite;
            this.IncludiUnioniCivili = IncludiUnioniCivili;
            this.IncludiDAT = IncludiDAT;
            this.IdAnsc = IdAnsc;
        }
    }

    /// <summary>
    /// Response for GetDataSet. Its only body member is the returned DataSet, written inside an
    /// element named GetDataSetResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDataSetResponse", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetResponse
    {
        /// <summary>
        /// A System.Data.DataSet serializes as XML together with its own schema. The tables and
        /// columns the caller receives therefore come from the data the server puts in it, not from
        /// this contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetResult;

        public GetDataSetResponse()
        {
        }

        /// <summary>
        /// Stores the given DataSet reference as it is. A null argument leaves the result member
        /// null.
        /// </summary>
        public GetDataSetResponse(System.Data.DataSet GetDataSetResult)
        {
            this.GetDataSetResult = GetDataSetResult;
        }
    }

    /// <summary>
    /// Request for RegistroGetDataSet, which selects by a TipologiaAtto value at Order 0 and an int
    /// Anno at Order 1. Anno is sent as 0 when the parameterless constructor is used and the field
    /// is never set.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RegistroGetDataSet", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RegistroGetDataSetRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public TipologiaAtto Tipo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 1)]
        public int Anno;

        public RegistroGetDataSetRequest()
        {
        }

        public RegistroGetDataSetRequest(
                    Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo,
                    TipologiaAtto Tipo,
                    int Anno)
        {
            // As in every constructor here, this. separates each field from the same-named
            // parameter.
            this.LogonInfo = LogonInfo;
            this.Tipo = Tipo;
            this.Anno = Anno;
        }
    }

    /// <summary>
    /// Has the same shape as GetDataSetResponse. The member is named RegistroGetDataSetResult so
    /// that its element name follows the operation name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RegistroGetDataSetResponse", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RegistroGetDataSetResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet RegistroGetDataSetResult;

        public RegistroGetDataSetResponse()
        {
        }

        public RegistroGetDataSetResponse(System.Data.DataSet RegistroGetDataSetResult)
        {
            this.RegistroGetDataSetResult = RegistroGetDataSetResult;
        }
    }

    /// <summary>
    /// This request declares no body members. Its wrapper element is sent empty, and the call is
    /// identified only by the LogonInfo header.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDataSetMenu", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetMenuRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        public GetDataSetMenuRequest()
        {
        }

        public GetDataSetMenuRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDataSetMenuResponse", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetMenuResponse
    {
        /// <summary>
        /// Returned DataSet. As with the other DataSet results, its layout is not fixed by this
        /// contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetMenuResult;

        public GetDataSetMenuResponse()
        {
        }

        public GetDataSetMenuResponse(System.Data.DataSet GetDataSetMenuResult)
        {
            this.GetDataSetMenuResult = GetDataSetMenuResult;
        }
    }

    /// <summary>
    /// Request for GetIDByChiave. The six body members Tipo, IDUfficio, Anno, Numero, Parte and
    /// Serie together form the lookup key. For example, with IDUfficio 3 and Numero 15, the
    /// elements go out as Tipo, 3, Anno, 15, Parte, Serie at Orders 0 to 5.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetIDByChiave", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetIDByChiaveRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public TipologiaAtto Tipo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 1)]
        public int IDUfficio;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 2)]
        public int Anno;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 3)]
        public int Numero;

        /// <summary>
        /// Parte and Serie are the only reference members of the key and may be null. The int
        /// members are always present and go out as 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 4)]
        public string Parte;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 5)]
        public string Serie;

        public GetIDByChiaveRequest()
        {
        }

        /// <summary>
        /// The arguments follow the key's Order sequence, preceded by the header.
        /// </summary>
        public GetIDByChiaveRequest(
                    Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo,
                    TipologiaAtto Tipo,
                    int IDUfficio,
                    int Anno,
                    int Numero,
                    string Parte,
                    string Serie)
        {
            this.LogonInfo = LogonInfo;
            this.Tipo = Tipo;
            this.IDUfficio = IDUfficio;
            this.Anno = Anno;
            this.Numero = Numero;
            this.Parte = Parte;
            this.Serie = Serie;
        }
    }

    /// <summary>
    /// Response for GetIDByChiave. The result is a plain int rather than a DataSet or an object.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetIDByChiaveResponse", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetIDByChiaveResponse
    {
        /// <summary>
        /// Being a value type, the result field is never null. A response built with the
        /// parameterless constructor carries 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public int GetIDByChiaveResult;

        public GetIDByChiaveResponse()
        {
        }

        public GetIDByChiaveResponse(int GetIDByChiaveResult)
        {
            this.GetIDByChiaveResult = GetIDByChiaveResult;
        }
    }

    /// <summary>
    /// Like GetDataSetMenuRequest, this request has no body members, so the header alone makes up
    /// the request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDataSetPubblicazioniMatrimonioAttive", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetPubblicazioniMatrimonioAttiveRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        public GetDataSetPubblicazioniMatrimonioAttiveRequest()
        {
        }

        public GetDataSetPubblicazioniMatrimonioAttiveRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDataSetPubblicazioniMatrimonioAttiveResponse", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetPubblicazioniMatrimonioAttiveResponse
    {
        /// <summary>
        /// Returned DataSet, set by the server and passed through unchanged by this wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetPubblicazioniMatrimonioAttiveResult;

        public GetDataSetPubblicazioniMatrimonioAttiveResponse()
        {
        }

        public GetDataSetPubblicazioniMatrimonioAttiveResponse(System.Data.DataSet GetDataSetPubblicazioniMatrimonioAttiveResult)
        {
            this.GetDataSetPubblicazioniMatrimonioAttiveResult = GetDataSetPubblicazioniMatrimonioAttiveResult;
        }
    }

    /// <summary>
    /// Request for AnnotazioneRead. The read, delete and layout-read requests all carry a single
    /// int IDAnnotazione at Order 0 after the header, so their bodies differ only in the wrapper
    /// element name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AnnotazioneRead", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AnnotazioneReadRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAnnotazione;

        public AnnotazioneReadRequest()
        {
        }

        public AnnotazioneReadRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDAnnotazione)
        {
            this.LogonInfo = LogonInfo;
            this.IDAnnotazione = IDAnnotazione;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "AnnotazioneReadResponse", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AnnotazioneReadResponse
    {
        /// <summary>
        /// The result is an Annotazione object from CommonServiceModels.StatoCivile rather than a
        /// DataSet. Its XML shape follows that type's own contract.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione AnnotazioneReadResult;

        public AnnotazioneReadResponse()
        {
        }

        public AnnotazioneReadResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Annotazione AnnotazioneReadResult)
        {
            this.AnnotazioneReadResult = AnnotazioneReadResult;
        }
    }

    /// <summary>
    /// Request for AnnotazioneInsert. It names the parent record by IDAtto at Order 0, followed by
    /// six members that AnnotazioneUpdateRequest also has with the same names, types and Order
    /// values.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AnnotazioneInsert", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AnnotazioneInsertRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAtto;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 1)]
        public int IDUfficiale;

        /// <summary>
        /// DateTime is a value type. A Data field left unset goes out as DateTime.MinValue instead
        /// of being omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 2)]
        public System.DateTime Data;

        /// <summary>
        /// Disattiva and Certificabile are bools, so leaving them unset sends false for both.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 3)]
        public bool Disattiva;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 4)]
        public bool Certificabile;

        /// <summary>
        /// Testo and Formula are the only reference members, and either may be null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 5)]
        public string Testo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 6)]
        public string Formula;

        public AnnotazioneInsertRequest()
        {
        }

        /// <summary>
        /// Argument order matches Order 0 to 6 after the header. IDAtto comes first, which is where
        /// this constructor differs from the update request's constructor.
        /// </summary>
        public AnnotazioneInsertRequest(
                    Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo,
                    int IDAtto,
                    int IDUfficiale,
                    System.DateTime Data,
                    bool Disattiva,
                    bool Certificabile,
                    string Testo,
                    string Formula)
        {
            this.LogonInfo = LogonInfo;
            this.IDAtto = IDAtto;
            this.IDUfficiale = IDUfficiale;
            this.Data = Data;
            this.Disattiva = Disattiva;
            this.Certificabile = Certificabile;
            this.Testo = Testo;
            this.Formula = Formula;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "AnnotazioneInsertResponse", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AnnotazioneInsertResponse
    {
        /// <summary>
        /// Insert returns a ResponseInfo, whereas Update returns an SQLResult. Callers must read
        /// the two outcomes through different types.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AnnotazioneInsertResult;

        public AnnotazioneInsertResponse()
        {
        }

        public AnnotazioneInsertResponse(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.ResponseInfo AnnotazioneInsertResult)
        {
            this.AnnotazioneInsertResult = AnnotazioneInsertResult;
        }
    }

    /// <summary>
    /// Request for AnnotazioneUpdate. The annotation to change is named directly by IDAnnotazione
    /// instead of by its parent's IDAtto.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AnnotazioneUpdate", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AnnotazioneUpdateRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// IDAnnotazione takes the Order 0 slot that IDAtto holds in the insert request. The two
        /// body sequences differ only in that first element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAnnotazione;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 1)]
        public int IDUfficiale;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 2)]
        public System.DateTime Data;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 3)]
        public bool Disattiva;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 4)]
        public bool Certificabile;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 5)]
        public string Testo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 6)]
        public string Formula;

        public AnnotazioneUpdateRequest()
        {
        }

        /// <summary>
        /// Same argument layout as the insert constructor, except that the first body argument is
        /// IDAnnotazione.
        /// </summary>
        public AnnotazioneUpdateRequest(
                    Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo,
                    int IDAnnotazione,
                    int IDUfficiale,
                    System.DateTime Data,
                    bool Disattiva,
                    bool Certificabile,
                    string Testo,
                    string Formula)
        {
            this.LogonInfo = LogonInfo;
            this.IDAnnotazione = IDAnnotazione;
            this.IDUfficiale = IDUfficiale;
            this.Data = Data;
            this.Disattiva = Disattiva;
            this.Certificabile = Certificabile;
            this.Testo = Testo;
            this.Formula = Formula;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "AnnotazioneUpdateResponse", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AnnotazioneUpdateResponse
    {
        /// <summary>
        /// SQLResult is written with its full name from Common.Models.Base, which is the namespace
        /// the using directive above also imports.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult AnnotazioneUpdateResult;

        public AnnotazioneUpdateResponse()
        {
        }

        public AnnotazioneUpdateResponse(Torlanex.ProgettoAnagrafe.Common.Models.Base.SQLResult AnnotazioneUpdateResult)
        {
            this.AnnotazioneUpdateResult = AnnotazioneUpdateResult;
        }
    }

    /// <summary>
    /// Request for AnnotazioneDelete. The header and one IDAnnotazione are all it sends.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AnnotazioneDelete", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AnnotazioneDeleteRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAnnotazione;

        public AnnotazioneDeleteRequest()
        {
        }

        public AnnotazioneDeleteRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDAnnotazione)
        {
            this.LogonInfo = LogonInfo;
            this.IDAnnotazione = IDAnnotazione;
        }
    }

    /// <summary>
    /// Declares no body members, so the reply is an empty AnnotazioneDeleteResponse wrapper. No
    /// outcome value comes back in the body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AnnotazioneDeleteResponse", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AnnotazioneDeleteResponse
    {
        public AnnotazioneDeleteResponse()
        {
        }
    }

    /// <summary>
    /// Request for AnnotazioneLayoutRead, with the same body as the read and delete requests: one
    /// IDAnnotazione at Order 0.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AnnotazioneLayoutRead", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AnnotazioneLayoutReadRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAnnotazione;

        public AnnotazioneLayoutReadRequest()
        {
        }

        public AnnotazioneLayoutReadRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDAnnotazione)
        {
            this.LogonInfo = LogonInfo;
            this.IDAnnotazione = IDAnnotazione;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "AnnotazioneLayoutReadResponse", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AnnotazioneLayoutReadResponse
    {
        /// <summary>
        /// The result is a LayoutAnnotazione from the imported model namespaces, not the
        /// Annotazione type that AnnotazioneReadResponse returns.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public LayoutAnnotazione AnnotazioneLayoutReadResult;

        public AnnotazioneLayoutReadResponse()
        {
        }

        public AnnotazioneLayoutReadResponse(LayoutAnnotazione AnnotazioneLayoutReadResult)
        {
            this.AnnotazioneLayoutReadResult = AnnotazioneLayoutReadResult;
        }
    }

    /// <summary>
    /// Request for AnnotazioneGetSchema. It has no body members, so it cannot narrow the schema
    /// request beyond what the header carries.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AnnotazioneGetSchema", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AnnotazioneGetSchemaRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        public AnnotazioneGetSchemaRequest()
        {
        }

        public AnnotazioneGetSchemaRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "AnnotazioneGetSchemaResponse", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AnnotazioneGetSchemaResponse
    {
        /// <summary>
        /// Returned DataSet. Since the request passes no key, this result depends only on the
        /// caller's LogonInfo and on the server.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet AnnotazioneGetSchemaResult;

        public AnnotazioneGetSchemaResponse()
        {
        }

        public AnnotazioneGetSchemaResponse(System.Data.DataSet AnnotazioneGetSchemaResult)
        {
            this.AnnotazioneGetSchemaResult = AnnotazioneGetSchemaResult;
        }
    }

    /// <summary>
    /// Request for AnnotazioneGetDataSetByIDAtto. It sends a single int IDAtto, which is the same
    /// identifier type the insert request uses for the parent record.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AnnotazioneGetDataSetByIDAtto", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AnnotazioneGetDataSetByIDAttoRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDAtto;

        public AnnotazioneGetDataSetByIDAttoRequest()
        {
        }

        public AnnotazioneGetDataSetByIDAttoRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDAtto)
        {
            this.LogonInfo = LogonInfo;
            this.IDAtto = IDAtto;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "AnnotazioneGetDataSetByIDAttoResponse", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AnnotazioneGetDataSetByIDAttoResponse
    {
        /// <summary>
        /// Returned DataSet listing whatever the server returns for the given IDAtto. When nothing
        /// matches, the result depends on the server.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet AnnotazioneGetDataSetByIDAttoResult;

        public AnnotazioneGetDataSetByIDAttoResponse()
        {
        }

        public AnnotazioneGetDataSetByIDAttoResponse(System.Data.DataSet AnnotazioneGetDataSetByIDAttoResult)
        {
            this.AnnotazioneGetDataSetByIDAttoResult = AnnotazioneGetDataSetByIDAttoResult;
        }
    }

    /// <summary>
    /// Differs from AnnotazioneGetDataSetByIDAttoRequest in two ways: IDAtto is a string instead of
    /// an int, and an otp string comes before it at Order 0. The two requests therefore cannot be
    /// swapped on the wire, even though both have an IDAtto member.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AnnotazioneGetDataSetByIDAttoANSC", WrapperNamespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class AnnotazioneGetDataSetByIDAttoANSCRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// With no Name set on the attribute, the field name becomes the element name, so the
        /// lower-case otp is what appears in the XML. Renaming the field would rename the element
        /// that clients send.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 0)]
        public string otp;

        /// <summary>
        /// IDAtto is a string here, so it carries an identifier as text instead of as a number.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe", Order = 1)]
        public string IDAtto;

        public AnnotazioneGetDataSetByIDAttoANSCRequest()
        {
        }

        /// <summary>
        /// Arguments follow the header, then otp, then IDAtto, matching Orders 0 and 1.
        /// </summary>
        public AnnotazioneGetDataSetByIDAttoANSCRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, string otp, string IDAtto)
        {
            this.LogonInfo = LogonInfo;
            this.otp = otp;
            this.IDAtto = IDAtto;
        }
    }
}
