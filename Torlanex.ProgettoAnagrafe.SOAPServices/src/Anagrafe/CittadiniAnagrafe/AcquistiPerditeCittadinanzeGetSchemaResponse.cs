/*
 * Wraps the reply to AcquistiPerditeCittadinanzeGetSchema as a single DataSet, the same result
 * type that the GetDataSet reply uses.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Data;
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;


namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
    [MessageContract(WrapperName="AcquistiPerditeCittadinanzeGetSchemaResponse", WrapperNamespace="http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped=true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class AcquistiPerditeCittadinanzeGetSchemaResponse
    {
        /// <summary>
        /// The field name forms the result element name, so renaming it changes the element that
        /// clients read; a response built empty leaves it null.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.selmelio.eu/webservice/progettoanagrafe", Order=0)]
        public DataSet AcquistiPerditeCittadinanzeGetSchemaResult;

        public AcquistiPerditeCittadinanzeGetSchemaResponse()
        {
        }

        public AcquistiPerditeCittadinanzeGetSchemaResponse(DataSet AcquistiPerditeCittadinanzeGetSchemaResult)
        {
            this.AcquistiPerditeCittadinanzeGetSchemaResult = AcquistiPerditeCittadinanzeGetSchemaResult;
        }
    }
}
