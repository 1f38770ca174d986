/*
 * Declares the message contracts for reading sectional electoral list entries. ReadCittadinoAttivo
 * selects by citizen ID and TipoLista, Read selects by IDListaSezionale, and both responses hold
 * one ElettoraleListaSezionale. As in ElettoraliListeMotivi, the requests carry no LogonInfo
 * header.
 */
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.ElettoraliListeSezionali;

/// <summary>
/// Classe che rappresenta la richiesta per leggere un cittadino attivo
/// </summary>
[MessageContract(WrapperName = "ReadCittadinoAttivo", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ReadCittadinoAttivoRequest
{
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IDCittadino;

    /// <summary>
    /// TipoLista is written unqualified because of the using directive for Common.Models.Base, and
    /// it follows IDCittadino at Order 1.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public TipoLista Lista;

    public ReadCittadinoAttivoRequest()
    {
    }
    
    public ReadCittadinoAttivoRequest(int IDCittadino, TipoLista Lista)
    {
        this.IDCittadino = IDCittadino;
        this.Lista = Lista;
    }
}

[MessageContract(WrapperName = "ReadCittadinoAttivoResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ReadCittadinoAttivoResponse
{
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ElettoraleListaSezionale ReadCittadinoAttivoResult;

    public ReadCittadinoAttivoResponse()
    {
    }
    
    public ReadCittadinoAttivoResponse(ElettoraleListaSezionale ReadCittadinoAttivoResult)
    {
        this.ReadCittadinoAttivoResult = ReadCittadinoAttivoResult;
    }
}

/// <summary>
/// Has the same wrapper name, Read, and the same XML namespace as
/// ElettoraliListeMotivi.ReadRequest, but its only body member is IDListaSezionale, with no
/// IDCittadino.
/// </summary>
[MessageContract(WrapperName = "Read", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ReadRequest
{
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int IDListaSezionale;

    public ReadRequest()
    {
    }
    
    public ReadRequest(int IDListaSezionale)
    {
        this.IDListaSezionale = IDListaSezionale;
    }
}

[MessageContract(WrapperName = "ReadResponse", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ReadResponse
{
    /// <summary>
    /// Returns the entry as an ElettoraleListaSezionale, the same type as
    /// ReadCittadinoAttivoResult.
    /// </summary>
    [MessageBodyMemberAttribute(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public ElettoraleListaSezionale ReadResult;

    public ReadResponse()
    {
    }
    
    public ReadResponse(ElettoraleListaSezionale ReadResult)
    {
        this.ReadResult = ReadResult;
    }
}
