/*
 * Defines the SOAP request messages for the Elettori operations as WCF message contracts, one
 * class per operation. Each class is wrapped in an element named after its operation in one shared
 * namespace. It carries the caller's LogonInfo as a SOAP header and writes its other fields into
 * the body in the sequence set by their Order values. A caller either uses the full constructor or
 * uses the empty one and then assigns the public fields, and passes the object to the matching
 * operation. The reply arrives as the class of the same name with a Response suffix in the
 * responses file. No constructor checks its arguments, so nulls, zeros and default dates are sent
 * exactly as given.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Elettori;

/// <summary>
/// Has no body members, so the wrapper element is sent empty and the request holds only the
/// operation name and the LogonInfo header.
/// </summary>
[MessageContract(WrapperName = "ListeAggiunteGetDataSet", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class ListeAggiunteGetDataSetRequest

{
    /// <summary>
    /// Leaves LogonInfo null until the caller assigns it; every empty constructor in this file
    /// works this way, with value-type fields left at their defaults.
    /// </summary>
    public ListeAggiunteGetDataSetRequest() { }
    /// <summary>
    /// The this. prefix is required because each parameter has the same name as its field and would
    /// otherwise hide it; dropping the prefix would assign the parameter to itself and leave the
    /// field unset.
    /// </summary>
    public ListeAggiunteGetDataSetRequest(CommonServiceModels.LogonInfo LogonInfo)
    {
        this.LogonInfo = LogonInfo;
    }

    /// <summary>
    /// MessageHeader moves LogonInfo out of the wrapper element into the SOAP header block, in the
    /// same namespace as the wrapper; every request below uses the same pattern.
    /// </summary>
    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public CommonServiceModels.LogonInfo LogonInfo;
}

/// <summary>
/// Names the record to delete only by its integer ID; the reply is an SQLResult in
/// ListeAggiunteDeleteResponse.
/// </summary>
[MessageContract(WrapperName = "ListeAggiunteDelete", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class ListeAggiunteDeleteRequest

{
    public ListeAggiunteDeleteRequest() { }
    public ListeAggiunteDeleteRequest(CommonServiceModels.LogonInfo LogonInfo, int ID)
    {
        this.LogonInfo = LogonInfo;
        this.ID = ID;
    }

    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public CommonServiceModels.LogonInfo LogonInfo;

    /// <summary>
    /// ID is a value type, so a request built with the empty constructor still writes an ID
    /// element, containing 0.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int ID;
}

/// <summary>
/// Carries four body values in a fixed sequence; the reply is a ResponseInfo in
/// ListeAggiunteInsertResponse.
/// </summary>
[MessageContract(WrapperName = "ListeAggiunteInsert", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class ListeAggiunteInsertRequest
{
    public ListeAggiunteInsertRequest() { }
    /// <summary>
    /// The parameters follow the same order as the Order values of the body members, with LogonInfo
    /// first because it goes to the header.
    /// </summary>
    public ListeAggiunteInsertRequest(CommonServiceModels.LogonInfo LogonInfo, TipoLista Lista, int IDCittadino, DateTime CancellazioneDataEmigrazione,
        DateTime CancellazioneDataFineListe)
    {
        this.LogonInfo = LogonInfo;
        this.Lista = Lista; this.IDCittadino = IDCittadino;
        this.CancellazioneDataEmigrazione = CancellazioneDataEmigrazione;
        this.CancellazioneDataFineListe = CancellazioneDataFineListe;
    }

    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public CommonServiceModels.LogonInfo LogonInfo;

    /// <summary>
    /// Order sets the element sequence in the body: Lista (0), IDCittadino (1),
    /// CancellazioneDataEmigrazione (2), CancellazioneDataFineListe (3); renumbering changes the
    /// XML layout the service receives.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public TipoLista Lista; [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public int IDCittadino; [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
    public DateTime CancellazioneDataEmigrazione; [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
    public DateTime CancellazioneDataFineListe;
}

/// <summary>
/// Pairs a TipoLista with a TipoStatoListaAggiunta filter; the answer comes back as a single
/// boolean.
/// </summary>
[MessageContract(WrapperName = "ListeAggiunteGetCittadiniPresenti", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class ListeAggiunteGetCittadiniPresentiRequest
{
    public ListeAggiunteGetCittadiniPresentiRequest() { }
    public ListeAggiunteGetCittadiniPresentiRequest(CommonServiceModels.LogonInfo LogonInfo, TipoLista Lista, TipoStatoListaAggiunta Stato)
    {
        this.LogonInfo = LogonInfo;
        this.Lista = Lista; this.Stato = Stato;
    }

    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public CommonServiceModels.LogonInfo LogonInfo;

    /// <summary>
    /// Enum fields default to their zero value, so an unset Lista or Stato is sent as whatever
    /// member maps to 0.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public TipoLista Lista; [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public TipoStatoListaAggiunta Stato;
}

/// <summary>
/// Like the first request, it sends only the LogonInfo header in an empty wrapper, and the reply is
/// a boolean.
/// </summary>
[MessageContract(WrapperName = "TestConnettivita", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class TestConnettivitaRequest

{
    public TestConnettivitaRequest() { }
    public TestConnettivitaRequest(CommonServiceModels.LogonInfo LogonInfo)
    {
        this.LogonInfo = LogonInfo;
    }

    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public CommonServiceModels.LogonInfo LogonInfo;
}

/// <summary>
/// Sends a single integer named Cittadino; the reply is a StatusElettorale object.
/// </summary>
[MessageContract(WrapperName = "GetStatusCittadino", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class GetStatusCittadinoRequest
{
    public GetStatusCittadinoRequest() { }
    public GetStatusCittadinoRequest(CommonServiceModels.LogonInfo LogonInfo, int Cittadino)
    {
        this.LogonInfo = LogonInfo;
        this.Cittadino = Cittadino;
    }

    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public CommonServiceModels.LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int Cittadino;
}

/// <summary>
/// The wrapper is named just "Read", so it has to match the service's operation element exactly,
/// just like the longer names do.
/// </summary>
[MessageContract(WrapperName = "Read", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class ReadRequest

{
    public ReadRequest() { }
    /// <summary>
    /// Codice is the only body value; the reply is an Elettore in ReadResponse.
    /// </summary>
    public ReadRequest(CommonServiceModels.LogonInfo LogonInfo, int Codice)
    {
        this.LogonInfo = LogonInfo;
        this.Codice = Codice;
    }

    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public CommonServiceModels.LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int Codice;
}

/// <summary>
/// The most detailed query, with eight body values that the reply returns as a DataSet.
/// </summary>
[MessageContract(WrapperName = "GetDataSet", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class GetDataSetRequest

{
    public GetDataSetRequest() { }
    /// <summary>
    /// The parameter order matches Order 0 to 7 exactly: Sezione, NrSezionale, NrGenerale, Sesso,
    /// StatoSezionale, StatoGenerale, Lista, Fascicolo.
    /// </summary>
    public GetDataSetRequest(CommonServiceModels.LogonInfo LogonInfo, int Sezione, int NrSezionale, int NrGenerale, TipoSesso Sesso,
        StatoCittadinoListaSezionale StatoSezionale, StatoCittadinoListaGenerale StatoGenerale, TipoLista Lista, int Fascicolo)
    {
        this.LogonInfo = LogonInfo;
        this.Sezione = Sezione; this.NrSezionale = NrSezionale; this.NrGenerale = NrGenerale;
        this.Sesso = Sesso; this.StatoSezionale = StatoSezionale; this.StatoGenerale = StatoGenerale;
        this.Lista = Lista; this.Fascicolo = Fascicolo;
    }

    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public CommonServiceModels.LogonInfo LogonInfo;

    /// <summary>
    /// All eight members are value types, so each one is always written: a request built with the
    /// empty constructor sends 0 for every int and the zero value for every enum.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int Sezione; [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public int NrSezionale; [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
    public int NrGenerale;
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
    public TipoSesso Sesso; [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
    public StatoCittadinoListaSezionale StatoSezionale; [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
    public StatoCittadinoListaGenerale StatoGenerale;
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
    public TipoLista Lista; [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
    public int Fascicolo;
}

/// <summary>
/// Looks up by the single integer NrTessera and gets a DataSet back.
/// </summary>
[MessageContract(WrapperName = "GetDataSetByTessera", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class GetDataSetByTesseraRequest

{
    public GetDataSetByTesseraRequest() { }
    public GetDataSetByTesseraRequest(CommonServiceModels.LogonInfo LogonInfo, int NrTessera)
    {
        this.LogonInfo = LogonInfo;
        this.NrTessera = NrTessera;
    }

    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public CommonServiceModels.LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int NrTessera;
}

/// <summary>
/// Sends only Fascicolo, the same value that GetDataSetRequest carries as its last member, and gets
/// a DataSet back.
/// </summary>
[MessageContract(WrapperName = "GetDataSetByFascicolo", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class GetDataSetByFascicoloRequest

{
    public GetDataSetByFascicoloRequest() { }
    public GetDataSetByFascicoloRequest(CommonServiceModels.LogonInfo LogonInfo, int Fascicolo)
    {
        this.LogonInfo = LogonInfo;
        this.Fascicolo = Fascicolo;
    }

    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public CommonServiceModels.LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public int Fascicolo;
}

/// <summary>
/// Looks up by a date and a number, written as Data and then Numero, and gets a DataSet back.
/// </summary>
[MessageContract(WrapperName = "GetDataSetByVerbale", IsWrapped = true, WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class GetDataSetByVerbaleRequest

{
    public GetDataSetByVerbaleRequest() { }
    public GetDataSetByVerbaleRequest(CommonServiceModels.LogonInfo LogonInfo, DateTime Data, int Numero)
    {
        this.LogonInfo = LogonInfo;
        this.Data = Data;
        this.Numero = Numero;
    }

    [MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public CommonServiceModels.LogonInfo LogonInfo;

    /// <summary>
    /// Data is a DateTime value type, so it is sent as DateTime.MinValue when the empty constructor
    /// is used and the field is never assigned.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
    public DateTime Data;
    [MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
    public int Numero;
}
