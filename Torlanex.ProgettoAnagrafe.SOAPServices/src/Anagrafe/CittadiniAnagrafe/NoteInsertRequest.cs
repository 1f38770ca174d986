/*
 * Carries the input of the NoteInsert operation: LogonInfo goes in a SOAP header and seven note
 * values go in the body. Their Order numbers, 0 to 6, fix their sequence inside the NoteInsert
 * wrapper.
 */
using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;


namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [MessageContract(WrapperName="NoteInsert", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class NoteInsertRequest
    {
        [MessageHeader(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        /// <summary>
        /// AttivoFinoAl and DataInserimento are non-nullable DateTime fields, so an unset date is
        /// sent as DateTime.MinValue rather than left out.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public System.DateTime AttivoFinoAl;
        
        /// <summary>
        /// Defaults to false when not assigned, so a request built empty sends false for this flag.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=1)]
        public bool CartaIdentitaNonValidaEspatrio;
        
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=2)]
        public TipoCertificazione Certificazione;
        
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=3)]
        public System.DateTime DataInserimento;
        
        /// <summary>
        /// Sits at Order 4, between the dates and the text fields, rather than first as in the
        /// single-identifier requests.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=4)]
        public int IDCittadino;
        
        /// <summary>
        /// Motivo and Note are strings and may be null; nothing here checks them.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=5)]
        public string Motivo;
        
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=6)]
        public string Note;

        public NoteInsertRequest()
        {
        }

        /// <summary>
        /// Takes its arguments in the same order as the Order numbers and assigns each one
        /// unchanged.
        /// </summary>
        public NoteInsertRequest(LogonInfo LogonInfo, System.DateTime AttivoFinoAl, bool CartaIdentitaNonValidaEspatrio, TipoCertificazione Certificazione, System.DateTime DataInserimento, int IDCittadino, string Motivo, string Note)
        {
            this.LogonInfo = LogonInfo;
            this.AttivoFinoAl = AttivoFinoAl;
            this.CartaIdentitaNonValidaEspatrio = CartaIdentitaNonValidaEspatrio;
            this.Certificazione = Certificazione;
            this.DataInserimento = DataInserimento;
            this.IDCittadino = IDCittadino;
            this.Motivo = Motivo;
            this.Note = Note;
        }
    }
}
