/*
 * Wrapped SOAP request carrying POP3 connection settings to be tried: Server, Porta, Utente,
 * Password and an SSL switch, with LogonInfo in a SOAP header. The five body members appear inside
 * the TestPOP3 wrapper in Order 0 to 4.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MAIL
{
    [MessageContract(WrapperName = "TestPOP3", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class TestPOP3Request
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public string Server;
        /// <summary>
        /// Porta is a plain Int32 with no range check in this type; the parameterless constructor
        /// leaves it 0 and SSL false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 1)]
        public Int32 Porta;
        /// <summary>
        /// Utente and Password travel in the message body, separate from the header LogonInfo that
        /// accompanies every call.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 2)]
        public string Utente;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 3)]
        public string Password;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 4)]
        public bool SSL;

        public TestPOP3Request()
        {
        }

        public TestPOP3Request(LogonInfo LogonInfo, string Server, Int32 Porta, string Utente, string Password, bool SSL)
        {
            this.LogonInfo = LogonInfo;
            this.Server = Server;
            this.Porta = Porta;
            this.Utente = Utente;
            this.Password = Password;
            this.SSL = SSL;
        }
    }
}
