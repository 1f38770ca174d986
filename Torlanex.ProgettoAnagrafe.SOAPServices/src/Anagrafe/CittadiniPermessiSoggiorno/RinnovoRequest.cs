/*
 * Request for the Rinnovo operation, with LogonInfo in the SOAP header and then Istruttoria,
 * IDCittadino and DatiPermessoSoggiorno at Order 0 to 2. It carries part of the
 * RinnovoNuovaIstruttoriaRequest body, without the dates, the note or the subject. Its
 * DatiAvvioProcedimento member is named Istruttoria rather than Procedimento, which gives it a
 * different element name on the wire.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniPermessiSoggiorno
{
    [MessageContract(WrapperName = "Rinnovo", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class RinnovoRequest
    {
        [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo { get; set; }
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
        public DatiAvvioProcedimento Istruttoria { get; set; }
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public int IDCittadino { get; set; }
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
        public DataSet DatiPermessoSoggiorno { get; set; }

        public RinnovoRequest()
        {
        }

        /// <summary>
        /// Each assignment needs this. because every parameter shares its property's name.
        /// </summary>
        public RinnovoRequest(LogonInfo LogonInfo, DatiAvvioProcedimento Istruttoria, int IDCittadino, DataSet DatiPermessoSoggiorno)
        {
            this.LogonInfo = LogonInfo;
            this.Istruttoria = Istruttoria;
            this.IDCittadino = IDCittadino;
            this.DatiPermessoSoggiorno = DatiPermessoSoggiorno;
        }
    }
}
