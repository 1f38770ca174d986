/*
 * Carries the input of the AcquistiPerditeCittadinanzeGetDataSet operation: the credentials go in
 * a SOAP header and a single citizen identifier goes in the wrapped body.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;



namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [MessageContract(WrapperName="AcquistiPerditeCittadinanzeGetDataSet", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class AcquistiPerditeCittadinanzeGetDataSetRequest
    {
        [MessageHeader(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;
        
        /// <summary>
        /// A plain int, so a request that never sets it sends 0 rather than omitting the value.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public int IDCittadino;

        public AcquistiPerditeCittadinanzeGetDataSetRequest()
        {
        }

        /// <summary>
        /// Copies both arguments directly; nothing rejects a null LogonInfo or a zero identifier.
        /// </summary>
        public AcquistiPerditeCittadinanzeGetDataSetRequest(LogonInfo LogonInfo, int IDCittadino)
        {
            this.LogonInfo = LogonInfo;
            this.IDCittadino = IDCittadino;
        }
    }
}
