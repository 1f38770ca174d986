/*
 * Defines the SOAP message contracts for the civil-status citizen operations: a request class and
 * a response class per operation, except GetDataSetSimpleDescription, which appears here only as a
 * response. Each request carries the caller's LogonInfo as a SOAP header and its arguments as
 * ordered body members. Each response wraps a single result at body Order 0, which is a string, a
 * DataSet, a ResponseInfo, a CittadinoStatoCivile or a criteriRicercaIntestatarioResponse. All
 * wrappers share one XML namespace, and the wrapper names, field names and Order values together
 * fix the wire shape that client and service must agree on. The classes hold no logic:
 * constructors only copy their arguments into public fields, with no checks.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.StatoCivile.CittadiniStatoCivile {
    using System.Data;
    using System.ComponentModel;
    using System.ServiceModel;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
    using T_Models = Torlanex.ProgettoAnagrafe.Common.Models;
    using T_SOAPServices = Torlanex.ProgettoAnagrafe.SOAPServices;


    /// <summary>
    /// IsWrapped with this WrapperName places the body inside a GetDataSetSimpleDescriptionResponse
    /// element in the shared namespace, so changing either name changes the XML that existing
    /// callers expect. EditorBrowsable Advanced only affects IntelliSense visibility, not
    /// serialization.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetDataSetSimpleDescriptionResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetSimpleDescriptionResponse
    {
        /// <summary>
        /// As the only body member it sits at Order 0. The field name becomes the XML element name,
        /// so renaming the field alters the wire format even though the C# callers would still
        /// compile.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public string GetDataSetSimpleDescriptionResult;

        /// <summary>
        /// The empty constructor leaves the result null, so the message can be built first and
        /// filled in afterwards.
        /// </summary>
        public GetDataSetSimpleDescriptionResponse()
        {
        }

        /// <summary>
        /// Stores the given string as is. A null argument is kept and produces a null result
        /// element.
        /// </summary>
        public GetDataSetSimpleDescriptionResponse(string GetDataSetSimpleDescriptionResult)
        {
            // The parameter has the same name as the field, so the this qualifier is what makes
            // the assignment target the field rather than the parameter itself.
            this.GetDataSetSimpleDescriptionResult = GetDataSetSimpleDescriptionResult;
        }
    }

    /// <summary>
    /// Request wrappers use the bare operation name and their responses append Response, as
    /// GetDataSetSimpleResponse does below. Both names must stay in step with the operation
    /// contract for the messages to pair up.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetDataSetSimple", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetSimpleRequest
    {
        /// <summary>
        /// LogonInfo travels as a SOAP header rather than in the body. It therefore sits outside
        /// the GetDataSetSimple wrapper element and is not affected by the body Order values.
        /// </summary>
        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public T_SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// Sesso is body element 0 and DatiConosciuti is element 1. The Order values, not the field
        /// order in source, fix their sequence inside the wrapper, so editing an Order changes the
        /// XML.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public T_Models.Base.TipoSesso Sesso;

        /// <summary>
        /// DatiConosciuti is a plain string. Nothing in this class constrains its content, and null
        /// is stored unchanged.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 1)]
        public string DatiConosciuti;

        /// <summary>
        /// After the empty constructor, Sesso holds the enum's zero value and the two reference
        /// fields are null until they are assigned.
        /// </summary>
        public GetDataSetSimpleRequest()
        {
        }

        public GetDataSetSimpleRequest(T_SOAPServices.CommonServiceModels.LogonInfo LogonInfo, T_Models.Base.TipoSesso Sesso, string DatiConosciuti)
        {
            // Each assignment needs this because the parameters shadow the fields of the same
            // name. Without it the values would be written back to the parameters and the fields
            // would keep their defaults.
            this.LogonInfo = LogonInfo;
            this.Sesso = Sesso;
            this.DatiConosciuti = DatiConosciuti;
        }
    }

    /// <summary>
    /// The result is a System.Data.DataSet, carried through DataSet's own XML support, rather than
    /// one of the typed models the other operations return.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetDataSetSimpleResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetSimpleResponse
    {
        /// <summary>
        /// Order 0 as the only body member. The element name GetDataSetSimpleResult follows the
        /// operation name plus Result, a pattern every response here keeps.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetSimpleResult;

        public GetDataSetSimpleResponse()
        {
        }

        /// <summary>
        /// Keeps the reference to the given DataSet. Later changes to that DataSet before sending
        /// are therefore visible in the message.
        /// </summary>
        public GetDataSetSimpleResponse(System.Data.DataSet GetDataSetSimpleResult)
        {
            this.GetDataSetSimpleResult = GetDataSetSimpleResult;
        }
    }

    /// <summary>
    /// Same shape as GetDataSetSimpleRequest but without Sesso, so DatiConosciuti moves up to Order
    /// 0 here.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetDataSetSimpleSoggettiPrincipali", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetSimpleSoggettiPrincipaliRequest
    {
        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public T_SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public string DatiConosciuti;

        public GetDataSetSimpleSoggettiPrincipaliRequest()
        {
        }

        public GetDataSetSimpleSoggettiPrincipaliRequest(T_SOAPServices.CommonServiceModels.LogonInfo LogonInfo, string DatiConosciuti)
        {
            this.LogonInfo = LogonInfo;
            this.DatiConosciuti = DatiConosciuti;
        }
    }

    /// <summary>
    /// Like GetDataSetSimpleResponse, this returns a DataSet, here under the element name
    /// GetDataSetSimpleSoggettiPrincipaliResult.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetDataSetSimpleSoggettiPrincipaliResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetSimpleSoggettiPrincipaliResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public System.Data.DataSet GetDataSetSimpleSoggettiPrincipaliResult;

        public GetDataSetSimpleSoggettiPrincipaliResponse()
        {
        }

        public GetDataSetSimpleSoggettiPrincipaliResponse(System.Data.DataSet GetDataSetSimpleSoggettiPrincipaliResult)
        {
            this.GetDataSetSimpleSoggettiPrincipaliResult = GetDataSetSimpleSoggettiPrincipaliResult;
        }
    }

    /// <summary>
    /// Takes a single citizen identifier in the body besides the LogonInfo header.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetIDConiuge", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetIDConiugeRequest
    {
        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public T_SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// IDCittadino is a non-nullable int, so a request built with the empty constructor and
        /// never assigned sends 0.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;

        public GetIDConiugeRequest()
        {
        }

        public GetIDConiugeRequest(T_SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }

    /// <summary>
    /// The result is the shared ResponseInfo type. GetStatoAllineamentoAnagrafico,
    /// GetIDStatoCivileByIDAnagrafico, Insert and UPDATE also return ResponseInfo, so a change to
    /// that type affects all five operations.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetIDConiugeResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetIDConiugeResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public T_SOAPServices.CommonServiceModels.ResponseInfo GetIDConiugeResult;

        public GetIDConiugeResponse()
        {
        }

        public GetIDConiugeResponse(T_SOAPServices.CommonServiceModels.ResponseInfo GetIDConiugeResult)
        {
            this.GetIDConiugeResult = GetIDConiugeResult;
        }
    }

    /// <summary>
    /// Identical in shape to GetIDConiugeRequest, a LogonInfo header plus an int IDCittadino at
    /// Order 0. Only the wrapper name tells the two apart on the wire.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetStatoAllineamentoAnagrafico", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetStatoAllineamentoAnagraficoRequest
    {
        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public T_SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;

        public GetStatoAllineamentoAnagraficoRequest()
        {
        }

        public GetStatoAllineamentoAnagraficoRequest(T_SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }

    /// <summary>
    /// Returns ResponseInfo under GetStatoAllineamentoAnagraficoResult, in the same way as
    /// GetIDConiugeResponse.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetStatoAllineamentoAnagraficoResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetStatoAllineamentoAnagraficoResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public T_SOAPServices.CommonServiceModels.ResponseInfo GetStatoAllineamentoAnagraficoResult;

        public GetStatoAllineamentoAnagraficoResponse()
        {
        }

        public GetStatoAllineamentoAnagraficoResponse(T_SOAPServices.CommonServiceModels.ResponseInfo GetStatoAllineamentoAnagraficoResult)
        {
            this.GetStatoAllineamentoAnagraficoResult = GetStatoAllineamentoAnagraficoResult;
        }
    }

    /// <summary>
    /// The body element here is named IDCittadinoAnagrafe, not IDCittadino as in the neighbouring
    /// requests. Callers must use this exact element name.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetIDStatoCivileByIDAnagrafico", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetIDStatoCivileByIDAnagraficoRequest
    {
        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public T_SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadinoAnagrafe;

        public GetIDStatoCivileByIDAnagraficoRequest()
        {
        }

        public GetIDStatoCivileByIDAnagraficoRequest(T_SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDCittadinoAnagrafe)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadinoAnagrafe = IDCittadinoAnagrafe;
        }
    }

    /// <summary>
    /// Also returns a ResponseInfo, at Order 0 under GetIDStatoCivileByIDAnagraficoResult.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetIDStatoCivileByIDAnagraficoResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetIDStatoCivileByIDAnagraficoResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public T_SOAPServices.CommonServiceModels.ResponseInfo GetIDStatoCivileByIDAnagraficoResult;

        public GetIDStatoCivileByIDAnagraficoResponse()
        {
        }

        public GetIDStatoCivileByIDAnagraficoResponse(T_SOAPServices.CommonServiceModels.ResponseInfo GetIDStatoCivileByIDAnagraficoResult)
        {
            this.GetIDStatoCivileByIDAnagraficoResult = GetIDStatoCivileByIDAnagraficoResult;
        }
    }

    /// <summary>
    /// Read identifies the record by Codice, a single int at Order 0. Left unset, it is sent as 0.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "Read", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ReadRequest
    {
        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public T_SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public int Codice;

        public ReadRequest()
        {
        }

        public ReadRequest(T_SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int Codice)
        {
            this.LogonInfo = LogonInfo;
            this.Codice = Codice;
        }
    }

    /// <summary>
    /// Read returns the CittadinoStatoCivile model directly instead of wrapping its outcome in a
    /// ResponseInfo.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "ReadResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ReadResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public T_SOAPServices.CommonServiceModels.StatoCivile.CittadinoStatoCivile ReadResult;

        public ReadResponse()
        {
        }

        public ReadResponse(T_SOAPServices.CommonServiceModels.StatoCivile.CittadinoStatoCivile ReadResult)
        {
            // Stores the model reference given. A null argument yields a null ReadResult element.
            this.ReadResult = ReadResult;
        }
    }

    /// <summary>
    /// Sixteen body members, at Orders 0 through 15, follow the LogonInfo header. Adding a member
    /// means extending the Order numbering, the field list and the constructor together so the
    /// three stay aligned.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "Insert", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class InsertRequest
    {
        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public T_SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// Cognome and Nome lead the body at Orders 0 and 1.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public string Cognome;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 1)]
        public string Nome;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 2)]
        public T_Models.Base.TipoSesso Sesso;

        /// <summary>
        /// NascitaData is a non-nullable DateTime. A message built with the empty constructor and
        /// never assigned sends DateTime.MinValue rather than omitting the date.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 3)]
        public System.DateTime NascitaData;

        /// <summary>
        /// NascitaComune and ResidenzaComune are ints, so an unset commune goes out as 0.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 4)]
        public int NascitaComune;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 5)]
        public int ResidenzaComune;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 6)]
        public string ResidenzaIndirizzo;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 7)]
        public string Cittadinanza;

        /// <summary>
        /// IDCittadinoRiferimento is an int while the next identifier, IDStatoCivileAnagrafico, is
        /// a string. The two identifiers use different types on the wire.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 8)]
        public int IDCittadinoRiferimento;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 9)]
        public string IDStatoCivileAnagrafico;

        /// <summary>
        /// NascitaAtti holds one Atto instance, not a collection. A null reference is stored and
        /// sent as null.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 10)]
        public T_SOAPServices.CommonServiceModels.StatoCivile.Atto NascitaAtti;

        /// <summary>
        /// NascitaDataTipo and NascitaDataNote follow at Orders 11 and 12, after the date they
        /// accompany at Order 3.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 11)]
        public T_Models.Base.TipoData NascitaDataTipo;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 12)]
        public string NascitaDataNote;

        /// <summary>
        /// AIREIscrizioneComune is another int commune field, so an unset value is sent as 0.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 13)]
        public int AIREIscrizioneComune;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 14)]
        public string CodiceFiscale;

        /// <summary>
        /// IDAnsc closes the body at Order 15.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 15)]
        public string IDAnsc;

        public InsertRequest()
        {
        }

        /// <summary>
        /// Seventeen parameters in header-then-Order sequence. Several neighbours share a type, for
        /// example NascitaComune and ResidenzaComune as ints, or Cognome and Nome as strings, so
        /// swapping two of them still compiles but sends the values in the wrong elements.
        /// </summary>
        public InsertRequest(T_SOAPServices.CommonServiceModels.LogonInfo LogonInfo, string Cognome, string Nome, T_Models.Base.TipoSesso Sesso, System.DateTime NascitaData, int NascitaComune, int ResidenzaComune, string ResidenzaIndirizzo, string Cittadinanza, int IDCittadinoRiferimento, string IDStatoCivileAnagrafico, T_SOAPServices.CommonServiceModels.StatoCivile.Atto NascitaAtti, T_Models.Base.TipoData NascitaDataTipo, string NascitaDataNote, int AIREIscrizioneComune, string CodiceFiscale, string IDAnsc)
        {
            this.LogonInfo = LogonInfo;
            this.Cognome = Cognome;
            this.Nome = Nome;
            this.Sesso = Sesso;
            this.NascitaData = NascitaData;
            this.NascitaComune = NascitaComune;
            this.ResidenzaComune = ResidenzaComune;
            this.ResidenzaIndirizzo = ResidenzaIndirizzo;
            this.Cittadinanza = Cittadinanza;
            this.IDCittadinoRiferimento = IDCittadinoRiferimento;
            this.IDStatoCivileAnagrafico = IDStatoCivileAnagrafico;
            this.NascitaAtti = NascitaAtti;
            this.NascitaDataTipo = NascitaDataTipo;
            this.NascitaDataNote = NascitaDataNote;
            this.AIREIscrizioneComune = AIREIscrizioneComune;
            this.CodiceFiscale = CodiceFiscale;
            this.IDAnsc = IDAnsc;
        }
    }

    /// <summary>
    /// Returns a ResponseInfo under InsertResult, like the other write and lookup operations.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "InsertResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class InsertResponse
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public T_SOAPServices.CommonServiceModels.ResponseInfo InsertResult;

        public InsertResponse()
        {
        }

        public InsertResponse(T_SOAPServices.CommonServiceModels.ResponseInfo InsertResult)
        {
            this.InsertResult = InsertResult;
        }
    }

    /// <summary>
    /// The wrapper name is upper case. XML names are case-sensitive, so the element must stay
    /// UPDATE, and the response UPDATEResponse, for the messages to match.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "UPDATE", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class UPDATERequest
    {
        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public T_SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// IDCittadino comes first at Order 0, which shifts every other member by one compared with
        /// InsertRequest. For example, Cognome is Order 0 in Insert but 1 here, and IDAnsc is 15
        /// there but 16 here.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 1)]
        public string Cognome;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 2)]
        public string Nome;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 3)]
        public T_Models.Base.TipoSesso Sesso;

        /// <summary>
        /// As in InsertRequest, the DateTime is non-nullable, so an unset date is sent as
        /// DateTime.MinValue.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 4)]
        public System.DateTime NascitaData;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 5)]
        public int NascitaComune;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 6)]
        public int ResidenzaComune;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 7)]
        public string ResidenzaIndirizzo;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 8)]
        public string Cittadinanza;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 9)]
        public int IDCittadinoRiferimento;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 10)]
        public string IDStatoCivileAnagrafico;

        /// <summary>
        /// Same single Atto reference as in InsertRequest, now at Order 11 instead of 10.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 11)]
        public T_SOAPServices.CommonServiceModels.StatoCivile.Atto NascitaAtti;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 12)]
        public T_Models.Base.TipoData NascitaDataTipo;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 13)]
        public string NascitaDataNote;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 14)]
        public int AIREIscrizioneComune;

        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 15)]
        public string CodiceFiscale;

        /// <summary>
        /// IDAnsc is the last body member at Order 16.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 16)]
        public string IDAnsc;

        public UPDATERequest()
        {
        }

        /// <summary>
        /// Takes the same parameters as the InsertRequest constructor with IDCittadino added after
        /// LogonInfo, eighteen in all, in the order of the body members.
        /// </summary>
        public UPDATERequest(T_SOAPServices.CommonServiceModels.LogonInfo LogonInfo, int IDCittadino, string Cognome, string Nome, T_Models.Base.TipoSesso Sesso, System.DateTime NascitaData, int NascitaComune, int ResidenzaComune, string ResidenzaIndirizzo, string Cittadinanza, int IDCittadinoRiferimento, string IDStatoCivileAnagrafico, T_SOAPServices.CommonServiceModels.StatoCivile.Atto NascitaAtti, T_Models.Base.TipoData NascitaDataTipo, string NascitaDataNote, int AIREIscrizioneComune, string CodiceFiscale, string IDAnsc)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
            this.Cognome = Cognome;
            this.Nome = Nome;
            this.Sesso = Sesso;
            this.NascitaData = NascitaData;
            this.NascitaComune = NascitaComune;
            this.ResidenzaComune = ResidenzaComune;
            this.ResidenzaIndirizzo = ResidenzaIndirizzo;
            this.Cittadinanza = Cittadinanza;
            this.IDCittadinoRiferimento = IDCittadinoRiferimento;
            this.IDStatoCivileAnagrafico = IDStatoCivileAnagrafico;
            this.NascitaAtti = NascitaAtti;
            this.NascitaDataTipo = NascitaDataTipo;
            this.NascitaDataNote = NascitaDataNote;
            this.AIREIscrizioneComune = AIREIscrizioneComune;
            this.CodiceFiscale = CodiceFiscale;
            this.IDAnsc = IDAnsc;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "UPDATEResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class UPDATEResponse
    {
        /// <summary>
        /// The element name UPDATEResult keeps the upper-case spelling of the operation.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public T_SOAPServices.CommonServiceModels.ResponseInfo UPDATEResult;

        public UPDATEResponse()
        {
        }

        public UPDATEResponse(T_SOAPServices.CommonServiceModels.ResponseInfo UPDATEResult)
        {
            this.UPDATEResult = UPDATEResult;
        }
    }

    /// <summary>
    /// This contract omits EditorBrowsable and spells attributes by full name. The wire shape is
    /// still set only by WrapperName, WrapperNamespace and IsWrapped, exactly as above.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ANSCRicercaIntestatario", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ANSCRicercaIntestatarioRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// otp is a lowercase element name at Order 0, ahead of CodiceFiscale at Order 1. Both are
        /// plain strings stored without checks.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public string otp;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 1)]
        public string CodiceFiscale;

        public ANSCRicercaIntestatarioRequest()
        {
        }

        /// <summary>
        /// Parameters follow header-then-Order sequence. otp and CodiceFiscale are both strings, so
        /// swapping them compiles but puts each value in the other's element.
        /// </summary>
        public ANSCRicercaIntestatarioRequest(Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo,
                string otp, string CodiceFiscale)
        {
            this.LogonInfo = LogonInfo;
            this.otp = otp;
            this.CodiceFiscale = CodiceFiscale;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "ANSCRicercaIntestatarioResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ANSCRicercaIntestatarioResponse
    {
        /// <summary>
        /// The result type criteriRicercaIntestatarioResponse is also used by
        /// ANSCRicercaIntestatarioIDAnprResponse, so the two lookups share one result shape.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public criteriRicercaIntestatarioResponse ANSCRicercaIntestatarioResult;

        public ANSCRicercaIntestatarioResponse()
        {
        }

        public ANSCRicercaIntestatarioResponse(
            criteriRicercaIntestatarioResponse ANSCRicercaIntestatarioResult)
        {
            this.ANSCRicercaIntestatarioResult = ANSCRicercaIntestatarioResult;
        }
    }

    /// <summary>
    /// Same pattern as ANSCRicercaIntestatarioRequest, with IDAnpr replacing CodiceFiscale as the
    /// Order 1 body member.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ANSCRicercaIntestatarioIDAnpr", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ANSCRicercaIntestatarioIDAnprRequest
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public string otp;

        /// <summary>
        /// IDAnpr is carried as a string, and null is stored as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 1)]
        public string IDAnpr;

        public ANSCRicercaIntestatarioIDAnprRequest()
        {
        }

        /// <summary>
        /// Arguments map one to one onto the header and the two body members. otp and IDAnpr are
        /// both strings, so their order must be kept.
        /// </summary>
        public ANSCRicercaIntestatarioIDAnprRequest(
            Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.LogonInfo LogonInfo, string otp, string IDAnpr)
        {
            this.LogonInfo = LogonInfo;
            this.otp = otp;
            this.IDAnpr = IDAnpr;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ANSCRicercaIntestatarioIDAnprResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ANSCRicercaIntestatarioIDAnprResponse
    {
        /// <summary>
        /// The element name ANSCRicercaIntestatarioIDAnprResult distinguishes this reply from
        /// ANSCRicercaIntestatarioResult, even though both carry the same type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public criteriRicercaIntestatarioResponse ANSCRicercaIntestatarioIDAnprResult;

        public ANSCRicercaIntestatarioIDAnprResponse()
        {
        }

        public ANSCRicercaIntestatarioIDAnprResponse(
            criteriRicercaIntestatarioResponse ANSCRicercaIntestatarioIDAnprResult)
        {
            this.ANSCRicercaIntestatarioIDAnprResult = ANSCRicercaIntestatarioIDAnprResult;
        }
    }
}
