/*
 * Declares the message contracts for the ElettoraliListeMotivi operations Read, ReadLast, ReadByID
 * and FascicoliRicompila, each as a request class and a Response partner. Unlike the Elettorali
 * contracts, none of these requests declares a LogonInfo header, so the messages carry only body
 * members. The three reads return an ElettoraleListaMotivi, while FascicoliRicompila returns a
 * ResponseInfo.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ElettoraliListeMotivi;

/// <summary>
/// Legge un motivo
/// </summary>
[MessageContract(WrapperName = "Read", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ReadRequest
{
    /// <summary>
    /// Order 0 and 1 put IDListaSezionale before IDCittadino inside the Read wrapper. The
    /// parameterless constructor leaves both at 0.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IDListaSezionale;

    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public int IDCittadino;

    public ReadRequest()
    {
    }
    
    public ReadRequest(int IDListaSezionale, int IDCittadino)
    {
        this.IDListaSezionale = IDListaSezionale;
        this.IDCittadino = IDCittadino;
    }
}

/// <summary>
/// The wrapper names Read and ReadResponse, in the same XML namespace, are also used by the
/// ReadRequest and ReadResponse in ElettoraliListeSezionali, which carry different members. Only
/// the C# namespace keeps the classes apart.
/// </summary>
[MessageContract(WrapperName = "ReadResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ReadResponse
{
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ElettoraleListaMotivi ReadResult;

    public ReadResponse()
    {
    }
    
    public ReadResponse(ElettoraleListaMotivi ReadResult)
    {
        this.ReadResult = ReadResult;
    }
}

/// <summary>
/// Selects by citizen alone, with no list ID, and returns the same ElettoraleListaMotivi type as
/// Read.
/// </summary>
[MessageContract(WrapperName = "ReadLast", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ReadLastRequest
{
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IDCittadino;

    public ReadLastRequest()
    {
    }
    
    public ReadLastRequest(int IDCittadino)
    {
        this.IDCittadino = IDCittadino;
    }
}

[MessageContract(WrapperName = "ReadLastResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ReadLastResponse
{
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ElettoraleListaMotivi ReadLastResult;

    public ReadLastResponse()
    {
    }
    
    public ReadLastResponse(ElettoraleListaMotivi ReadLastResult)
    {
        this.ReadLastResult = ReadLastResult;
    }
}

/// <summary>
/// Looks up by one field named just ID, which is the only body member.
/// </summary>
[MessageContract(WrapperName = "ReadByID", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ReadByIDRequest
{
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int ID;

    public ReadByIDRequest()
    {
    }
    
    public ReadByIDRequest(int ID)
    {
        this.ID = ID;
    }
}

[MessageContract(WrapperName = "ReadByIDResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ReadByIDResponse
{
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ElettoraleListaMotivi ReadByIDResult;

    public ReadByIDResponse()
    {
    }
    
    public ReadByIDResponse(ElettoraleListaMotivi ReadByIDResult)
    {
        this.ReadByIDResult = ReadByIDResult;
    }
}

/// <summary>
/// Takes a single Common.Models.Base.TipoLista value as its only body member. It is the only
/// request in this file that is not answered with an ElettoraleListaMotivi.
/// </summary>
[MessageContract(WrapperName = "FascicoliRicompila", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class FascicoliRicompilaRequest
{
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoLista Lista;

    public FascicoliRicompilaRequest()
    {
    }
    
    public FascicoliRicompilaRequest(Common.Models.Base.TipoLista Lista)
    {
        this.Lista = Lista;
    }
}

[MessageContract(WrapperName = "FascicoliRicompilaResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class FascicoliRicompilaResponse
{
    /// <summary>
    /// The ResponseInfo is the only thing returned, so any outcome of the recompilation is reported
    /// through it.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ResponseInfo FascicoliRicompilaResult;

    public FascicoliRicompilaResponse()
    {
    }
    
    public FascicoliRicompilaResponse(ResponseInfo FascicoliRicompilaResult)
    {
        this.FascicoliRicompilaResult = FascicoliRicompilaResult;
    }
}
