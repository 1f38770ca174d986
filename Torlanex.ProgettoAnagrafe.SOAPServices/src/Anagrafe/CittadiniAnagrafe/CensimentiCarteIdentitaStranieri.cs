/*
 * Defines the WCF message contracts for one SOAP service: one request/response class pair per
 * operation, covering Censimenti records, CarteIdentita lookups, Stranieri searches and
 * PermessoSoggiorno reads. Every request carries the caller's LogonInfo as a SOAP header and its
 * parameters as body members in a fixed Order. Each response carries a single body member named
 * after the operation plus "Result". Every wrapper element and member uses the same XML namespace,
 * and each response wrapper name is the request wrapper name with "Response" appended, which is
 * how a reply is matched to its call. The classes hold data only; each constructor just copies its
 * arguments into the public fields.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe;

using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;


/// <summary>
/// IsWrapped puts the body members inside an element named CensimentiGetDataSet in this namespace.
/// If the wrapper name or namespace no longer matches what the other endpoint sends, the message
/// will not bind to this contract.
/// </summary>
[MessageContract(WrapperName = "CensimentiGetDataSet", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CensimentiGetDataSetRequest
{
  /// <summary>
  /// Sent as a SOAP header rather than in the body, so it has no Order and sits apart from the
  /// parameters. Every request class in this file declares LogonInfo this way.
  /// </summary>
  [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
  public LogonInfo LogonInfo;
  /// <summary>
  /// Int32 is a value type, so on an instance built with the empty constructor this field is 0
  /// until it is set.
  /// </summary>
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public Int32 IDCittadino;

  /// <summary>
  /// The empty constructor lets an instance be created first and its public fields filled one by
  /// one, as the serializer or a caller may do.
  /// </summary>
  public CensimentiGetDataSetRequest()
  {
  }

  /// <summary>
  /// The parameter names match the field names, which is why the body below must qualify each field
  /// with this.
  /// </summary>
  public CensimentiGetDataSetRequest(
   LogonInfo LogonInfo,
   Int32 IDCittadino
  )
  {
    // Without this., the line would assign the parameter to itself and leave the field at its
    // default.
    this.LogonInfo = LogonInfo;
    this.IDCittadino = IDCittadino;
  }
}

/// <summary>
/// The wrapper name is the request's wrapper name plus "Response". The other pairs in this file
/// follow the same pattern.
/// </summary>
[MessageContract(WrapperName = "CensimentiGetDataSetResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CensimentiGetDataSetResponse
{
  /// <summary>
  /// The result is an untyped DataSet sent as XML, so the shape of its tables is set by whatever
  /// fills it, not by this contract.
  /// </summary>
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public DataSet CensimentiGetDataSetResult;

  public CensimentiGetDataSetResponse()
  {
  }

  public CensimentiGetDataSetResponse(
   DataSet CensimentiGetDataSetResult
  )
  {
    this.CensimentiGetDataSetResult = CensimentiGetDataSetResult;
  }
}

/// <summary>
/// Insert carries four Int32 body members, Order 0 to 3; Update uses exactly the same members.
/// </summary>
[MessageContract(WrapperName = "CensimentiInsert", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CensimentiInsertRequest
{
  [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
  public LogonInfo LogonInfo;
  /// <summary>
  /// Order fixes the position of each element inside the wrapper. Renumbering changes the wire
  /// format even if the field names stay the same.
  /// </summary>
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public Int32 IDCittadino;
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 1)]
  public Int32 Censimento;
  /// <summary>
  /// Sezione and Foglio appear only in Insert and Update, not in Delete or Read.
  /// </summary>
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 2)]
  public Int32 Sezione;
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 3)]
  public Int32 Foglio;

  public CensimentiInsertRequest()
  {
  }

  /// <summary>
  /// Arguments follow the same sequence as the Order values. For example, (info, 12, 3, 1, 7) sets
  /// IDCittadino = 12, Censimento = 3, Sezione = 1 and Foglio = 7.
  /// </summary>
  public CensimentiInsertRequest(
   LogonInfo LogonInfo,
   Int32 IDCittadino,
   Int32 Censimento,
   Int32 Sezione,
   Int32 Foglio
  )
  {
    this.LogonInfo = LogonInfo;
    this.IDCittadino = IDCittadino;
    this.Censimento = Censimento;
    this.Sezione = Sezione;
    this.Foglio = Foglio;
  }
}

/// <summary>
/// The outcome comes back as a ResponseInfo; Delete and Update return that same type.
/// </summary>
[MessageContract(WrapperName = "CensimentiInsertResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CensimentiInsertResponse
{
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public ResponseInfo CensimentiInsertResult;

  public CensimentiInsertResponse()
  {
  }

  public CensimentiInsertResponse(
   ResponseInfo CensimentiInsertResult
  )
  {
    this.CensimentiInsertResult = CensimentiInsertResult;
  }
}

/// <summary>
/// Delete names a record by the pair IDCittadino and Censimento, the same two members that Read
/// sends.
/// </summary>
[MessageContract(WrapperName = "CensimentiDelete", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CensimentiDeleteRequest
{
  [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
  public LogonInfo LogonInfo;
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public Int32 IDCittadino;
  /// <summary>
  /// Delete and Read have identical bodies, so only the wrapper name tells these two operations
  /// apart.
  /// </summary>
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 1)]
  public Int32 Censimento;

  public CensimentiDeleteRequest()
  {
  }

  public CensimentiDeleteRequest(
   LogonInfo LogonInfo,
   Int32 IDCittadino,
   Int32 Censimento
  )
  {
    this.LogonInfo = LogonInfo;
    this.IDCittadino = IDCittadino;
    this.Censimento = Censimento;
  }
}

/// <summary>
/// The Delete reply mirrors the Insert reply: one ResponseInfo body member.
/// </summary>
[MessageContract(WrapperName = "CensimentiDeleteResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CensimentiDeleteResponse
{
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public ResponseInfo CensimentiDeleteResult;

  public CensimentiDeleteResponse()
  {
  }

  public CensimentiDeleteResponse(
   ResponseInfo CensimentiDeleteResult
  )
  {
    this.CensimentiDeleteResult = CensimentiDeleteResult;
  }
}

/// <summary>
/// The body matches CensimentiInsertRequest field for field and in Order. Only the wrapper name
/// CensimentiUpdate separates an update from an insert.
/// </summary>
[MessageContract(WrapperName = "CensimentiUpdate", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CensimentiUpdateRequest
{
  [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
  public LogonInfo LogonInfo;
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public Int32 IDCittadino;
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 1)]
  public Int32 Censimento;
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 2)]
  public Int32 Sezione;
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 3)]
  public Int32 Foglio;

  public CensimentiUpdateRequest()
  {
  }

  /// <summary>
  /// Same argument sequence as the Insert constructor, so a call written for one compiles unchanged
  /// for the other. Check which class is being built.
  /// </summary>
  public CensimentiUpdateRequest(
   LogonInfo LogonInfo,
   Int32 IDCittadino,
   Int32 Censimento,
   Int32 Sezione,
   Int32 Foglio
  )
  {
    this.LogonInfo = LogonInfo;
    this.IDCittadino = IDCittadino;
    this.Censimento = Censimento;
    this.Sezione = Sezione;
    this.Foglio = Foglio;
  }
}

/// <summary>
/// Update reports through ResponseInfo, just as Insert and Delete do.
/// </summary>
[MessageContract(WrapperName = "CensimentiUpdateResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CensimentiUpdateResponse
{
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public ResponseInfo CensimentiUpdateResult;

  public CensimentiUpdateResponse()
  {
  }

  public CensimentiUpdateResponse(
   ResponseInfo CensimentiUpdateResult
  )
  {
    this.CensimentiUpdateResult = CensimentiUpdateResult;
  }
}

/// <summary>
/// Read asks for one record with the same two keys that Delete uses.
/// </summary>
[MessageContract(WrapperName = "CensimentiRead", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CensimentiReadRequest
{
  [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
  public LogonInfo LogonInfo;
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public Int32 IDCittadino;
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 1)]
  public Int32 Censimento;

  public CensimentiReadRequest()
  {
  }

  public CensimentiReadRequest(
   LogonInfo LogonInfo,
   Int32 IDCittadino,
   Int32 Censimento
  )
  {
    this.LogonInfo = LogonInfo;
    this.IDCittadino = IDCittadino;
    this.Censimento = Censimento;
  }
}

/// <summary>
/// Unlike CensimentiGetDataSetResponse, which returns a DataSet, Read returns a typed
/// DatiCensimento. A caller gets one typed object rather than tables.
/// </summary>
[MessageContract(WrapperName = "CensimentiReadResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CensimentiReadResponse
{
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public DatiCensimento CensimentiReadResult;

  public CensimentiReadResponse()
  {
  }

  public CensimentiReadResponse(
   DatiCensimento CensimentiReadResult
  )
  {
    this.CensimentiReadResult = CensimentiReadResult;
  }
}

/// <summary>
/// The only member is the LogonInfo header, so the wrapper element in the body carries no child
/// elements.
/// </summary>
[MessageContract(WrapperName = "CarteIdentitaGetDataSetOcchi", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CarteIdentitaGetDataSetOcchiRequest
{
  [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
  public LogonInfo LogonInfo;

  public CarteIdentitaGetDataSetOcchiRequest()
  {
  }

  public CarteIdentitaGetDataSetOcchiRequest(
   LogonInfo LogonInfo
  )
  {
    this.LogonInfo = LogonInfo;
  }
}

/// <summary>
/// The lookup comes back as a DataSet, with no parameters in the request to narrow it.
/// </summary>
[MessageContract(WrapperName = "CarteIdentitaGetDataSetOcchiResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CarteIdentitaGetDataSetOcchiResponse
{
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public DataSet CarteIdentitaGetDataSetOcchiResult;

  public CarteIdentitaGetDataSetOcchiResponse()
  {
  }

  public CarteIdentitaGetDataSetOcchiResponse(
   DataSet CarteIdentitaGetDataSetOcchiResult
  )
  {
    this.CarteIdentitaGetDataSetOcchiResult = CarteIdentitaGetDataSetOcchiResult;
  }
}

/// <summary>
/// Same shape as CarteIdentitaGetDataSetOcchiRequest: a header and an empty wrapper. Only the
/// wrapper name selects this operation.
/// </summary>
[MessageContract(WrapperName = "CarteIdentitaGetDataSetCapelli", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CarteIdentitaGetDataSetCapelliRequest
{
  [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
  public LogonInfo LogonInfo;

  public CarteIdentitaGetDataSetCapelliRequest()
  {
  }

  public CarteIdentitaGetDataSetCapelliRequest(
   LogonInfo LogonInfo
  )
  {
    this.LogonInfo = LogonInfo;
  }
}

/// <summary>
/// Returns a DataSet, exactly as the Occhi response does.
/// </summary>
[MessageContract(WrapperName = "CarteIdentitaGetDataSetCapelliResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CarteIdentitaGetDataSetCapelliResponse
{
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public DataSet CarteIdentitaGetDataSetCapelliResult;

  public CarteIdentitaGetDataSetCapelliResponse()
  {
  }

  public CarteIdentitaGetDataSetCapelliResponse(
   DataSet CarteIdentitaGetDataSetCapelliResult
  )
  {
    this.CarteIdentitaGetDataSetCapelliResult = CarteIdentitaGetDataSetCapelliResult;
  }
}

/// <summary>
/// All filter criteria travel as one complex body member rather than as separate parameters.
/// </summary>
[MessageContract(WrapperName = "CarteIdentitaGetDataSet", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CarteIdentitaGetDataSetRequest
{
  [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
  public LogonInfo LogonInfo;
  /// <summary>
  /// A reference type, so it is null on an instance built with the empty constructor until it is
  /// assigned.
  /// </summary>
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public CarteIdentitaFilterArgs FilterArgs;

  public CarteIdentitaGetDataSetRequest()
  {
  }

  public CarteIdentitaGetDataSetRequest(
   LogonInfo LogonInfo,
   CarteIdentitaFilterArgs FilterArgs
  )
  {
    this.LogonInfo = LogonInfo;
    this.FilterArgs = FilterArgs;
  }
}

/// <summary>
/// The filtered result is again an untyped DataSet.
/// </summary>
[MessageContract(WrapperName = "CarteIdentitaGetDataSetResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CarteIdentitaGetDataSetResponse
{
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public DataSet CarteIdentitaGetDataSetResult;

  public CarteIdentitaGetDataSetResponse()
  {
  }

  public CarteIdentitaGetDataSetResponse(
   DataSet CarteIdentitaGetDataSetResult
  )
  {
    this.CarteIdentitaGetDataSetResult = CarteIdentitaGetDataSetResult;
  }
}

/// <summary>
/// The body matches CensimentiGetDataSetRequest, a single IDCittadino at Order 0, but in a
/// different wrapper, so the two are separate operations.
/// </summary>
[MessageContract(WrapperName = "CarteIdentitaGetDataSetByCittadino", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CarteIdentitaGetDataSetByCittadinoRequest
{
  [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
  public LogonInfo LogonInfo;
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public Int32 IDCittadino;

  public CarteIdentitaGetDataSetByCittadinoRequest()
  {
  }

  public CarteIdentitaGetDataSetByCittadinoRequest(
   LogonInfo LogonInfo,
   Int32 IDCittadino
  )
  {
    this.LogonInfo = LogonInfo;
    this.IDCittadino = IDCittadino;
  }
}

/// <summary>
/// Returns the cards for the given IDCittadino as a DataSet.
/// </summary>
[MessageContract(WrapperName = "CarteIdentitaGetDataSetByCittadinoResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class CarteIdentitaGetDataSetByCittadinoResponse
{
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public DataSet CarteIdentitaGetDataSetByCittadinoResult;

  public CarteIdentitaGetDataSetByCittadinoResponse()
  {
  }

  public CarteIdentitaGetDataSetByCittadinoResponse(
   DataSet CarteIdentitaGetDataSetByCittadinoResult
  )
  {
    this.CarteIdentitaGetDataSetByCittadinoResult = CarteIdentitaGetDataSetByCittadinoResult;
  }
}

/// <summary>
/// Takes an Int32 Codice and, unlike the other Stranieri calls, gets text back rather than a table.
/// </summary>
[MessageContract(WrapperName = "StranieriGetDataSetSimpleDescription", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class StranieriGetDataSetSimpleDescriptionRequest
{
  [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
  public LogonInfo LogonInfo;
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public Int32 Codice;

  public StranieriGetDataSetSimpleDescriptionRequest()
  {
  }

  public StranieriGetDataSetSimpleDescriptionRequest(
   LogonInfo LogonInfo,
   Int32 Codice
  )
  {
    this.LogonInfo = LogonInfo;
    this.Codice = Codice;
  }
}

/// <summary>
/// A String result, so it is null on an instance created with the empty constructor until it is
/// set.
/// </summary>
[MessageContract(WrapperName = "StranieriGetDataSetSimpleDescriptionResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class StranieriGetDataSetSimpleDescriptionResponse
{
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public String StranieriGetDataSetSimpleDescriptionResult;

  public StranieriGetDataSetSimpleDescriptionResponse()
  {
  }

  public StranieriGetDataSetSimpleDescriptionResponse(
   String StranieriGetDataSetSimpleDescriptionResult
  )
  {
    this.StranieriGetDataSetSimpleDescriptionResult = StranieriGetDataSetSimpleDescriptionResult;
  }
}

/// <summary>
/// The search input is one free String, DatiConosciuti, rather than separate typed fields.
/// </summary>
[MessageContract(WrapperName = "StranieriGetDataSetSimple", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class StranieriGetDataSetSimpleRequest
{
  [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
  public LogonInfo LogonInfo;
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public String DatiConosciuti;

  public StranieriGetDataSetSimpleRequest()
  {
  }

  public StranieriGetDataSetSimpleRequest(
   LogonInfo LogonInfo,
   String DatiConosciuti
  )
  {
    this.LogonInfo = LogonInfo;
    this.DatiConosciuti = DatiConosciuti;
  }
}

/// <summary>
/// Returns a DataSet, the same result type as StranieriGetDataSetRequest gives.
/// </summary>
[MessageContract(WrapperName = "StranieriGetDataSetSimpleResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class StranieriGetDataSetSimpleResponse
{
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public DataSet StranieriGetDataSetSimpleResult;

  public StranieriGetDataSetSimpleResponse()
  {
  }

  public StranieriGetDataSetSimpleResponse(
   DataSet StranieriGetDataSetSimpleResult
  )
  {
    this.StranieriGetDataSetSimpleResult = StranieriGetDataSetSimpleResult;
  }
}

/// <summary>
/// Two body members: Tipo at Order 0 and a Boolean flag at Order 1.
/// </summary>
[MessageContract(WrapperName = "StranieriGetDataSetSenzaPermesso", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class StranieriGetDataSetSenzaPermessoRequest
{
  [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
  public LogonInfo LogonInfo;
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public TipoStranieri Tipo;
  /// <summary>
  /// Boolean defaults to false, so an instance built with the empty constructor leaves this option
  /// off.
  /// </summary>
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 1)]
  public Boolean EscludiIstruttoriInCorso;

  public StranieriGetDataSetSenzaPermessoRequest()
  {
  }

  public StranieriGetDataSetSenzaPermessoRequest(
   LogonInfo LogonInfo,
   TipoStranieri Tipo,
   Boolean EscludiIstruttoriInCorso
  )
  {
    this.LogonInfo = LogonInfo;
    this.Tipo = Tipo;
    this.EscludiIstruttoriInCorso = EscludiIstruttoriInCorso;
  }
}

/// <summary>
/// The list comes back as a DataSet.
/// </summary>
[MessageContract(WrapperName = "StranieriGetDataSetSenzaPermessoResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class StranieriGetDataSetSenzaPermessoResponse
{
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public DataSet StranieriGetDataSetSenzaPermessoResult;

  public StranieriGetDataSetSenzaPermessoResponse()
  {
  }

  public StranieriGetDataSetSenzaPermessoResponse(
   DataSet StranieriGetDataSetSenzaPermessoResult
  )
  {
    this.StranieriGetDataSetSenzaPermessoResult = StranieriGetDataSetSenzaPermessoResult;
  }
}

/// <summary>
/// Four body members in Order 0 to 3: two strings, a date and a flag.
/// </summary>
[MessageContract(WrapperName = "StranieriGetDataSet", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class StranieriGetDataSetRequest
{
  [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
  public LogonInfo LogonInfo;
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public String Cognome;
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 1)]
  public String Nome;
  /// <summary>
  /// DateTime is not nullable here, so there is no "no date" value. An unset field holds
  /// DateTime.MinValue, and that is what will be sent.
  /// </summary>
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 2)]
  public DateTime ScadenzaPermesso;
  /// <summary>
  /// Its name differs from EscludiIstruttoriInCorso in StranieriGetDataSetSenzaPermessoRequest. The
  /// element name follows the field name, so the two are not interchangeable on the wire.
  /// </summary>
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 3)]
  public Boolean EscludiIstruttoriRinnovoInCorso;

  public StranieriGetDataSetRequest()
  {
  }

  /// <summary>
  /// Argument order matches Order: Cognome, Nome, ScadenzaPermesso, then the flag.
  /// </summary>
  public StranieriGetDataSetRequest(
   LogonInfo LogonInfo,
   String Cognome,
   String Nome,
   DateTime ScadenzaPermesso,
   Boolean EscludiIstruttoriRinnovoInCorso
  )
  {
    this.LogonInfo = LogonInfo;
    this.Cognome = Cognome;
    this.Nome = Nome;
    this.ScadenzaPermesso = ScadenzaPermesso;
    this.EscludiIstruttoriRinnovoInCorso = EscludiIstruttoriRinnovoInCorso;
  }
}

/// <summary>
/// The result is again a DataSet.
/// </summary>
[MessageContract(WrapperName = "StranieriGetDataSetResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class StranieriGetDataSetResponse
{
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public DataSet StranieriGetDataSetResult;

  public StranieriGetDataSetResponse()
  {
  }

  public StranieriGetDataSetResponse(
   DataSet StranieriGetDataSetResult
  )
  {
    this.StranieriGetDataSetResult = StranieriGetDataSetResult;
  }
}

/// <summary>
/// Reads one PermessoSoggiorno by its Int32 IDPermesso.
/// </summary>
[MessageContract(WrapperName = "PermessoSoggiornoRead", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class PermessoSoggiornoReadRequest
{
  [MessageHeader(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
  public LogonInfo LogonInfo;
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public Int32 IDPermesso;

  public PermessoSoggiornoReadRequest()
  {
  }

  public PermessoSoggiornoReadRequest(
   LogonInfo LogonInfo,
   Int32 IDPermesso
  )
  {
    this.LogonInfo = LogonInfo;
    this.IDPermesso = IDPermesso;
  }
}

/// <summary>
/// Returns a typed DatiPermessoSoggiorno, like CensimentiReadResponse, rather than a DataSet.
/// </summary>
[MessageContract(WrapperName = "PermessoSoggiornoReadResponse", WrapperNamespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", IsWrapped = true)]
[EditorBrowsable(EditorBrowsableState.Advanced)]
public class PermessoSoggiornoReadResponse
{
  [MessageBodyMember(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe", Order = 0)]
  public DatiPermessoSoggiorno PermessoSoggiornoReadResult;

  public PermessoSoggiornoReadResponse()
  {
  }

  public PermessoSoggiornoReadResponse(
   DatiPermessoSoggiorno PermessoSoggiornoReadResult
  )
  {
    // The result is stored as given; null passes straight through.
    this.PermessoSoggiornoReadResult = PermessoSoggiornoReadResult;
  }
}
