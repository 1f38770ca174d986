/*
 * Wrapped SOAP request with SMTP settings to be tried: the SMTPSSL switch, NomeVisualizzato,
 * IndirizzoEMAIL, Server, Porta, Utente, Password, and the HELO and TLS switches, with LogonInfo
 * in a SOAP header. The nine body members fill the TestSMTP wrapper in Order 0 to 8, so SMTPSSL is
 * written first and TLS last.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MAIL
{
    [MessageContract(WrapperName = "TestSMTP", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class TestSMTPRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        /// <summary>
        /// SMTPSSL comes first here, while in the POP3 request the SSL flag is last; the two
        /// contracts do not share a layout.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public bool SMTPSSL;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 1)]
        public string NomeVisualizzato;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 2)]
        public string IndirizzoEMAIL;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 3)]
        public string Server;
        /// <summary>
        /// Int32 with no range check in this type; left at 0 unless set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 4)]
        public Int32 Porta;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 5)]
        public string Utente;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 6)]
        public string Password;
        /// <summary>
        /// HELO, TLS and SMTPSSL are separate bools and nothing here rejects any combination of
        /// them; all three default to false with the parameterless constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 7)]
        public bool HELO;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 8)]
        public bool TLS;

        public TestSMTPRequest()
        {
        }

        public TestSMTPRequest(LogonInfo LogonInfo, bool SMTPSSL, string NomeVisualizzato, string IndirizzoEMAIL, string Server, Int32 Porta, string Utente, string Password, bool HELO, bool TLS)
        {
            this.LogonInfo = LogonInfo;
            this.SMTPSSL = SMTPSSL;
            this.NomeVisualizzato = NomeVisualizzato;
            this.IndirizzoEMAIL = IndirizzoEMAIL;
            this.Server = Server;
            this.Porta = Porta;
            this.Utente = Utente;
            this.Password = Password;
            this.HELO = HELO;
            this.TLS = TLS;
        }
    }
}
