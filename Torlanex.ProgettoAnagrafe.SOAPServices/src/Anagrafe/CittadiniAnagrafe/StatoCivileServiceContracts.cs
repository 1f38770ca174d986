/*
 * Declares the WCF message contracts for the civil-status operations of the registry SOAP service:
 * marriage, divorce, divorce opened as a new inquiry, and the start of an inquiry for a de facto
 * cohabitation. Each operation has a request class and a response class. In a request, LogonInfo
 * travels as a SOAP header and the other public fields form the body; a response wraps one
 * ResponseInfo. The classes hold no logic, so a caller can fill each field one at a time after the
 * parameterless constructor or all at once through the full constructor. Wrapper names, the
 * namespace and the Order values fix the XML shape, so any change to them must be matched on both
 * ends of the service.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
	#region Matrimonio

	/// <summary>
	/// Because IsWrapped is true, every body member is written inside one "Matrimonio" element in
	/// the service namespace. Order values 0 to 23 run without gaps and set the sequence of
	/// elements inside that wrapper. EditorBrowsable Advanced only affects how editors list the
	/// type, not what goes on the wire.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "Matrimonio", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
	public class MatrimonioRequest
	{

		/// <summary>
		/// LogonInfo is a header, not a body member, so it sits outside the Order sequence. Every
		/// request in this file carries it the same way.
		/// </summary>
		[MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
		public LogonInfo LogonInfo;

		/// <summary>
		/// Istruttoria and ProcedimentoMatrimonio (Order 12) are both DatiAvvioProcedimento values
		/// but are written as two separate elements. Nothing in this type links one to the other.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
		public DatiAvvioProcedimento Istruttoria;

		/// <summary>
		/// Each spouse is described twice: by an integer identifier and, in the next fields, by
		/// surname, name and birth date. The contract carries both without checking that they
		/// agree.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
		public int IDMarito;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
		public string MaritoCognome;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
		public string MaritoNome;

		/// <summary>
		/// DateTime is a value type, so a date that is never assigned reads as DateTime.MinValue,
		/// not as a missing value. The same holds for every date field in this file.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
		public System.DateTime MaritoDataNascita;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
		public int IDMoglie;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
		public string MoglieCognome;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
		public string MoglieNome;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
		public System.DateTime MoglieDataNascita;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 9)]
		public System.DateTime DataMatrimonio;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 10)]
		public System.DateTime DataPerfezionamento;

		/// <summary>
		/// The global:: qualified name pins this field to the StatoCivile Atto type, whatever other
		/// Atto may be in scope through the using directives.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 11)]
		public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto DatiAtto;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 12)]
		public DatiAvvioProcedimento ProcedimentoMatrimonio;

		/// <summary>
		/// PraticaDettagliMarito, PraticaDettagliMoglie and DettagliVariazioneParentela are untyped
		/// DataSet values. Their tables and columns are not described by this contract, so sender
		/// and receiver must agree on that layout by other means.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 13)]
		public System.Data.DataSet PraticaDettagliMarito;

		// Variazioni

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 14)]
		public System.Data.DataSet PraticaDettagliMoglie;

		/// <summary>
		/// SeguiIterPratica and NuovoNucleo are plain bools, so a request built without setting
		/// them sends false for both.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 15)]
		public bool SeguiIterPratica;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 16)]
		public bool NuovoNucleo;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 17)]
		public int IDComuneMatrimonio;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 18)]
		public System.Data.DataSet DettagliVariazioneParentela;

		// Estensione per mapping corretto per nuclei

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 19)]
		public int IDNucleoOriginaleMarito;

		/// <summary>
		/// The nucleus identifiers come in Originale and Esistente pairs per spouse, at Order 19 to
		/// 22. Any of them left unassigned is sent as 0.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 20)]
		public int IDNucleoEsistenteMarito;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 21)]
		public int IDNucleoOriginaleMoglie;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 22)]
		public int IDNucleoEsistenteMoglie;

		/// <summary>
		/// UnioneCivile is the last body member. A new member would take Order 24, leaving the
		/// existing sequence unchanged for current callers.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 23)]
		public bool UnioneCivile;

		/// <summary>
		/// Leaves every field at its default: null for LogonInfo, strings, DataSet and other
		/// reference fields, 0 for ints, false for bools, DateTime.MinValue for dates. Fields are
		/// then assigned one by one.
		/// </summary>
		public MatrimonioRequest()
		{
		}

		/// <summary>
		/// Parameters follow the body Order with LogonInfo first. Arguments bind by position, and
		/// many neighbours share a type: MaritoCognome and MaritoNome are both strings, and
		/// DataMatrimonio and DataPerfezionamento are both DateTime. A reordering would therefore
		/// still compile and silently swap values at every call site.
		/// </summary>
		public MatrimonioRequest(
			LogonInfo LogonInfo,
			DatiAvvioProcedimento Istruttoria,
			int IDMarito,
			string MaritoCognome,
			string MaritoNome,
			System.DateTime MaritoDataNascita,
			int IDMoglie,
			string MoglieCognome,
			string MoglieNome,
			System.DateTime MoglieDataNascita,
			System.DateTime DataMatrimonio,
			System.DateTime DataPerfezionamento,
			global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto DatiAtto,
			DatiAvvioProcedimento ProcedimentoMatrimonio,
			System.Data.DataSet PraticaDettagliMarito,
			// Variazioni
			System.Data.DataSet PraticaDettagliMoglie,
			bool SeguiIterPratica,
			bool NuovoNucleo,
			int IDComuneMatrimonio,
			System.Data.DataSet DettagliVariazioneParentela,
			// Estensione per mapping corretto per nuclei
			int IDNucleoOriginaleMarito,
			int IDNucleoEsistenteMarito,
			int IDNucleoOriginaleMoglie,
			int IDNucleoEsistenteMoglie,
			bool UnioneCivile)
		{
			// Each parameter has the same name as its field, so the this. prefix is what makes
			// these lines write the field. Without it the parameter would be assigned to itself
			// and the field would keep its default. Arguments are not validated, and reference
			// arguments such as the DataSet values are stored as given, so the caller and the
			// request hold the same objects.
			this.LogonInfo = LogonInfo;
			this.Istruttoria = Istruttoria;
			this.IDMarito = IDMarito;
			this.MaritoCognome = MaritoCognome;
			this.MaritoNome = MaritoNome;
			this.MaritoDataNascita = MaritoDataNascita;
			this.IDMoglie = IDMoglie;
			this.MoglieCognome = MoglieCognome;
			this.MoglieNome = MoglieNome;
			this.MoglieDataNascita = MoglieDataNascita;
			this.DataMatrimonio = DataMatrimonio;
			this.DataPerfezionamento = DataPerfezionamento;
			this.DatiAtto = DatiAtto;
			this.ProcedimentoMatrimonio = ProcedimentoMatrimonio;
			this.PraticaDettagliMarito = PraticaDettagliMarito;
			// Variazioni
			this.PraticaDettagliMoglie = PraticaDettagliMoglie;
			this.SeguiIterPratica = SeguiIterPratica;
			this.NuovoNucleo = NuovoNucleo;
			this.IDComuneMatrimonio = IDComuneMatrimonio;
			this.DettagliVariazioneParentela = DettagliVariazioneParentela;
			// Estensione per mapping corretto per nuclei
			this.IDNucleoOriginaleMarito = IDNucleoOriginaleMarito;
			this.IDNucleoEsistenteMarito = IDNucleoEsistenteMarito;
			this.IDNucleoOriginaleMoglie = IDNucleoOriginaleMoglie;
			this.IDNucleoEsistenteMoglie = IDNucleoEsistenteMoglie;
			this.UnioneCivile = UnioneCivile;
		}
	}


	/// <summary>
	/// The wrapper name comes from nameof, so the element is "MatrimonioResponse", while the
	/// request uses the literal operation name "Matrimonio". Renaming this class would therefore
	/// rename the response element on the wire.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = nameof(MatrimonioResponse), WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
	public class MatrimonioResponse
	{

		/// <summary>
		/// The only body member, at Order 0, holding the operation's outcome. It stays null when
		/// the parameterless constructor is used and it is not assigned.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
		public ResponseInfo MatrimonioResult;

		public MatrimonioResponse()
		{
		}

		public MatrimonioResponse(ResponseInfo MatrimonioResult)
		{
			// Stores the passed reference as is, including null.
			this.MatrimonioResult = MatrimonioResult;
		}
	}
	#endregion

	#region Divorzio

	/// <summary>
	/// Written inside a "Divorzio" wrapper with body Order 0 to 16. This request names its
	/// DatiAvvioProcedimento field Istruttoria, whereas DivorzioNuovaIstruttoriaRequest names the
	/// same type Procedimento, so the two messages use different element names for it.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "Divorzio", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
	public class DivorzioRequest
	{

		[MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
		public LogonInfo LogonInfo;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
		public DatiAvvioProcedimento Istruttoria;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
		public int IDCittadino;

		/// <summary>
		/// IDConiuge and ConiugeNonCodificato both describe the spouse, one as an integer
		/// identifier and one as a free string. The contract allows both to be set and does not
		/// choose between them.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
		public int IDConiuge;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
		public string ConiugeNonCodificato;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
		public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDivorzio Tipo;

		/// <summary>
		/// Tribunale is an int and TipoTribunale (Order 15) is a separate TipoTribunaleANPR value;
		/// each is sent as its own element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
		public int Tribunale;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
		public string Sentenza;

		/// <summary>
		/// Six DateTime members follow one another with DataSentenza (Order 7), then Order 9 and 11
		/// to 14. Each one left unassigned is sent as DateTime.MinValue.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
		public System.DateTime DataSentenza;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
		public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto Atto;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 9)]
		public System.DateTime DataTrascrizioneAtto;

		/// <summary>
		/// AnnotazioneAttoMatrimonio is a bool, so it is false unless set explicitly.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 10)]
		public bool AnnotazioneAttoMatrimonio;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 11)]
		public System.DateTime DataDecorrenza;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 12)]
		public System.DateTime DataDepositoSentenza;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 13)]
		public System.DateTime DataPassatoGiudicato;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 14)]
		public System.DateTime DataDecorrenzaStatoCivile;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 15)]
		public TipoTribunaleANPR TipoTribunale;

		// Unioni Civili
		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 16)]
		public bool UnioneCivile;

		/// <summary>
		/// Leaves references null, ints 0, bools false and dates at DateTime.MinValue until the
		/// fields are assigned.
		/// </summary>
		public DivorzioRequest()
		{
		}

		/// <summary>
		/// Parameter order mirrors Order 0 to 16 after LogonInfo. DataSentenza,
		/// DataTrascrizioneAtto and the four later dates are all DateTime, so swapping two of these
		/// parameters would still compile and exchange the dates at every call site.
		/// </summary>
		public DivorzioRequest(
			LogonInfo LogonInfo,
			DatiAvvioProcedimento Istruttoria,
			int IDCittadino,
			int IDConiuge,
			string ConiugeNonCodificato,
			Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDivorzio Tipo,
			int Tribunale,
			string Sentenza,
			System.DateTime DataSentenza,
			global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto Atto,
			System.DateTime DataTrascrizioneAtto,
			bool AnnotazioneAttoMatrimonio,
			System.DateTime DataDecorrenza,
			System.DateTime DataDepositoSentenza,
			System.DateTime DataPassatoGiudicato,
			System.DateTime DataDecorrenzaStatoCivile,
			TipoTribunaleANPR TipoTribunale,
			// Unioni Civili
			bool UnioneCivile)
		{
			// this. is required on each line because parameters shadow the fields of the same
			// name. Values are copied without checks, and reference arguments such as Atto stay
			// shared with the caller.
			this.LogonInfo = LogonInfo;
			this.Istruttoria = Istruttoria;
			this.IDCittadino = IDCittadino;
			this.IDConiuge = IDConiuge;
			this.ConiugeNonCodificato = ConiugeNonCodificato;
			this.Tipo = Tipo;
			this.Tribunale = Tribunale;
			this.Sentenza = Sentenza;
			this.DataSentenza = DataSentenza;
			this.Atto = Atto;
			this.DataTrascrizioneAtto = DataTrascrizioneAtto;
			this.AnnotazioneAttoMatrimonio = AnnotazioneAttoMatrimonio;
			this.DataDecorrenza = DataDecorrenza;
			this.DataDepositoSentenza = DataDepositoSentenza;
			this.DataPassatoGiudicato = DataPassatoGiudicato;
			this.DataDecorrenzaStatoCivile = DataDecorrenzaStatoCivile;
			this.TipoTribunale = TipoTribunale;
			// Unioni Civili
			this.UnioneCivile = UnioneCivile;
		}
	}


	/// <summary>
	/// The wrapper name is taken from the class name through nameof, giving the element
	/// "DivorzioResponse".
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = nameof(DivorzioResponse), WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
	public class DivorzioResponse
	{

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
		public ResponseInfo DivorzioResult;

		public DivorzioResponse()
		{
		}

		public DivorzioResponse(ResponseInfo DivorzioResult)
		{
			// Stores the passed ResponseInfo reference unchanged, null included.
			this.DivorzioResult = DivorzioResult;
		}
	}


	/// <summary>
	/// Carries the divorce data of DivorzioRequest with five inquiry members in front: Procedimento
	/// takes Order 0 where DivorzioRequest has Istruttoria, then DataInizio, Note,
	/// DataComunicazione and Soggetto fill Order 1 to 4. From IDCittadino onward every member
	/// matches DivorzioRequest shifted by four. For example, Tipo is Order 4 there and Order 8
	/// here, and UnioneCivile is 16 there and 20 here.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "DivorzioNuovaIstruttoria", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
	public class DivorzioNuovaIstruttoriaRequest
	{

		[MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
		public LogonInfo LogonInfo;

		/// <summary>
		/// Same DatiAvvioProcedimento type as DivorzioRequest.Istruttoria, but written under the
		/// element name Procedimento.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
		public DatiAvvioProcedimento Procedimento;

		/// <summary>
		/// DataInizio and DataComunicazione default to DateTime.MinValue, and Note and Soggetto to
		/// null, when they are not assigned.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
		public System.DateTime DataInizio;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
		public string Note;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
		public System.DateTime DataComunicazione;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
		public string Soggetto;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
		public int IDCittadino;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
		public int IDConiuge;

		/// <summary>
		/// As in DivorzioRequest, the spouse can arrive as the IDConiuge identifier, as the
		/// ConiugeNonCodificato string, or both.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 7)]
		public string ConiugeNonCodificato;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 8)]
		public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDivorzio Tipo;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 9)]
		public int Tribunale;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 10)]
		public string Sentenza;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 11)]
		public System.DateTime DataSentenza;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 12)]
		public global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto Atto;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 13)]
		public System.DateTime DataTrascrizioneAtto;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 14)]
		public bool AnnotazioneAttoMatrimonio;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 15)]
		public System.DateTime DataDecorrenza;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 16)]
		public System.DateTime DataDepositoSentenza;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 17)]
		public System.DateTime DataPassatoGiudicato;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 18)]
		public System.DateTime DataDecorrenzaStatoCivile;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 19)]
		public TipoTribunaleANPR TipoTribunale;

		// Unioni Civili
		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 20)]
		public bool UnioneCivile;

		/// <summary>
		/// Leaves every field at its type default until it is assigned.
		/// </summary>
		public DivorzioNuovaIstruttoriaRequest()
		{
		}

		/// <summary>
		/// Parameters run in body Order after LogonInfo. The class shares no base type with
		/// DivorzioRequest, so a member added to one divorce request must be added to the other by
		/// hand, with its Order and this constructor updated as well.
		/// </summary>
		public DivorzioNuovaIstruttoriaRequest(
			LogonInfo LogonInfo,
			DatiAvvioProcedimento Procedimento,
			System.DateTime DataInizio,
			string Note,
			System.DateTime DataComunicazione,
			string Soggetto,
			int IDCittadino,
			int IDConiuge,
			string ConiugeNonCodificato,
			Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDivorzio Tipo,
			int Tribunale,
			string Sentenza,
			System.DateTime DataSentenza,
			global::Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto Atto,
			System.DateTime DataTrascrizioneAtto,
			bool AnnotazioneAttoMatrimonio,
			System.DateTime DataDecorrenza,
			System.DateTime DataDepositoSentenza,
			System.DateTime DataPassatoGiudicato,
			System.DateTime DataDecorrenzaStatoCivile,
			TipoTribunaleANPR TipoTribunale,
			// Unioni Civili
			bool UnioneCivile)
		{
			// this. distinguishes each field from the parameter of the same name. Without it the
			// field would keep its default. No argument is checked.
			this.LogonInfo = LogonInfo;
			this.Procedimento = Procedimento;
			this.DataInizio = DataInizio;
			this.Note = Note;
			this.DataComunicazione = DataComunicazione;
			this.Soggetto = Soggetto;
			this.IDCittadino = IDCittadino;
			this.IDConiuge = IDConiuge;
			this.ConiugeNonCodificato = ConiugeNonCodificato;
			this.Tipo = Tipo;
			this.Tribunale = Tribunale;
			this.Sentenza = Sentenza;
			this.DataSentenza = DataSentenza;
			this.Atto = Atto;
			this.DataTrascrizioneAtto = DataTrascrizioneAtto;
			this.AnnotazioneAttoMatrimonio = AnnotazioneAttoMatrimonio;
			this.DataDecorrenza = DataDecorrenza;
			this.DataDepositoSentenza = DataDepositoSentenza;
			this.DataPassatoGiudicato = DataPassatoGiudicato;
			this.DataDecorrenzaStatoCivile = DataDecorrenzaStatoCivile;
			this.TipoTribunale = TipoTribunale;
			// Unioni Civili
			this.UnioneCivile = UnioneCivile;
		}
	}


	/// <summary>
	/// The response element is named "DivorzioNuovaIstruttoriaResponse" through nameof and holds
	/// one ResponseInfo at Order 0.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = nameof(DivorzioNuovaIstruttoriaResponse), WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
	public class DivorzioNuovaIstruttoriaResponse
	{

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
		public ResponseInfo DivorzioNuovaIstruttoriaResult;

		public DivorzioNuovaIstruttoriaResponse()
		{
		}

		public DivorzioNuovaIstruttoriaResponse(ResponseInfo DivorzioNuovaIstruttoriaResult)
		{
			this.DivorzioNuovaIstruttoriaResult = DivorzioNuovaIstruttoriaResult;
		}
	}

	#endregion

	#region Convivenza di fatto

	/// <summary>
	/// Begins with the same five inquiry members as DivorzioNuovaIstruttoriaRequest, at Order 0 to
	/// 4, and then names the two people as IDCittadino1 and IDCittadino2 at Order 5 and 6. It
	/// carries no Atto, no court data and no UnioneCivile flag.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = "ConvivenzaDiFattoIstituzioneAvvioIstruttoria", WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
	public class ConvivenzaDiFattoIstituzioneAvvioIstruttoriaRequest
	{

		[MessageHeader(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
		public LogonInfo LogonInfo;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
		public DatiAvvioProcedimento Procedimento;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 1)]
		public System.DateTime DataInizio;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 2)]
		public string Note;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 3)]
		public System.DateTime DataComunicazione;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 4)]
		public string Soggetto;

		/// <summary>
		/// The two identifiers play symmetric roles in the contract. Nothing here orders them or
		/// rejects equal values or 0.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 5)]
		public int IDCittadino1;

		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 6)]
		public int IDCittadino2;

		/// <summary>
		/// Leaves both identifiers at 0, dates at DateTime.MinValue and references null until they
		/// are assigned.
		/// </summary>
		public ConvivenzaDiFattoIstituzioneAvvioIstruttoriaRequest()
		{
		}

		/// <summary>
		/// Takes the members in body Order after LogonInfo. IDCittadino1 and IDCittadino2 are
		/// adjacent ints, so passing them in the wrong order still compiles.
		/// </summary>
		public ConvivenzaDiFattoIstituzioneAvvioIstruttoriaRequest(
			LogonInfo LogonInfo,
			DatiAvvioProcedimento Procedimento,
			System.DateTime DataInizio,
			string Note,
			System.DateTime DataComunicazione,
			string Soggetto,
			int IDCittadino1,
			int IDCittadino2)
		{
			// this. is needed because each parameter hides the field of the same name. Values are
			// stored without checks.
			this.LogonInfo = LogonInfo;
			this.Procedimento = Procedimento;
			this.DataInizio = DataInizio;
			this.Note = Note;
			this.DataComunicazione = DataComunicazione;
			this.Soggetto = Soggetto;
			this.IDCittadino1 = IDCittadino1;
			this.IDCittadino2 = IDCittadino2;
		}
	}


	/// <summary>
	/// nameof yields the wrapper element "ConvivenzaDiFattoIstituzioneAvvioIstruttoriaResponse", so
	/// renaming this class changes the response element on the wire.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName = nameof(ConvivenzaDiFattoIstituzioneAvvioIstruttoriaResponse), WrapperNamespace = "http://www.vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
	public class ConvivenzaDiFattoIstituzioneAvvioIstruttoriaResponse
	{

		/// <summary>
		/// Holds the operation outcome at Order 0. It is null unless assigned or passed to the
		/// constructor.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.vendor.example/webservice/progettoanagrafe", Order = 0)]
		public ResponseInfo ConvivenzaDiFattoIstituzioneAvvioIstruttoriaResult;

		public ConvivenzaDiFattoIstituzioneAvvioIstruttoriaResponse()
		{
		}

		public ConvivenzaDiFattoIstituzioneAvvioIstruttoriaResponse(ResponseInfo ConvivenzaDiFattoIstituzioneAvvioIstruttoriaResult)
		{
			this.ConvivenzaDiFattoIstituzioneAvvioIstruttoriaResult = ConvivenzaDiFattoIstituzioneAvvioIstruttoriaResult;
		}
	}
	#endregion
}
