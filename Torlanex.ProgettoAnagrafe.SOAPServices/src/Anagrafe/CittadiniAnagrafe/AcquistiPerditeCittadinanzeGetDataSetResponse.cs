/*
 * Wraps the reply to AcquistiPerditeCittadinanzeGetDataSet, returning the result as a DataSet, so
 * the tables and columns it holds are set by whoever fills it.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Data;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;


namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [MessageContract(WrapperName="AcquistiPerditeCittadinanzeGetDataSetResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class AcquistiPerditeCittadinanzeGetDataSetResponse
    {
        /// <summary>
        /// The only body member; a response built empty leaves it null, so readers should check it
        /// before walking its tables.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public DataSet AcquistiPerditeCittadinanzeGetDataSetResult;

        public AcquistiPerditeCittadinanzeGetDataSetResponse()
        {
        }

        public AcquistiPerditeCittadinanzeGetDataSetResponse(DataSet AcquistiPerditeCittadinanzeGetDataSetResult)
        {
            this.AcquistiPerditeCittadinanzeGetDataSetResult = AcquistiPerditeCittadinanzeGetDataSetResult;
        }
    }
}
