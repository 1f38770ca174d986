/*
 * Defines the SOAP messages for three voter operations: reading a citizen's ANPR certifiability,
 * correcting it, and correcting a citizen's electoral section. Each operation has a request class
 * and a response class, and each is wrapped under the operation name in the shared service
 * namespace. Every request sends LogonInfo as a SOAP header. Both correction requests put a
 * BaseAtti DatiBase at body Order 0, ahead of the target identifier and the new value.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Elettori
{

    #region GetCertificabilitaANPR
    /// <summary>
    /// Request for getting ANPR certifiability
    /// </summary>
    [MessageContract(WrapperName = "GetCertificabilitaANPR", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetCertificabilitaANPRRequest
    {
        /// <summary>
        /// Leaves LogonInfo null and IDCittadino at 0 until they are assigned.
        /// </summary>
        public GetCertificabilitaANPRRequest()
        {
        }

        public GetCertificabilitaANPRRequest(LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }

        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;
    }

    /// <summary>
    /// Response for getting ANPR certifiability
    /// </summary>
    [MessageContract(WrapperName = "GetCertificabilitaANPRResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetCertificabilitaANPRResponse
    {
        public GetCertificabilitaANPRResponse()
        {
        }

        /// <summary>
        /// The result is a plain string, unlike the ResponseInfo returned by the two correction
        /// operations in this file; a parameterless response sends it as null.
        /// </summary>
        public GetCertificabilitaANPRResponse(string GetCertificabilitaANPRResult)
        {
            this.GetCertificabilitaANPRResult = GetCertificabilitaANPRResult;
        }

        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public string GetCertificabilitaANPRResult;
    }
    #endregion

    #region RettificaCertificabilitaANPR 
    /// <summary>
    /// Request for voter ANPR certifiability update
    /// </summary>
    [MessageContract(WrapperName = "RettificaCertificabilitaANPR", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RettificaCertificabilitaANPRRequest
    {
        public RettificaCertificabilitaANPRRequest()
        {
        }

        /// <summary>
        /// DatiBase is serialized first (Order 0), then the citizen id, then the new certifiability
        /// value.
        /// </summary>
        public RettificaCertificabilitaANPRRequest(LogonInfo LogonInfo, BaseAtti DatiBase, int IDCittadino, string CertificabilitaANPR)
        {
            this.LogonInfo = LogonInfo;
            this.DatiBase = DatiBase;
            this.IDCittadino = IDCittadino;
            this.CertificabilitaANPR = CertificabilitaANPR;
        }

        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public BaseAtti DatiBase;

        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 1)]
        public int IDCittadino;

        /// <summary>
        /// Same string type that GetCertificabilitaANPR returns, so a value read there can be sent
        /// back here unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 2)]
        public string CertificabilitaANPR;
    }

    /// <summary>
    /// Response for voter ANPR certifiability update
    /// </summary>
    [MessageContract(WrapperName = "RettificaCertificabilitaANPRResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RettificaCertificabilitaANPRResponse
    {
        public RettificaCertificabilitaANPRResponse()
        {
        }

        /// <summary>
        /// The correction reports its outcome through ResponseInfo rather than returning the stored
        /// value.
        /// </summary>
        public RettificaCertificabilitaANPRResponse(ResponseInfo RettificaCertificabilitaANPRResult)
        {
            this.RettificaCertificabilitaANPRResult = RettificaCertificabilitaANPRResult;
        }

        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo RettificaCertificabilitaANPRResult;
    }
    #endregion


    #region RettificaAnagraficaSezione
    /// <summary>
    /// Request for updating a citizen's section
    /// </summary>
    [MessageContract(WrapperName = "RettificaAnagraficaSezione", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RettificaAnagraficaSezioneRequest
    {
        public RettificaAnagraficaSezioneRequest()
        {
        }

        /// <summary>
        /// The target is identified by Codice, a plain int, rather than a field named IDCittadino;
        /// the section change itself travels as one RettificaSezioneArgs object.
        /// </summary>
        public RettificaAnagraficaSezioneRequest(LogonInfo LogonInfo, BaseAtti DatiBase, int Codice, RettificaSezioneArgs RettificaSezione)
        {
            this.LogonInfo = LogonInfo;
            this.DatiBase = DatiBase;
            this.Codice = Codice;
            this.RettificaSezione = RettificaSezione;
        }

        [MessageHeader(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public BaseAtti DatiBase;

        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 1)]
        public int Codice;

        /// <summary>
        /// Held by reference and serialized last in the body; a null value is sent as null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 2)]
        public RettificaSezioneArgs RettificaSezione;
    }

    /// <summary>
    /// Response for updating a citizen's section
    /// </summary>
    [MessageContract(WrapperName = "RettificaAnagraficaSezioneResponse", WrapperNamespace = "http://www.softhouse.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class RettificaAnagraficaSezioneResponse
    {
        public RettificaAnagraficaSezioneResponse()
        {
        }

        public RettificaAnagraficaSezioneResponse(ResponseInfo RettificaAnagraficaSezioneResult)
        {
            this.RettificaAnagraficaSezioneResult = RettificaAnagraficaSezioneResult;
        }

        /// <summary>
        /// The result element name comes from this field, so renaming it changes what clients read.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.softhouse.example/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo RettificaAnagraficaSezioneResult;
    }
    #endregion
}
