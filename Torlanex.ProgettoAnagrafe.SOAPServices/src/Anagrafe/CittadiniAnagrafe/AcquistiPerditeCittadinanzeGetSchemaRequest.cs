/*
 * Carries the input of the AcquistiPerditeCittadinanzeGetSchema operation. That operation takes no
 * body values, so the wrapper element is sent empty and only the LogonInfo header travels with it.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;



namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [MessageContract(WrapperName="AcquistiPerditeCittadinanzeGetSchema", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class AcquistiPerditeCittadinanzeGetSchemaRequest
    {
        /// <summary>
        /// With no body members, this header field is the request's only content.
        /// </summary>
        [MessageHeader(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe")]
        public LogonInfo LogonInfo;

        public AcquistiPerditeCittadinanzeGetSchemaRequest()
        {
        }

        public AcquistiPerditeCittadinanzeGetSchemaRequest(LogonInfo LogonInfo)
        {
            this.LogonInfo = LogonInfo;
        }
    }
}
