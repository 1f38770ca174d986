/*
 * Defines the WCF message contracts for eleven SOAP operations on acts, one request class and one
 * response class per operation, which fix the exact XML that travels on the wire. Every request
 * carries a LogonInfo object as a SOAP header and puts its operation arguments in the body. Every
 * response has no header and a single body member holding the operation's result. The classes
 * contain no logic: each constructor only assigns fields, so the serializer and the service layer
 * give these values their meaning. Renaming wrappers, namespaces, members or Order values changes
 * the wire format and breaks clients built against it.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile
{
    using System.Data;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using Torlanex.ProgettoAnagrafe.Common.Models.Base;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
    using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;
    
    
    /// <summary>
    /// Request for SimpleUpdate. IsWrapped=true makes WCF put the body members inside one element
    /// named after WrapperName. The WrapperName and WrapperNamespace pair must match the
    /// operation's expected request element, or the message will not bind to its parameters.
    /// </summary>
    [MessageContractAttribute(WrapperName="SimpleUpdate", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class SimpleUpdateRequest
    {
        
        /// <summary>
        /// Serialized as a SOAP header, not inside the wrapper element. Each request class in this
        /// file declares the same header under the same name and namespace, so the service can read
        /// it the same way for every operation.
        /// </summary>
        [MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        /// <summary>
        /// Order fixes where a member sits inside the wrapper. Here the sequence is IDAtto, Volume,
        /// Stampato, Concluso, from 0 to 3. Changing these numbers reorders the XML elements and
        /// breaks clients that expect the old sequence.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public int IDAtto;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=1)]
        public string Volume;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=2)]
        public bool Stampato;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=3)]
        public bool Concluso;
        
        /// <summary>
        /// Serializers build an instance through this parameterless constructor and then set the
        /// fields from the message. Fields not yet set keep their defaults: null, 0 or false.
        /// </summary>
        public SimpleUpdateRequest()
        {
        }
        
        /// <summary>
        /// Assigns each argument to the field of the same name, and nothing is checked. A null
        /// Volume or a null LogonInfo is stored as it is.
        /// </summary>
        public SimpleUpdateRequest(LogonInfo LogonInfo, int IDAtto, string Volume, bool Stampato, bool Concluso)
        {
            this.LogonInfo = LogonInfo;
            this.IDAtto = IDAtto;
            this.Volume = Volume;
            this.Stampato = Stampato;
            this.Concluso = Concluso;
        }
    }
    
    /// <summary>
    /// Response for SimpleUpdate. Like every response here, its wrapper name is the request wrapper
    /// name plus "Response", and it carries one body member at Order 0.
    /// </summary>
    [MessageContractAttribute(WrapperName="SimpleUpdateResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class SimpleUpdateResponse
    {
        
        /// <summary>
        /// The result member is named after the operation plus "Result". The fields of ResponseInfo
        /// are decided by that type, not by this class.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public ResponseInfo SimpleUpdateResult;
        
        public SimpleUpdateResponse()
        {
        }
        
        public SimpleUpdateResponse(ResponseInfo SimpleUpdateResult)
        {
            this.SimpleUpdateResult = SimpleUpdateResult;
        }
    }
    
    /// <summary>
    /// Request for EUltimoAtto. It carries only the header and one IDAtto body member.
    /// </summary>
    [MessageContractAttribute(WrapperName="EUltimoAtto", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class EUltimoAttoRequest
    {
        
        [MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public int IDAtto;
        
        public EUltimoAttoRequest()
        {
        }
        
        public EUltimoAttoRequest(LogonInfo LogonInfo, int IDAtto)
        {
            this.LogonInfo = LogonInfo;
            this.IDAtto = IDAtto;
        }
    }
    
    [MessageContractAttribute(WrapperName="EUltimoAttoResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class EUltimoAttoResponse
    {
        
        /// <summary>
        /// A bare bool result. A caller cannot tell from this field alone whether false means "no"
        /// or an unset default.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public bool EUltimoAttoResult;
        
        public EUltimoAttoResponse()
        {
        }
        
        public EUltimoAttoResponse(bool EUltimoAttoResult)
        {
            this.EUltimoAttoResult = EUltimoAttoResult;
        }
    }
    
    /// <summary>
    /// Request for ManutenzioneSituazioneAtti. Its single body argument is an int year value,
    /// AnnoPartenzaVerifica. The contract itself does not bound its range.
    /// </summary>
    [MessageContractAttribute(WrapperName="ManutenzioneSituazioneAtti", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class ManutenzioneSituazioneAttiRequest
    {
        
        [MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public int AnnoPartenzaVerifica;
        
        public ManutenzioneSituazioneAttiRequest()
        {
        }
        
        public ManutenzioneSituazioneAttiRequest(LogonInfo LogonInfo, int AnnoPartenzaVerifica)
        {
            this.LogonInfo = LogonInfo;
            this.AnnoPartenzaVerifica = AnnoPartenzaVerifica;
        }
    }
    
    [MessageContractAttribute(WrapperName="ManutenzioneSituazioneAttiResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class ManutenzioneSituazioneAttiResponse
    {
        
        /// <summary>
        /// The result is a DataSet. DataSet writes its own XML through IXmlSerializable, so its
        /// schema travels with the rows, and the tables and columns are whatever the service fills
        /// in.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public DataSet ManutenzioneSituazioneAttiResult;
        
        public ManutenzioneSituazioneAttiResponse()
        {
        }
        
        public ManutenzioneSituazioneAttiResponse(DataSet ManutenzioneSituazioneAttiResult)
        {
            this.ManutenzioneSituazioneAttiResult = ManutenzioneSituazioneAttiResult;
        }
    }
    
    /// <summary>
    /// Request for ProcedimentoGetDescrizioneAtto. It sends a whole AttoStatoCivile object in the
    /// body, and the response returns a single string.
    /// </summary>
    [MessageContractAttribute(WrapperName="ProcedimentoGetDescrizioneAtto", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class ProcedimentoGetDescrizioneAttoRequest
    {
        
        [MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        /// <summary>
        /// The act object is serialized by AttoStatoCivile's own contract, so changes to that type
        /// also change this message.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public AttoStatoCivile ProcedimentoInCorso;
        
        public ProcedimentoGetDescrizioneAttoRequest()
        {
        }
        
        public ProcedimentoGetDescrizioneAttoRequest(LogonInfo LogonInfo, AttoStatoCivile ProcedimentoInCorso)
        {
            this.LogonInfo = LogonInfo;
            this.ProcedimentoInCorso = ProcedimentoInCorso;
        }
    }
    
    /// <summary>
    /// Response whose only body member is a string. A null value is passed through unchanged by the
    /// constructor.
    /// </summary>
    [MessageContractAttribute(WrapperName="ProcedimentoGetDescrizioneAttoResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class ProcedimentoGetDescrizioneAttoResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public string ProcedimentoGetDescrizioneAttoResult;
        
        public ProcedimentoGetDescrizioneAttoResponse()
        {
        }
        
        public ProcedimentoGetDescrizioneAttoResponse(string ProcedimentoGetDescrizioneAttoResult)
        {
            this.ProcedimentoGetDescrizioneAttoResult = ProcedimentoGetDescrizioneAttoResult;
        }
    }
    
    /// <summary>
    /// Request for ProcedimentoDelete. Like EUltimoAtto, it takes only IDAtto, but its reply is a
    /// ResponseInfo rather than a bool.
    /// </summary>
    [MessageContractAttribute(WrapperName="ProcedimentoDelete", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class ProcedimentoDeleteRequest
    {
        
        [MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public int IDAtto;
        
        public ProcedimentoDeleteRequest()
        {
        }
        
        public ProcedimentoDeleteRequest(LogonInfo LogonInfo, int IDAtto)
        {
            this.LogonInfo = LogonInfo;
            this.IDAtto = IDAtto;
        }
    }
    
    [MessageContractAttribute(WrapperName="ProcedimentoDeleteResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class ProcedimentoDeleteResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public ResponseInfo ProcedimentoDeleteResult;
        
        public ProcedimentoDeleteResponse()
        {
        }
        
        public ProcedimentoDeleteResponse(ResponseInfo ProcedimentoDeleteResult)
        {
            this.ProcedimentoDeleteResult = ProcedimentoDeleteResult;
        }
    }
    
    /// <summary>
    /// Request for GetDataSetSimpleByTypo. It uses the same wrapping pattern as GetDataSetSimple
    /// but takes a TipoRegistro instead of a MacroTipologiaAtto.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetDataSetSimpleByTypo", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetDataSetSimpleByTypoRequest
    {
        
        [MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        /// <summary>
        /// The element is named Tipo. The same name is used with a different type in
        /// GetDataSetSimpleRequest, and each wrapper keeps them apart.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public TipoRegistro Tipo;
        
        public GetDataSetSimpleByTypoRequest()
        {
        }
        
        public GetDataSetSimpleByTypoRequest(LogonInfo LogonInfo, TipoRegistro Tipo)
        {
            this.LogonInfo = LogonInfo;
            this.Tipo = Tipo;
        }
    }
    
    [MessageContractAttribute(WrapperName="GetDataSetSimpleByTypoResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetDataSetSimpleByTypoResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public DataSet GetDataSetSimpleByTypoResult;
        
        public GetDataSetSimpleByTypoResponse()
        {
        }
        
        public GetDataSetSimpleByTypoResponse(DataSet GetDataSetSimpleByTypoResult)
        {
            this.GetDataSetSimpleByTypoResult = GetDataSetSimpleByTypoResult;
        }
    }
    
    /// <summary>
    /// Request for GetDataSetSimple. The response returns a DataSet chosen by the
    /// MacroTipologiaAtto argument.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetDataSetSimple", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetDataSetSimpleRequest
    {
        
        [MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        /// <summary>
        /// Serialized by MacroTipologiaAtto's own contract at position 0 inside the wrapper.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public MacroTipologiaAtto Tipo;
        
        public GetDataSetSimpleRequest()
        {
        }
        
        public GetDataSetSimpleRequest(LogonInfo LogonInfo, MacroTipologiaAtto Tipo)
        {
            this.LogonInfo = LogonInfo;
            this.Tipo = Tipo;
        }
    }
    
    [MessageContractAttribute(WrapperName="GetDataSetSimpleResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetDataSetSimpleResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public DataSet GetDataSetSimpleResult;
        
        public GetDataSetSimpleResponse()
        {
        }
        
        public GetDataSetSimpleResponse(DataSet GetDataSetSimpleResult)
        {
            this.GetDataSetSimpleResult = GetDataSetSimpleResult;
        }
    }
    
    /// <summary>
    /// Request for GetDataSetSimpleDescription. It adds an int Codice after Tipo, and the response
    /// is a single string.
    /// </summary>
    [MessageContractAttribute(WrapperName="GetDataSetSimpleDescription", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetDataSetSimpleDescriptionRequest
    {
        
        [MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public MacroTipologiaAtto Tipo;
        
        /// <summary>
        /// Codice comes after Tipo because its Order is 1. Swapping the Order values would swap the
        /// element sequence on the wire.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=1)]
        public int Codice;
        
        public GetDataSetSimpleDescriptionRequest()
        {
        }
        
        public GetDataSetSimpleDescriptionRequest(LogonInfo LogonInfo, MacroTipologiaAtto Tipo, int Codice)
        {
            this.LogonInfo = LogonInfo;
            this.Tipo = Tipo;
            this.Codice = Codice;
        }
    }
    
    [MessageContractAttribute(WrapperName="GetDataSetSimpleDescriptionResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class GetDataSetSimpleDescriptionResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public string GetDataSetSimpleDescriptionResult;
        
        public GetDataSetSimpleDescriptionResponse()
        {
        }
        
        public GetDataSetSimpleDescriptionResponse(string GetDataSetSimpleDescriptionResult)
        {
            this.GetDataSetSimpleDescriptionResult = GetDataSetSimpleDescriptionResult;
        }
    }
    
    /// <summary>
    /// Request for InsertAnnotazione. It sends the act plus two byte arrays and a DataSet.
    /// InsertAttoRequest begins with these same four body members in the same order.
    /// </summary>
    [MessageContractAttribute(WrapperName="InsertAnnotazione", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class InsertAnnotazioneRequest
    {
        
        [MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public AttoStatoCivile ProcedimentoInCorso;
        
        /// <summary>
        /// The base64Binary DataType applies when XmlSerializer handles the message, and the byte
        /// array is then written as base64 text. The constructor stores the caller's array
        /// reference, so changes to that array before sending show up in the message.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=1)]
        public byte[] LayoutRichieste;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=2)]
        public byte[] LayoutPresentato;
        
        /// <summary>
        /// A DataSet at Order 3, written with its own inline schema like the DataSet results in
        /// this file. It is stored by reference, not cloned.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=3)]
        public DataSet DataSetLayout;
        
        public InsertAnnotazioneRequest()
        {
        }
        
        public InsertAnnotazioneRequest(LogonInfo LogonInfo, AttoStatoCivile ProcedimentoInCorso, byte[] LayoutRichieste, byte[] LayoutPresentato, DataSet DataSetLayout)
        {
            this.LogonInfo = LogonInfo;
            this.ProcedimentoInCorso = ProcedimentoInCorso;
            this.LayoutRichieste = LayoutRichieste;
            this.LayoutPresentato = LayoutPresentato;
            this.DataSetLayout = DataSetLayout;
        }
    }
    
    [MessageContractAttribute(WrapperName="InsertAnnotazioneResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class InsertAnnotazioneResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public ResponseInfo InsertAnnotazioneResult;
        
        public InsertAnnotazioneResponse()
        {
        }
        
        public InsertAnnotazioneResponse(ResponseInfo InsertAnnotazioneResult)
        {
            this.InsertAnnotazioneResult = InsertAnnotazioneResult;
        }
    }
    
    /// <summary>
    /// Request for InsertDatiTrascrizione. Its body has only the act object, and it replies with a
    /// ResponseInfo.
    /// </summary>
    [MessageContractAttribute(WrapperName="InsertDatiTrascrizione", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class InsertDatiTrascrizioneRequest
    {
        
        [MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public AttoStatoCivile ProcedimentoInCorso;
        
        public InsertDatiTrascrizioneRequest()
        {
        }
        
        public InsertDatiTrascrizioneRequest(LogonInfo LogonInfo, AttoStatoCivile ProcedimentoInCorso)
        {
            this.LogonInfo = LogonInfo;
            this.ProcedimentoInCorso = ProcedimentoInCorso;
        }
    }
    
    [MessageContractAttribute(WrapperName="InsertDatiTrascrizioneResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class InsertDatiTrascrizioneResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public ResponseInfo InsertDatiTrascrizioneResult;
        
        public InsertDatiTrascrizioneResponse()
        {
        }
        
        public InsertDatiTrascrizioneResponse(ResponseInfo InsertDatiTrascrizioneResult)
        {
            this.InsertDatiTrascrizioneResult = InsertDatiTrascrizioneResult;
        }
    }
    
    /// <summary>
    /// Request for InsertAtto, the largest contract here, with eleven body members at Order 0 to
    /// 10. Its first four members match InsertAnnotazioneRequest, and the rest add print and layout
    /// options.
    /// </summary>
    [MessageContractAttribute(WrapperName="InsertAtto", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class InsertAttoRequest
    {
        
        [MessageHeaderAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public AttoStatoCivile ProcedimentoInCorso;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=1)]
        public byte[] LayoutRichieste;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=2)]
        public byte[] LayoutPresentato;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=3)]
        public DataSet DataSetLayout;
        
        /// <summary>
        /// Occhiello and Posizione are serialized by their own types' contracts at positions 4 and
        /// 5.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=4)]
        public TipoOcchiello Occhiello;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=5)]
        public TipoPosizione Posizione;
        
        /// <summary>
        /// A short, so only values from -32768 to 32767 fit. A larger number in an incoming message
        /// cannot be read into this field.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=6)]
        public short NrCopieCollegate;
        
        /// <summary>
        /// A third base64 byte array, placed at Order 7 after the options rather than next to the
        /// other two layouts. Its wire position follows that Order value, not its role.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=7)]
        public byte[] LayoutPresentatoDestro;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=8)]
        public bool VersioneA4;
        
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=9)]
        public bool InEditazioneManuale;

        /// <summary>
        /// Last body element, at Order 10. A client that leaves it unset sends a null string, and
        /// this class does not check it.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 10)]
        public string otpANSC;
        
        public InsertAttoRequest()
        {
        }
        
        /// <summary>
        /// The argument order follows the Order values from 0 to 10, with LogonInfo first. Each
        /// value is only assigned: arrays and the DataSet stay shared with the caller, and nothing
        /// is validated.
        /// </summary>
        public InsertAttoRequest(LogonInfo LogonInfo, AttoStatoCivile ProcedimentoInCorso, byte[] LayoutRichieste, byte[] LayoutPresentato, DataSet DataSetLayout, TipoOcchiello Occhiello, TipoPosizione Posizione, short NrCopieCollegate, byte[] LayoutPresentatoDestro, bool VersioneA4, bool InEditazioneManuale, string otpANSC)
        {
            this.LogonInfo = LogonInfo;
            this.ProcedimentoInCorso = ProcedimentoInCorso;
            this.LayoutRichieste = LayoutRichieste;
            this.LayoutPresentato = LayoutPresentato;
            this.DataSetLayout = DataSetLayout;
            this.Occhiello = Occhiello;
            this.Posizione = Posizione;
            this.NrCopieCollegate = NrCopieCollegate;
            this.LayoutPresentatoDestro = LayoutPresentatoDestro;
            this.VersioneA4 = VersioneA4;
            this.InEditazioneManuale = InEditazioneManuale;
            this.otpANSC = otpANSC;
        }
    }
    
    /// <summary>
    /// Response for InsertAtto, built to the same one-member pattern as the other responses.
    /// </summary>
    [MessageContractAttribute(WrapperName="InsertAttoResponse", WrapperNamespace="http://www.vendor.example/webservice/progettoanagrafe", IsWrapped=true)]
    public class InsertAttoResponse
    {
        
        /// <summary>
        /// ResponseInfo result at Order 0. It is the same type returned by SimpleUpdate,
        /// ProcedimentoDelete, InsertAnnotazione and InsertDatiTrascrizione.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://www.vendor.example/webservice/progettoanagrafe", Order=0)]
        public ResponseInfo InsertAttoResult;
        
        public InsertAttoResponse()
        {
        }
        
        public InsertAttoResponse(ResponseInfo InsertAttoResult)
        {
            this.InsertAttoResult = InsertAttoResult;
        }
    }
}
