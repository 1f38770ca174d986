/*
 * Defines the request and reply for RettificheGetDataSetByIDAnnotazione, which asks by an integer
 * IDAnnotazione and returns an ADO.NET DataSet. LogonInfo goes in the SOAP header, and the single
 * body member of each message sits inside its named wrapper element.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.AttiStatoCivile;

[MessageContract(WrapperName = "RettificheGetDataSetByIDAnnotazione", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class RettificheGetDataSetByIDAnnotazioneRequest
{
    [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
    public int IDAnnotazione;

    public RettificheGetDataSetByIDAnnotazioneRequest()
    {
    }

    public RettificheGetDataSetByIDAnnotazioneRequest(LogonInfo LogonInfo, int IDAnnotazione)
    {
        this.LogonInfo = LogonInfo;
        this.IDAnnotazione = IDAnnotazione;
    }
}

[MessageContract(WrapperName = "RettificheGetDataSetByIDAnnotazioneResponse", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class RettificheGetDataSetByIDAnnotazioneResponse
{
    /// <summary>
    /// A DataSet is serialized with its schema alongside its rows, so the table layout travels
    /// inside the reply itself rather than being fixed by this contract.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
    public DataSet RettificheGetDataSetByIDAnnotazioneResult;

    public RettificheGetDataSetByIDAnnotazioneResponse()
    {
    }

    public RettificheGetDataSetByIDAnnotazioneResponse(DataSet RettificheGetDataSetByIDAnnotazioneResult)
    {
        this.RettificheGetDataSetByIDAnnotazioneResult = RettificheGetDataSetByIDAnnotazioneResult;
    }
}
