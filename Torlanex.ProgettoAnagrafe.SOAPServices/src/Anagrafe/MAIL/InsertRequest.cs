/*
 * Wrapped SOAP request carrying everything for one Insert call: Account, a TipoEmail value, a
 * Destinatari array of Indirizzi, Oggetto, Body, an Allegati array of Attachment, a Reference
 * string, the ProtocolloAnno and ProtocolloNumero pair, and BodyText. LogonInfo goes in a SOAP
 * header; the ten body members are written inside the Insert wrapper in Order 0 through 9, so
 * Account comes first and BodyText last.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.MAIL
{
    [MessageContract(WrapperName = "Insert", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
    public class InsertRequest
    {
        [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
        public string Account;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 1)]
        public TipoEmail Tipo;
        /// <summary>
        /// Array of Indirizzi; like Allegati it may be null or empty, and this type enforces
        /// neither.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 2)]
        public Indirizzi[] Destinatari;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 3)]
        public string Oggetto;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 4)]
        public string Body;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 5)]
        public Attachment[] Allegati;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 6)]
        public string Reference;
        /// <summary>
        /// ProtocolloAnno and ProtocolloNumero are plain Int32 values; with the parameterless
        /// constructor both stay 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 7)]
        public Int32 ProtocolloAnno;
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 8)]
        public Int32 ProtocolloNumero;
        /// <summary>
        /// BodyText sits at Order 9 after the protocol fields, apart from Body at Order 4; adding a
        /// member between them means renumbering every later Order value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 9)]
        public string BodyText;

        public InsertRequest()
        {
        }

        public InsertRequest(LogonInfo LogonInfo, string Account, TipoEmail Tipo, Indirizzi[] Destinatari, string Oggetto, string Body, Attachment[] Allegati, string Reference, Int32 ProtocolloAnno, Int32 ProtocolloNumero, string BodyText)
        {
            this.LogonInfo = LogonInfo;
            this.Account = Account;
            this.Tipo = Tipo;
            this.Destinatari = Destinatari;
            this.Oggetto = Oggetto;
            this.Body = Body;
            this.Allegati = Allegati;
            this.Reference = Reference;
            this.ProtocolloAnno = ProtocolloAnno;
            this.ProtocolloNumero = ProtocolloNumero;
            this.BodyText = BodyText;
        }
    }
}
