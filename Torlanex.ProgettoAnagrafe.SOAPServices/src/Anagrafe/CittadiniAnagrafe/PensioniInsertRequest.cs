/*
 * Input of PensioniInsert: LogonInfo goes in the SOAP header, and six body members follow in the
 * order set by their Order values, 0 to 5, inside a PensioniInsert wrapper element. The
 * constructor copies each argument into its field unchanged, and PensioniInsertResponse carries
 * the reply.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PensioniInsert", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class PensioniInsertRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int IDCittadino;

        /// <summary>
        /// An int here, while PensioniUpdateRequest carries the same name as a short, limited to
        /// -32768 through 32767.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public int CodicePensione;

        /// <summary>
        /// DateTime is a value type, so a date left unset is sent as DateTime.MinValue,
        /// 0001-01-01T00:00:00, rather than omitted.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        public System.DateTime CessazioneData;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 3)]
        public string CessazioneMotivo;

        /// <summary>
        /// Like CessazioneData, DataRilascio has no null value, so an unset date also goes out as
        /// DateTime.MinValue.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 4)]
        public System.DateTime DataRilascio;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 5)]
        public string NrCertificato;

        public PensioniInsertRequest()
        {
        }

        public PensioniInsertRequest(LogonInfo LogonInfo, int IDCittadino, int CodicePensione, System.DateTime CessazioneData, string CessazioneMotivo, System.DateTime DataRilascio, string NrCertificato)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
            this.CodicePensione = CodicePensione;
            this.CessazioneData = CessazioneData;
            this.CessazioneMotivo = CessazioneMotivo;
            this.DataRilascio = DataRilascio;
            this.NrCertificato = NrCertificato;
        }
    }
}
