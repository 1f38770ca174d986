/*
 * Input of PensioniUpdate: LogonInfo in the SOAP header, then six body members in Order 0 to 5
 * inside a PensioniUpdate wrapper. Its body matches PensioniInsertRequest, except that the first
 * member is ID rather than IDCittadino and CodicePensione is a short.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "PensioniUpdate", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class PensioniUpdateRequest
    {

        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public int ID;

        /// <summary>
        /// A short, so only -32768 through 32767 fit. The insert request's int CodicePensione has a
        /// wider range, so a value such as 40000 fits there but not here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public short CodicePensione;

        /// <summary>
        /// Unset dates go out as DateTime.MinValue, because DateTime cannot be null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        public System.DateTime CessazioneData;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 3)]
        public string CessazioneMotivo;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 4)]
        public System.DateTime DataRilascio;

        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 5)]
        public string NrCertificato;

        public PensioniUpdateRequest()
        {
        }

        /// <summary>
        /// Assigns each argument to the field of the same name in declaration order, with no
        /// validation.
        /// </summary>
        public PensioniUpdateRequest(LogonInfo LogonInfo, int ID, short CodicePensione, System.DateTime CessazioneData, string CessazioneMotivo, System.DateTime DataRilascio, string NrCertificato)
        {
            this.LogonInfo = LogonInfo;
            this.ID = ID;
            this.CodicePensione = CodicePensione;
            this.CessazioneData = CessazioneData;
            this.CessazioneMotivo = CessazioneMotivo;
            this.DataRilascio = DataRilascio;
            this.NrCertificato = NrCertificato;
        }
    }
}
