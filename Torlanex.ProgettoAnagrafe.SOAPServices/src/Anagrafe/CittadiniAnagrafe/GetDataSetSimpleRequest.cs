/*
 * Request for the GetDataSetSimple operation, with LogonInfo in the SOAP header and the residence
 * and sex filters in the body at Order 0 and 1. Unlike the ANPR and App IO contracts, the header,
 * the wrapper and the body members all use the project's own namespace, so both sides must declare
 * that same namespace for every element. EditorBrowsable Advanced keeps the class out of the
 * default IntelliSense lists without changing the service contract.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    /// <summary>
    /// <para xml:lang="it">Corrisponde al messaggio di richiesta per l'ottenimento dei dati per la visura dei cittadini</para>
    /// </summary>
    /// <param name="Residenza">Filtra per residenza</param>
    /// <param name="Sesso">Filtra per <see cref="SessoType"/></param>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName = "GetDataSetSimple", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
    public class GetDataSetSimpleRequest
    {
        [MessageHeader(Namespace ="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo { get; set; }
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe",Order =0)]
        public FiltroResidenza Residenza{ get; set; }
        [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
        public FiltroSesso Sesso { get; set; }

        public GetDataSetSimpleRequest()
        {
        }

        public GetDataSetSimpleRequest(LogonInfo LogonInfo, FiltroResidenza Residenza, FiltroSesso Sesso)
        {
            this.LogonInfo = LogonInfo;
            this.Residenza = Residenza;
            this.Sesso = Sesso;
        }
    }
}
