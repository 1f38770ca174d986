/*
 * Defines wrapped message contracts for the ANSCRicercaIntestatarioIDAnsc and
 * ANSCRicercaIntestatarioDatiAnag operations. Both replies hold a
 * criteriRicercaIntestatarioResponse. Both requests put LogonInfo in the SOAP header and send otp
 * as the first body member, followed either by IDAnsc or by five personal-data fields.
 * EditorBrowsable Advanced hides these types from IntelliSense unless advanced members are shown,
 * but they stay public and fully usable.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.StatoCivile.CittadiniStatoCivile
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "ANSCRicercaIntestatarioIDAnsc", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ANSCRicercaIntestatarioIDAnscRequest
    {

        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// The otp value travels in the body at Order 0, ahead of IDAnsc, and not in the header
        /// with LogonInfo.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string otp;

        /// <summary>
        /// IDAnsc is a string and is sent exactly as given, with no format check in this contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public string IDAnsc;
        public ANSCRicercaIntestatarioIDAnscRequest()
        {
        }

        public ANSCRicercaIntestatarioIDAnscRequest(CommonServiceModels.LogonInfo LogonInfo, string otp, string IDAnsc)
        {
            this.LogonInfo = LogonInfo;
            this.otp = otp;
            this.IDAnsc = IDAnsc;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "ANSCRicercaIntestatarioIDAnscResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ANSCRicercaIntestatarioIDAnscResponse
    {

        /// <summary>
        /// The IDAnsc request and the DatiAnag request return the same result type, so a caller can
        /// process either reply the same way.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public criteriRicercaIntestatarioResponse ANSCRicercaIntestatarioIDAnscResult;
        public ANSCRicercaIntestatarioIDAnscResponse()
        {
        }

        public ANSCRicercaIntestatarioIDAnscResponse(criteriRicercaIntestatarioResponse ANSCRicercaIntestatarioIDAnscResult)
        {
            this.ANSCRicercaIntestatarioIDAnscResult = ANSCRicercaIntestatarioIDAnscResult;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "ANSCRicercaIntestatarioDatiAnag", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ANSCRicercaIntestatarioDatiAnagRequest
    {

        [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
        public CommonServiceModels.LogonInfo LogonInfo;

        /// <summary>
        /// The otp value is at Order 0 here too, so both operations place it first in the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public string otp;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
        public string Nome;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
        public string Cognome;

        /// <summary>
        /// Datanascita is a plain string, so the contract enforces no date format and the text
        /// passes as written.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
        public string Datanascita;

        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
        public string Sesso;

        /// <summary>
        /// CodComNasc is an int and is always serialized, so a field left unset goes out as zero.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
        public int CodComNasc;
        public ANSCRicercaIntestatarioDatiAnagRequest()
        {
        }

        /// <summary>
        /// Parameters follow the body Order sequence (otp, Nome, Cognome, Datanascita, Sesso,
        /// CodComNasc) after LogonInfo, which goes in the header.
        /// </summary>
        public ANSCRicercaIntestatarioDatiAnagRequest(CommonServiceModels.LogonInfo LogonInfo, string otp, string Nome, string Cognome, string Datanascita, string Sesso, int CodComNasc)
        {
            this.LogonInfo = LogonInfo;
            this.otp = otp;
            this.Nome = Nome;
            this.Cognome = Cognome;
            this.Datanascita = Datanascita;
            this.Sesso = Sesso;
            this.CodComNasc = CodComNasc;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "ANSCRicercaIntestatarioDatiAnagResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class ANSCRicercaIntestatarioDatiAnagResponse
    {

        /// <summary>
        /// Wraps the same criteriRicercaIntestatarioResponse type as the IDAnsc reply, under the
        /// DatiAnag result element name.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
        public criteriRicercaIntestatarioResponse ANSCRicercaIntestatarioDatiAnagResult;
        public ANSCRicercaIntestatarioDatiAnagResponse()
        {
        }

        public ANSCRicercaIntestatarioDatiAnagResponse(criteriRicercaIntestatarioResponse ANSCRicercaIntestatarioDatiAnagResult)
        {
            this.ANSCRicercaIntestatarioDatiAnagResult = ANSCRicercaIntestatarioDatiAnagResult;
        }
    }
}
