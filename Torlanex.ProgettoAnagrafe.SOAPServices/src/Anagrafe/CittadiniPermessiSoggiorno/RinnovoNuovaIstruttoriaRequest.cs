/*
 * Request for the RinnovoNuovaIstruttoria operation, with LogonInfo in the SOAP header. The body,
 * at Order 0 to 6, carries a DatiAvvioProcedimento, two dates, a note, a subject string, the
 * citizen ID and a DataSet.
 */
using System;
using System.Data;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniPermessiSoggiorno
{
    [MessageContract(WrapperName = "RinnovoNuovaIstruttoria", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class RinnovoNuovaIstruttoriaRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo { get; set; }
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public DatiAvvioProcedimento Procedimento { get; set; }
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public DateTime DataInizio { get; set; }
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        public string Note { get; set; }
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 3)]
        public DateTime DataComunicazione { get; set; }
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 4)]
        public string Soggetto { get; set; }
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 5)]
        public int IDCittadino { get; set; }
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 6)]
        public DataSet DatiPermessoSoggiorno { get; set; }

        public RinnovoNuovaIstruttoriaRequest()
        {
        }

        /// <summary>
        /// The arguments follow the body order after LogonInfo. The DataSet is stored by reference,
        /// not copied, so any changes made to it before the call are sent.
        /// </summary>
        public RinnovoNuovaIstruttoriaRequest(LogonInfo LogonInfo, DatiAvvioProcedimento Procedimento, DateTime DataInizio, string Note, DateTime DataComunicazione, string Soggetto, int IDCittadino, DataSet DatiPermessoSoggiorno)
        {
            this.LogonInfo = LogonInfo;
            this.Procedimento = Procedimento;
            this.DataInizio = DataInizio;
            this.Note = Note;
            this.DataComunicazione = DataComunicazione;
            this.Soggetto = Soggetto;
            this.IDCittadino = IDCittadino;
            this.DatiPermessoSoggiorno = DatiPermessoSoggiorno;
        }
    }
}
