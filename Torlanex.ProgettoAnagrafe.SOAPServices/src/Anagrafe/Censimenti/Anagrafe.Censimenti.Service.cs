/*
 * Declares WCF message contracts for three operations, RiportaSezioneCensimento,
 * GetSezioneAppartenenzaByACD and ListeImport, each as a request/response pair in the shared
 * wrapper namespace. The first two requests send LogonInfo as a SOAP header and their arguments as
 * ordered body elements. ListeImportRequest has no header and sends four byte arrays instead.
 * Every response carries one ResponseInfo result. The types only hold data: the constructors copy
 * their arguments into public fields.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Censimenti
{
    [MessageContract(WrapperName = "RiportaSezioneCensimento", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class RiportaSezioneCensimentoRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// An int array, so a single request can name several ids; a null array is left null by
        /// both constructors unless it is passed in.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int[] ID;
        public RiportaSezioneCensimentoRequest()
        {
        }
        /// <summary>
        /// Stores the caller's array reference, not a copy, so changes to that array before the
        /// message is sent appear in the message.
        /// </summary>
        public RiportaSezioneCensimentoRequest(LogonInfo LogonInfo, int[] ID)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
        }
    }

    [MessageContract(WrapperName = "RiportaSezioneCensimentoResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class RiportaSezioneCensimentoResponse
    {
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo RiportaSezioneCensimentoResult;
        public RiportaSezioneCensimentoResponse()
        {
        }
        public RiportaSezioneCensimentoResponse(ResponseInfo RiportaSezioneCensimentoResult)
        {
            this.RiportaSezioneCensimentoResult = RiportaSezioneCensimentoResult;
        }
    }

    [MessageContract(WrapperName = "GetSezioneAppartenenzaByACD", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetSezioneAppartenenzaByACDRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// The address is given as three ordered parts: CodiceAreaCircolazione (Order 0), Civico
        /// (Order 1) and Barrato (Order 2).
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int CodiceAreaCircolazione;
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public int Civico;
        /// <summary>
        /// Barrato is a string while Civico is an int; when unset, Civico is sent as 0 and Barrato
        /// as null.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        public string Barrato;
        public GetSezioneAppartenenzaByACDRequest()
        {
        }
        public GetSezioneAppartenenzaByACDRequest(LogonInfo LogonInfo, int CodiceAreaCircolazione, int Civico, string Barrato)
        {
            this.LogonInfo = LogonInfo;
            this.CodiceAreaCircolazione = CodiceAreaCircolazione;
            this.Civico = Civico;
            this.Barrato = Barrato;
        }
    }

    [MessageContract(WrapperName = "GetSezioneAppartenenzaByACDResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetSezioneAppartenenzaByACDResponse
    {
        /// <summary>
        /// Returns a ResponseInfo rather than a dedicated field, so the contract itself has no
        /// element typed for the section.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo GetSezioneAppartenenzaByACDResult;
        public GetSezioneAppartenenzaByACDResponse()
        {
        }
        public GetSezioneAppartenenzaByACDResponse(ResponseInfo GetSezioneAppartenenzaByACDResult)
        {
            this.GetSezioneAppartenenzaByACDResult = GetSezioneAppartenenzaByACDResult;
        }
    }

    /// <summary>
    /// The only request in this file without a LogonInfo header; its body holds four base64
    /// elements with Order 0 to 3.
    /// </summary>
    [MessageContract(WrapperName = "ListeImport", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class ListeImportRequest
    {
        /// <summary>
        /// Because of the base64Binary DataType, each array is written as base64 text. This
        /// contract does not decompress or check the bytes, whatever the field names suggest.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] ResidentiCensitiStessoIndirizzoGZipStream;
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] ResidentiCensitiAltroIndirizzoGZipStream;
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] ResidentiNonCensitiGZipStream;
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 3)]
        [XmlElement(DataType = "base64Binary")]
        public byte[] CensitiNonResidentiGZipStream;
        public ListeImportRequest()
        {
        }
        /// <summary>
        /// Four byte[] parameters of the same type in a row, so a swapped argument compiles without
        /// error; the arrays are stored by reference, not copied.
        /// </summary>
        public ListeImportRequest(byte[] ResidentiCensitiStessoIndirizzoGZipStream, byte[] ResidentiCensitiAltroIndirizzoGZipStream, byte[] ResidentiNonCensitiGZipStream, byte[] CensitiNonResidentiGZipStream)
        {
            this.ResidentiCensitiStessoIndirizzoGZipStream = ResidentiCensitiStessoIndirizzoGZipStream;
            this.ResidentiCensitiAltroIndirizzoGZipStream = ResidentiCensitiAltroIndirizzoGZipStream;
            this.ResidentiNonCensitiGZipStream = ResidentiNonCensitiGZipStream;
            this.CensitiNonResidentiGZipStream = CensitiNonResidentiGZipStream;
        }
    }
    
    [MessageContract(WrapperName = "ListeImportResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class ListeImportResponse
    {
        /// <summary>
        /// Like the other responses in this file, it returns a single ResponseInfo with no field
        /// specific to the import.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public ResponseInfo ListeImportResult;
        public ListeImportResponse()
        {
        }
        public ListeImportResponse(ResponseInfo ListeImportResult)
        {
            this.ListeImportResult = ListeImportResult;
        }
    }
}
