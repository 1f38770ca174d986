/*
 * Defines the WCF request and response message contracts for five operations: DatiAIRE,
 * DatiAIRENucleo, StatoCivile, ConvivenzadiFattoIstituzione and ConvivenzadiFattoRisoluzione.
 * Every request sends LogonInfo as a SOAP header and a BaseAtti DatiBase as its first body member
 * at Order 0, then the values for that operation. Every response wraps one ResponseInfo whose name
 * is the operation name plus Result. Each type is a plain holder of fields with a parameterless
 * constructor and a constructor that takes every field. Callers can set fields one at a time or
 * pass the whole set by position. None of these types checks values; they only fix how values map
 * onto the SOAP message.
 */
using System;
using System.ServiceModel;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Rettifiche;

/// <summary>
/// Nineteen body members at Orders 0 to 18 sit inside a DatiAIRE element, and the LogonInfo header
/// stays outside it.
/// </summary>
[MessageContract(WrapperName = "DatiAIRE", WrapperNamespace = "http://www.registrysoft.example/webservice/progettoanagrafe", IsWrapped = true)]
public class DatiAIRERequest
{
	[MessageHeader(Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public CommonServiceModels.LogonInfo LogonInfo;
	/// <summary>
	/// The same BaseAtti member opens the body of every request in this file at Order 0, before the
	/// members of the operation.
	/// </summary>
	[MessageBodyMember(Order = 0, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public BaseAtti DatiBase;
	[MessageBodyMember(Order = 1, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public int IDNucleo;
	/// <summary>
	/// DateTime is a value type, so none of these date members can hold null. A date that is never
	/// assigned keeps DateTime.MinValue.
	/// </summary>
	[MessageBodyMember(Order = 2, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public DateTime IscrizioneDataOriginale;
	[MessageBodyMember(Order = 3, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public int NrIndividuale;
	[MessageBodyMember(Order = 4, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public DateTime IscrizioneData;
	[MessageBodyMember(Order = 5, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public string IscrizioneProtocollo;
	[MessageBodyMember(Order = 6, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public DateTime IscrizioneDataPerfezionamento;
	[MessageBodyMember(Order = 7, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public int AnnoEspatrio;
	[MessageBodyMember(Order = 8, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public DateTime DataArrivoCircoscrizione;
	/// <summary>
	/// IscrizioneMotivo is a string, while CancellazioneMotivo at Order 15 is an int, so senders
	/// must use a different type for each.
	/// </summary>
	[MessageBodyMember(Order = 9, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public string IscrizioneMotivo;
	/// <summary>
	/// IscrizioneIniziativa and TipoComuneIscrizione are plain ints. Unlike the enum-typed members
	/// in DatiAIRENucleoRequest, the contract gives them no named set of values.
	/// </summary>
	[MessageBodyMember(Order = 10, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public int IscrizioneIniziativa;
	[MessageBodyMember(Order = 11, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public int TipoComuneIscrizione;
	/// <summary>
	/// Orders 12 to 16 repeat the Data, Protocollo, DataPerfezionamento, Motivo and Iniziativa
	/// pattern of the Iscrizione members, this time for Cancellazione.
	/// </summary>
	[MessageBodyMember(Order = 12, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public DateTime CancellazioneData;
	[MessageBodyMember(Order = 13, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public string CancellazioneProtocollo;
	[MessageBodyMember(Order = 14, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public DateTime CancellazioneDataPerfezionamento;
	[MessageBodyMember(Order = 15, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public int CancellazioneMotivo;
	[MessageBodyMember(Order = 16, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public int CancellazioneIniziativa;
	/// <summary>
	/// IscrizioneAnno is at Order 17, not beside the other Iscrizione members, so in the XML it
	/// comes after the whole Cancellazione group.
	/// </summary>
	[MessageBodyMember(Order = 17, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public int IscrizioneAnno;
	[MessageBodyMember(Order = 18, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public int IDComuneProvenienza;

	/// <summary>
	/// Leaves every field at its default: null for LogonInfo, DatiBase and the strings, 0 for the
	/// ints, and DateTime.MinValue for the dates.
	/// </summary>
	public DatiAIRERequest()
	{
	}

	/// <summary>
	/// Takes twenty parameters: the header, then body Orders 0 to 18. CancellazioneMotivo,
	/// CancellazioneIniziativa, IscrizioneAnno and IDComuneProvenienza are four ints in a row. If
	/// two of them are swapped, the code still compiles and each value lands in the other element.
	/// </summary>
	public DatiAIRERequest(CommonServiceModels.LogonInfo LogonInfo, BaseAtti DatiBase, int IDNucleo, DateTime IscrizioneDataOriginale, int NrIndividuale, DateTime IscrizioneData, string IscrizioneProtocollo, DateTime IscrizioneDataPerfezionamento, int AnnoEspatrio, DateTime DataArrivoCircoscrizione, string IscrizioneMotivo, int IscrizioneIniziativa, int TipoComuneIscrizione, DateTime CancellazioneData, string CancellazioneProtocollo, DateTime CancellazioneDataPerfezionamento, int CancellazioneMotivo, int CancellazioneIniziativa, int IscrizioneAnno, int IDComuneProvenienza)
	{
		// The parameters have the same names as the fields and hide them. Without this, each line
		// would assign the parameter to itself and leave the field unset.
		this.LogonInfo = LogonInfo;
		this.DatiBase = DatiBase;
		this.IDNucleo = IDNucleo;
		this.IscrizioneDataOriginale = IscrizioneDataOriginale;
		this.NrIndividuale = NrIndividuale;
		this.IscrizioneData = IscrizioneData;
		this.IscrizioneProtocollo = IscrizioneProtocollo;
		this.IscrizioneDataPerfezionamento = IscrizioneDataPerfezionamento;
		this.AnnoEspatrio = AnnoEspatrio;
		this.DataArrivoCircoscrizione = DataArrivoCircoscrizione;
		this.IscrizioneMotivo = IscrizioneMotivo;
		this.IscrizioneIniziativa = IscrizioneIniziativa;
		this.TipoComuneIscrizione = TipoComuneIscrizione;
		this.CancellazioneData = CancellazioneData;
		this.CancellazioneProtocollo = CancellazioneProtocollo;
		this.CancellazioneDataPerfezionamento = CancellazioneDataPerfezionamento;
		this.CancellazioneMotivo = CancellazioneMotivo;
		this.CancellazioneIniziativa = CancellazioneIniziativa;
		this.IscrizioneAnno = IscrizioneAnno;
		this.IDComuneProvenienza = IDComuneProvenienza;
	}
}

/// <summary>
/// Has no header member and one body element, DatiAIREResult, at Order 0 inside the
/// DatiAIREResponse wrapper.
/// </summary>
[MessageContract(WrapperName = "DatiAIREResponse", WrapperNamespace = "http://www.registrysoft.example/webservice/progettoanagrafe", IsWrapped = true)]
public class DatiAIREResponse
{
	[MessageBodyMember(Order = 0, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public CommonServiceModels.ResponseInfo DatiAIREResult;

	public DatiAIREResponse()
	{
	}

	public DatiAIREResponse(CommonServiceModels.ResponseInfo DatiAIREResult)
	{
		this.DatiAIREResult = DatiAIREResult;
	}
}


/// <summary>
/// Seventeen body members at Orders 0 to 16 sit inside a DatiAIRENucleo element. Unlike
/// DatiAIRERequest, both reason members here have an enum type, not a string or an int.
/// </summary>
[MessageContract(WrapperName = "DatiAIRENucleo", WrapperNamespace = "http://www.registrysoft.example/webservice/progettoanagrafe", IsWrapped = true)]
public class DatiAIRENucleoRequest
{
	[MessageHeader(Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public CommonServiceModels.LogonInfo LogonInfo;
	[MessageBodyMember(Order = 0, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public BaseAtti DatiBase;
	[MessageBodyMember(Order = 1, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public int IDNucleo;
	[MessageBodyMember(Order = 2, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public DateTime CreazioneDataOriginale;
	[MessageBodyMember(Order = 3, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public DateTime CreazioneData;
	[MessageBodyMember(Order = 4, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public DateTime CreazioneDataPerfezionamento;
	/// <summary>
	/// CreazioneMotivo and ScadenzaMotivo at Order 15 share the type TipoGenerazioneAIRE, so both
	/// groups take their reasons from one set of values.
	/// </summary>
	[MessageBodyMember(Order = 5, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public Common.Models.Base.TipoGenerazioneAIRE CreazioneMotivo;
	[MessageBodyMember(Order = 6, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public int IDConsolato;
	/// <summary>
	/// Orders 7 to 11 are address parts held as free strings. Nothing here sets a length or format,
	/// not even for CAP. IDComuneEstero follows them at Order 12.
	/// </summary>
	[MessageBodyMember(Order = 7, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public string Presso;
	[MessageBodyMember(Order = 8, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public string ProvinciaContea;
	[MessageBodyMember(Order = 9, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public string Indirizzo;
	[MessageBodyMember(Order = 10, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public string Civico;
	[MessageBodyMember(Order = 11, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public string CAP;
	[MessageBodyMember(Order = 12, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public int IDComuneEstero;
	/// <summary>
	/// The Scadenza group at Orders 13 to 15 mirrors the CreazioneData,
	/// CreazioneDataPerfezionamento and CreazioneMotivo members at Orders 3 to 5. It has no member
	/// matching CreazioneDataOriginale.
	/// </summary>
	[MessageBodyMember(Order = 13, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public DateTime ScadenzaData;
	[MessageBodyMember(Order = 14, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public DateTime ScadenzaDataPerfezionamento;
	[MessageBodyMember(Order = 15, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public Common.Models.Base.TipoGenerazioneAIRE ScadenzaMotivo;
	[MessageBodyMember(Order = 16, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public int FENucleo;

	/// <summary>
	/// Leaves both enum members at their zero value and every date at DateTime.MinValue until the
	/// caller assigns them.
	/// </summary>
	public DatiAIRENucleoRequest()
	{
	}

	/// <summary>
	/// Takes eighteen parameters: the header, then Orders 0 to 16. CreazioneDataOriginale,
	/// CreazioneData and CreazioneDataPerfezionamento are three DateTime values in a row, so the
	/// compiler cannot catch a mix-up among them.
	/// </summary>
	public DatiAIRENucleoRequest(CommonServiceModels.LogonInfo LogonInfo, BaseAtti DatiBase, int IDNucleo, DateTime CreazioneDataOriginale, DateTime CreazioneData, DateTime CreazioneDataPerfezionamento, Common.Models.Base.TipoGenerazioneAIRE CreazioneMotivo, int IDConsolato, string Presso, string ProvinciaContea, string Indirizzo, string Civico, string CAP, int IDComuneEstero, DateTime ScadenzaData, DateTime ScadenzaDataPerfezionamento, Common.Models.Base.TipoGenerazioneAIRE ScadenzaMotivo, int FENucleo)
	{
		this.LogonInfo = LogonInfo;
		this.DatiBase = DatiBase;
		this.IDNucleo = IDNucleo;
		this.CreazioneDataOriginale = CreazioneDataOriginale;
		this.CreazioneData = CreazioneData;
		this.CreazioneDataPerfezionamento = CreazioneDataPerfezionamento;
		this.CreazioneMotivo = CreazioneMotivo;
		this.IDConsolato = IDConsolato;
		this.Presso = Presso;
		this.ProvinciaContea = ProvinciaContea;
		this.Indirizzo = Indirizzo;
		this.Civico = Civico;
		this.CAP = CAP;
		this.IDComuneEstero = IDComuneEstero;
		this.ScadenzaData = ScadenzaData;
		this.ScadenzaDataPerfezionamento = ScadenzaDataPerfezionamento;
		this.ScadenzaMotivo = ScadenzaMotivo;
		this.FENucleo = FENucleo;
	}
}

/// <summary>
/// Returns only DatiAIRENucleoResult at Order 0, so anything the operation reports has to travel
/// inside that ResponseInfo.
/// </summary>
[MessageContract(WrapperName = "DatiAIRENucleoResponse", WrapperNamespace = "http://www.registrysoft.example/webservice/progettoanagrafe", IsWrapped = true)]
public class DatiAIRENucleoResponse
{
	[MessageBodyMember(Order = 0, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public CommonServiceModels.ResponseInfo DatiAIRENucleoResult;

	public DatiAIRENucleoResponse()
	{
	}

	public DatiAIRENucleoResponse(CommonServiceModels.ResponseInfo DatiAIRENucleoResult)
	{
		this.DatiAIRENucleoResult = DatiAIRENucleoResult;
	}
}


/// <summary>
/// Has only two body members: DatiBase and a whole System.Data.DataSet at Order 1. The contract
/// itself does not say which tables or columns the DataSet holds, so sender and service must agree
/// on that outside this type.
/// </summary>
[MessageContract(WrapperName = "StatoCivile", WrapperNamespace = "http://www.registrysoft.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StatoCivileRequest
{
	[MessageHeader(Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public CommonServiceModels.LogonInfo LogonInfo;
	[MessageBodyMember(Order = 0, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public BaseAtti DatiBase;
	[MessageBodyMember(Order = 1, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public System.Data.DataSet DSStatoCivile;

	public StatoCivileRequest()
	{
	}

	/// <summary>
	/// Stores the reference it is given, not a copy of the DataSet. Any change made to that DataSet
	/// before the message is sent shows up in the request.
	/// </summary>
	public StatoCivileRequest(CommonServiceModels.LogonInfo LogonInfo, BaseAtti DatiBase, System.Data.DataSet DSStatoCivile)
	{
		this.LogonInfo = LogonInfo;
		this.DatiBase = DatiBase;
		this.DSStatoCivile = DSStatoCivile;
	}
}

/// <summary>
/// Wraps the single StatoCivileResult at Order 0 inside StatoCivileResponse.
/// </summary>
[MessageContract(WrapperName = "StatoCivileResponse", WrapperNamespace = "http://www.registrysoft.example/webservice/progettoanagrafe", IsWrapped = true)]
public class StatoCivileResponse
{
	[MessageBodyMember(Order = 0, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public CommonServiceModels.ResponseInfo StatoCivileResult;

	public StatoCivileResponse()
	{
	}

	public StatoCivileResponse(CommonServiceModels.ResponseInfo StatoCivileResult)
	{
		this.StatoCivileResult = StatoCivileResult;
	}
}


/// <summary>
/// Nine body members at Orders 0 to 8: DatiBase, IDMovimento, four dates, one place id
/// (IdLuogoStipula) and two free strings (EstremiContratto and Professionista).
/// </summary>
[MessageContract(WrapperName = "ConvivenzadiFattoIstituzione", WrapperNamespace = "http://www.registrysoft.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ConvivenzadiFattoIstituzioneRequest
{
	[MessageHeader(Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public CommonServiceModels.LogonInfo LogonInfo;
	[MessageBodyMember(Order = 0, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public BaseAtti DatiBase;
	[MessageBodyMember(Order = 1, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public int IDMovimento;
	[MessageBodyMember(Order = 2, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public DateTime DataIstrituzionePerfezionamento;
	[MessageBodyMember(Order = 3, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public DateTime DataStipula;
	[MessageBodyMember(Order = 4, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public int IdLuogoStipula;
	[MessageBodyMember(Order = 5, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public string EstremiContratto;
	[MessageBodyMember(Order = 6, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public string Professionista;
	/// <summary>
	/// DataNotificaIstituzione and DataDocumentoIstituzione at Orders 7 and 8 end the body, after
	/// the two strings.
	/// </summary>
	[MessageBodyMember(Order = 7, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public DateTime DataNotificaIstituzione;
	[MessageBodyMember(Order = 8, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public DateTime DataDocumentoIstituzione;

	/// <summary>
	/// Leaves IDMovimento and IdLuogoStipula at 0 and all four dates at DateTime.MinValue.
	/// </summary>
	public ConvivenzadiFattoIstituzioneRequest()
	{
	}

	/// <summary>
	/// Takes ten parameters: the header, then Orders 0 to 8. DataStipula directly follows
	/// DataIstrituzionePerfezionamento, and both are DateTime, so swapping them still compiles.
	/// </summary>
	public ConvivenzadiFattoIstituzioneRequest(CommonServiceModels.LogonInfo LogonInfo, BaseAtti DatiBase, int IDMovimento, DateTime DataIstrituzionePerfezionamento, DateTime DataStipula, int IdLuogoStipula, string EstremiContratto, string Professionista, DateTime DataNotificaIstituzione, DateTime DataDocumentoIstituzione)
	{
		this.LogonInfo = LogonInfo;
		this.DatiBase = DatiBase;
		this.IDMovimento = IDMovimento;
		this.DataIstrituzionePerfezionamento = DataIstrituzionePerfezionamento;
		this.DataStipula = DataStipula;
		this.IdLuogoStipula = IdLuogoStipula;
		this.EstremiContratto = EstremiContratto;
		this.Professionista = Professionista;
		this.DataNotificaIstituzione = DataNotificaIstituzione;
		this.DataDocumentoIstituzione = DataDocumentoIstituzione;
	}
}

/// <summary>
/// Has one body member, ConvivenzadiFattoIstituzioneResult, at Order 0 and no header.
/// </summary>
[MessageContract(WrapperName = "ConvivenzadiFattoIstituzioneResponse", WrapperNamespace = "http://www.registrysoft.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ConvivenzadiFattoIstituzioneResponse
{
	[MessageBodyMember(Order = 0, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public CommonServiceModels.ResponseInfo ConvivenzadiFattoIstituzioneResult;

	public ConvivenzadiFattoIstituzioneResponse()
	{
	}

	public ConvivenzadiFattoIstituzioneResponse(CommonServiceModels.ResponseInfo ConvivenzadiFattoIstituzioneResult)
	{
		this.ConvivenzadiFattoIstituzioneResult = ConvivenzadiFattoIstituzioneResult;
	}
}


/// <summary>
/// Ten body members at Orders 0 to 9. After DatiBase comes the same IDMovimento lead as the
/// Istituzione request, then DataCessazione, DataCessazionePerfezionamento and an enum reason. The
/// place, contract, Professionista, notification and document members carry Risoluzione names, and
/// there is no stipula date.
/// </summary>
[MessageContract(WrapperName = "ConvivenzadiFattoRisoluzione", WrapperNamespace = "http://www.registrysoft.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ConvivenzadiFattoRisoluzioneRequest
{
	[MessageHeader(Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public CommonServiceModels.LogonInfo LogonInfo;
	[MessageBodyMember(Order = 0, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public BaseAtti DatiBase;
	[MessageBodyMember(Order = 1, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public int IDMovimento;
	[MessageBodyMember(Order = 2, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public DateTime DataCessazione;
	[MessageBodyMember(Order = 3, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public DateTime DataCessazionePerfezionamento;
	/// <summary>
	/// MotivoRisoluzione is the only enum member in this request; its values come from
	/// TipoMotivoRisoluzione.
	/// </summary>
	[MessageBodyMember(Order = 4, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public Common.Models.Base.TipoMotivoRisoluzione MotivoRisoluzione;
	[MessageBodyMember(Order = 5, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public int IdLuogoRisoluzione;
	[MessageBodyMember(Order = 6, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public string EstremiContrattoRisoluzione;
	[MessageBodyMember(Order = 7, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public string ProfessionistaRisoluzione;
	[MessageBodyMember(Order = 8, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public DateTime DataNotificaRisoluzione;
	[MessageBodyMember(Order = 9, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public DateTime DataDocumentoRisoluzione;

	/// <summary>
	/// Leaves MotivoRisoluzione at its zero value and both IDs at 0.
	/// </summary>
	public ConvivenzadiFattoRisoluzioneRequest()
	{
	}

	/// <summary>
	/// Takes eleven parameters: the header, then Orders 0 to 9. DataNotificaRisoluzione and
	/// DataDocumentoRisoluzione come last, two DateTime values side by side.
	/// </summary>
	public ConvivenzadiFattoRisoluzioneRequest(CommonServiceModels.LogonInfo LogonInfo, BaseAtti DatiBase, int IDMovimento, DateTime DataCessazione, DateTime DataCessazionePerfezionamento, Common.Models.Base.TipoMotivoRisoluzione MotivoRisoluzione, int IdLuogoRisoluzione, string EstremiContrattoRisoluzione, string ProfessionistaRisoluzione, DateTime DataNotificaRisoluzione, DateTime DataDocumentoRisoluzione)
	{
		this.LogonInfo = LogonInfo;
		this.DatiBase = DatiBase;
		this.IDMovimento = IDMovimento;
		this.DataCessazione = DataCessazione;
		this.DataCessazionePerfezionamento = DataCessazionePerfezionamento;
		this.MotivoRisoluzione = MotivoRisoluzione;
		this.IdLuogoRisoluzione = IdLuogoRisoluzione;
		this.EstremiContrattoRisoluzione = EstremiContrattoRisoluzione;
		this.ProfessionistaRisoluzione = ProfessionistaRisoluzione;
		this.DataNotificaRisoluzione = DataNotificaRisoluzione;
		this.DataDocumentoRisoluzione = DataDocumentoRisoluzione;
	}
}

/// <summary>
/// Like every response here, returns only a ResponseInfo at Order 0 inside a wrapper named after
/// the operation plus Response.
/// </summary>
[MessageContract(WrapperName = "ConvivenzadiFattoRisoluzioneResponse", WrapperNamespace = "http://www.registrysoft.example/webservice/progettoanagrafe", IsWrapped = true)]
public class ConvivenzadiFattoRisoluzioneResponse
{
	[MessageBodyMember(Order = 0, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public CommonServiceModels.ResponseInfo ConvivenzadiFattoRisoluzioneResult;

	public ConvivenzadiFattoRisoluzioneResponse()
	{
	}

	public ConvivenzadiFattoRisoluzioneResponse(CommonServiceModels.ResponseInfo ConvivenzadiFattoRisoluzioneResult)
	{
		this.ConvivenzadiFattoRisoluzioneResult = ConvivenzadiFattoRisoluzioneResult;
	}
}
