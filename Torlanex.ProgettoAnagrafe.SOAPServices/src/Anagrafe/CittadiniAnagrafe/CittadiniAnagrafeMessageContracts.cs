/*
 * Declares WCF message contracts as request and response classes, each wrapped in an XML element
 * named after its operation, all in one shared namespace. Every request sends a LogonInfo as a
 * SOAP header and its other fields as body elements in a fixed Order. Every response sends a
 * single body element: a DataSet for the GetDataSet operations and a ResponseInfo for the others.
 * The classes hold no logic and share no state; a caller fills a request, usually through its full
 * constructor, the framework serializes it, and the reply is read into the matching response type.
 * Field names, wrapper names, namespaces and Order values together define the XML on the wire, so
 * changing any of them changes what the other side must send or accept.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.ServiceModel;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe
{
	// CartelliniGetDataSetFiltriTipoAssociazione
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="CartelliniGetDataSetFiltriTipoAssociazione",
	                 WrapperNamespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
	                 IsWrapped=true)]
	public class CartelliniGetDataSetFiltriTipoAssociazioneRequest
	{
		/// <summary>
		/// A MessageHeader travels in the SOAP header, not inside the wrapper, so this request's
		/// CartelliniGetDataSetFiltriTipoAssociazione body element has no children and LogonInfo is
		/// the only data it sends.
		/// </summary>
		[MessageHeader(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe")]
		public LogonInfo LogonInfo;

		/// <summary>
		/// Leaves LogonInfo null until it is assigned.
		/// </summary>
		public CartelliniGetDataSetFiltriTipoAssociazioneRequest() {}

		public CartelliniGetDataSetFiltriTipoAssociazioneRequest(LogonInfo LogonInfo)
		{
			// The parameter has the field's name, so the this. qualifier is what makes the
			// assignment reach the field; without it the parameter would be assigned to itself and
			// the field would stay null.
			this.LogonInfo = LogonInfo;
		}
	}

	/// <summary>
	/// The response wrapper is the operation name plus Response, in the same namespace.
	/// EditorBrowsable Advanced only hides the type from IntelliSense lists; it has no effect on
	/// serialization or use.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="CartelliniGetDataSetFiltriTipoAssociazioneResponse",
	                 WrapperNamespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
	                 IsWrapped=true)]
	public class CartelliniGetDataSetFiltriTipoAssociazioneResponse
	{

		/// <summary>
		/// The only body element, at Order 0. A DataSet writes its own schema and data, so its
		/// tables and columns are set by the sender, not by this contract.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=0)]
		public System.Data.DataSet CartelliniGetDataSetFiltriTipoAssociazioneResult;

		/// <summary>
		/// Leaves the result null until it is assigned.
		/// </summary>
		public CartelliniGetDataSetFiltriTipoAssociazioneResponse() {}

		public CartelliniGetDataSetFiltriTipoAssociazioneResponse(System.Data.DataSet CartelliniGetDataSetFiltriTipoAssociazioneResult)
		{
			this.CartelliniGetDataSetFiltriTipoAssociazioneResult = CartelliniGetDataSetFiltriTipoAssociazioneResult;
		}
	}

	// ConvivenzediFattoGetDataSetANPRMotivoRisoluzione
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="ConvivenzediFattoGetDataSetANPRMotivoRisoluzione",
	                 WrapperNamespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
	                 IsWrapped=true)]
	public class ConvivenzediFattoGetDataSetANPRMotivoRisoluzioneRequest
	{
		/// <summary>
		/// Same header-only request shape as CartelliniGetDataSetFiltriTipoAssociazioneRequest;
		/// only the wrapper name tells the two messages apart on the wire.
		/// </summary>
		[MessageHeader(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe")]
		public LogonInfo LogonInfo;

		public ConvivenzediFattoGetDataSetANPRMotivoRisoluzioneRequest() {}

		/// <summary>
		/// Copies the header value into the field; the this. qualifier is needed because the
		/// parameter hides the field.
		/// </summary>
		public ConvivenzediFattoGetDataSetANPRMotivoRisoluzioneRequest(LogonInfo LogonInfo)
		{
			this.LogonInfo = LogonInfo;
		}
	}

	/// <summary>
	/// Response wrapper for the ConvivenzediFattoGetDataSetANPRMotivoRisoluzione operation.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="ConvivenzediFattoGetDataSetANPRMotivoRisoluzioneResponse",
	                 WrapperNamespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
	                 IsWrapped=true)]
	public class ConvivenzediFattoGetDataSetANPRMotivoRisoluzioneResponse
	{

		/// <summary>
		/// The field name is also the element name, so renaming it would change the XML the other
		/// side reads.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=0)]
		public System.Data.DataSet ConvivenzediFattoGetDataSetANPRMotivoRisoluzioneResult;

		public ConvivenzediFattoGetDataSetANPRMotivoRisoluzioneResponse() {}

		public ConvivenzediFattoGetDataSetANPRMotivoRisoluzioneResponse(System.Data.DataSet ConvivenzediFattoGetDataSetANPRMotivoRisoluzioneResult)
		{
			this.ConvivenzediFattoGetDataSetANPRMotivoRisoluzioneResult = ConvivenzediFattoGetDataSetANPRMotivoRisoluzioneResult;
		}
	}

	// CartelliniGetDataSet
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="CartelliniGetDataSet",
	                 WrapperNamespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
	                 IsWrapped=true)]
	public class CartelliniGetDataSetRequest
	{
		/// <summary>
		/// The header is kept outside the ordered body, so it has no Order value.
		/// </summary>
		[MessageHeader(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe")]
		public LogonInfo LogonInfo;

		/// <summary>
		/// Body members are written by Order, 0 to 8, inside the CartelliniGetDataSet wrapper, and
		/// each field name becomes its element name. Moving fields around in the source does not
		/// change the XML; changing an Order value or a name does.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=0)]
		public bool IncludiCartellino;

		/// <summary>
		/// A bool is always sent, so an unset field goes out as false, indistinguishable from an
		/// explicit false.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=1)]
		public bool IncludiFoglioFamiglia;

		/// <summary>
		/// Cognome, Nome, Padre, Madre and NoteVerifica are plain strings; this contract sets no
		/// length or format rule on them.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=2)]
		public string Cognome;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=3)]
		public string Nome;

		/// <summary>
		/// DataNascita is a non-nullable DateTime, so the element is always present; an unset field
		/// sends DateTime.MinValue, the default left by the parameterless constructor.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=4)]
		public System.DateTime DataNascita;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=5)]
		public string Padre;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=6)]
		public string Madre;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=7)]
		public string NoteVerifica;

		/// <summary>
		/// FiltroStato is a short, so an unset field sends 0; no values are defined or checked
		/// here.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=8)]
		public short FiltroStato;

		/// <summary>
		/// Leaves strings null, bools false, DataNascita at DateTime.MinValue and FiltroStato at 0
		/// until they are assigned.
		/// </summary>
		public CartelliniGetDataSetRequest() {}

		/// <summary>
		/// Parameters follow the same sequence as the Order values: the two flags, Cognome, Nome,
		/// DataNascita, Padre, Madre, NoteVerifica, FiltroStato. So the argument list mirrors the
		/// XML body.
		/// </summary>
		public CartelliniGetDataSetRequest(LogonInfo LogonInfo, bool IncludiCartellino, bool IncludiFoglioFamiglia, string Cognome, string Nome, System.DateTime DataNascita, string Padre, string Madre, string NoteVerifica, short FiltroStato)
		{
			this.LogonInfo = LogonInfo;
			this.IncludiCartellino = IncludiCartellino;
			this.IncludiFoglioFamiglia = IncludiFoglioFamiglia;
			this.Cognome = Cognome;
			this.Nome = Nome;
			this.DataNascita = DataNascita;
			this.Padre = Padre;
			this.Madre = Madre;
			this.NoteVerifica = NoteVerifica;
			this.FiltroStato = FiltroStato;
		}
	}

	/// <summary>
	/// Response wrapper for CartelliniGetDataSet, carrying a DataSet like the other GetDataSet
	/// replies.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="CartelliniGetDataSetResponse",
	                 WrapperNamespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
	                 IsWrapped=true)]
	public class CartelliniGetDataSetResponse
	{

		/// <summary>
		/// Single DataSet result at Order 0; its content shape is not fixed by this class.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=0)]
		public System.Data.DataSet CartelliniGetDataSetResult;

		public CartelliniGetDataSetResponse() {}

		public CartelliniGetDataSetResponse(System.Data.DataSet CartelliniGetDataSetResult)
		{
			this.CartelliniGetDataSetResult = CartelliniGetDataSetResult;
		}
	}

	// CartelliniGetDataSetByIDCittadino
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="CartelliniGetDataSetByIDCittadino",
	                 WrapperNamespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
	                 IsWrapped=true)]
	public class CartelliniGetDataSetByIDCittadinoRequest
	{
		/// <summary>
		/// Shares the two bool flags at Order 0 and 1 with CartelliniGetDataSetRequest, but selects
		/// by IDCittadino instead of by the name and birth-date fields.
		/// </summary>
		[MessageHeader(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe")]
		public LogonInfo LogonInfo;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=0)]
		public bool IncludiCartellino;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=1)]
		public bool IncludiFoglioFamiglia;

		/// <summary>
		/// IDCittadino is an int, so an unset field sends 0.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=2)]
		public int IDCittadino;

		public CartelliniGetDataSetByIDCittadinoRequest() {}

		/// <summary>
		/// Three of the four arguments are value types, so only LogonInfo can be left null here.
		/// </summary>
		public CartelliniGetDataSetByIDCittadinoRequest(LogonInfo LogonInfo, bool IncludiCartellino, bool IncludiFoglioFamiglia, int IDCittadino)
		{
			this.LogonInfo = LogonInfo;
			this.IncludiCartellino = IncludiCartellino;
			this.IncludiFoglioFamiglia = IncludiFoglioFamiglia;
			this.IDCittadino = IDCittadino;
		}
	}

	/// <summary>
	/// Response wrapper for CartelliniGetDataSetByIDCittadino.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="CartelliniGetDataSetByIDCittadinoResponse",
	                 WrapperNamespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
	                 IsWrapped=true)]
	public class CartelliniGetDataSetByIDCittadinoResponse
	{

		/// <summary>
		/// Named after the operation with a Result suffix, the same pattern every response here
		/// follows.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=0)]
		public System.Data.DataSet CartelliniGetDataSetByIDCittadinoResult;

		public CartelliniGetDataSetByIDCittadinoResponse() {}

		public CartelliniGetDataSetByIDCittadinoResponse(System.Data.DataSet CartelliniGetDataSetByIDCittadinoResult)
		{
			this.CartelliniGetDataSetByIDCittadinoResult = CartelliniGetDataSetByIDCittadinoResult;
		}
	}

	// CartelliniAssociazioneDelete
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="CartelliniAssociazioneDelete",
	                 WrapperNamespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
	                 IsWrapped=true)]
	public class CartelliniAssociazioneDeleteRequest
	{
		/// <summary>
		/// The body carries the same two int fields, in the same Order, as
		/// CartelliniAssociazioneInsertRequest; only the wrapper name separates the two messages on
		/// the wire.
		/// </summary>
		[MessageHeader(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe")]
		public LogonInfo LogonInfo;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=0)]
		public int IDCartellino;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=1)]
		public int IDCittadino;

		public CartelliniAssociazioneDeleteRequest() {}

		/// <summary>
		/// IDCartellino comes before IDCittadino and both are int, so swapped arguments still
		/// compile and silently send each value in the other's element.
		/// </summary>
		public CartelliniAssociazioneDeleteRequest(LogonInfo LogonInfo, int IDCartellino, int IDCittadino)
		{
			this.LogonInfo = LogonInfo;
			this.IDCartellino = IDCartellino;
			this.IDCittadino = IDCittadino;
		}
	}

	/// <summary>
	/// Response wrapper for CartelliniAssociazioneDelete; unlike the lookups, it returns a
	/// ResponseInfo rather than a DataSet.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="CartelliniAssociazioneDeleteResponse",
	                 WrapperNamespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
	                 IsWrapped=true)]
	public class CartelliniAssociazioneDeleteResponse
	{

		/// <summary>
		/// The ResponseInfo result is the only body element; its members come from the ResponseInfo
		/// type.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=0)]
		public ResponseInfo CartelliniAssociazioneDeleteResult;

		public CartelliniAssociazioneDeleteResponse() {}

		public CartelliniAssociazioneDeleteResponse(ResponseInfo CartelliniAssociazioneDeleteResult)
		{
			this.CartelliniAssociazioneDeleteResult = CartelliniAssociazioneDeleteResult;
		}
	}

	// CartelliniUpdate
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="CartelliniUpdate",
	                 WrapperNamespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
	                 IsWrapped=true)]
	public class CartelliniUpdateRequest
	{
		/// <summary>
		/// Update request: IDCartellino at Order 0, followed by the text fields and the date.
		/// </summary>
		[MessageHeader(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe")]
		public LogonInfo LogonInfo;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=0)]
		public int IDCartellino;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=1)]
		public string Cognome;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=2)]
		public string Nome;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=3)]
		public string Padre;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=4)]
		public string Madre;

		/// <summary>
		/// Here DataNascita is at Order 5, after Padre and Madre, while CartelliniGetDataSetRequest
		/// puts it at Order 4, before them. Each contract keeps its own sequence, so Order values
		/// must not be copied from one to the other.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=5)]
		public System.DateTime DataNascita;

		/// <summary>
		/// The element is NoteDiVerifica, not NoteVerifica as in CartelliniGetDataSetRequest; these
		/// are different wire elements and must not be unified.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=6)]
		public string NoteDiVerifica;

		/// <summary>
		/// CampoLibero1 is the last element, at Order 7, and has no counterpart in the lookup
		/// request.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=7)]
		public string CampoLibero1;

		public CartelliniUpdateRequest() {}

		/// <summary>
		/// Parameters follow the Order sequence of this contract, including DataNascita after
		/// Madre, which differs from the CartelliniGetDataSetRequest constructor.
		/// </summary>
		public CartelliniUpdateRequest(LogonInfo LogonInfo, int IDCartellino, string Cognome, string Nome, string Padre, string Madre, System.DateTime DataNascita, string NoteDiVerifica, string CampoLibero1)
		{
			this.LogonInfo = LogonInfo;
			this.IDCartellino = IDCartellino;
			this.Cognome = Cognome;
			this.Nome = Nome;
			this.Padre = Padre;
			this.Madre = Madre;
			this.DataNascita = DataNascita;
			this.NoteDiVerifica = NoteDiVerifica;
			this.CampoLibero1 = CampoLibero1;
		}
	}

	/// <summary>
	/// Response wrapper for CartelliniUpdate.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="CartelliniUpdateResponse",
	                 WrapperNamespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
	                 IsWrapped=true)]
	public class CartelliniUpdateResponse
	{

		/// <summary>
		/// Result at Order 0 as a ResponseInfo.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=0)]
		public ResponseInfo CartelliniUpdateResult;

		public CartelliniUpdateResponse() {}

		public CartelliniUpdateResponse(ResponseInfo CartelliniUpdateResult)
		{
			this.CartelliniUpdateResult = CartelliniUpdateResult;
		}
	}

	// CartelliniAssociazioneInsert
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="CartelliniAssociazioneInsert",
	                 WrapperNamespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
	                 IsWrapped=true)]
	public class CartelliniAssociazioneInsertRequest
	{
		/// <summary>
		/// Same header as the other requests; the body pairs IDCartellino with IDCittadino, just as
		/// the delete request does.
		/// </summary>
		[MessageHeader(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe")]
		public LogonInfo LogonInfo;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=0)]
		public int IDCartellino;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=1)]
		public int IDCittadino;

		public CartelliniAssociazioneInsertRequest() {}

		/// <summary>
		/// Same argument order and same risk of swapped ints as the
		/// CartelliniAssociazioneDeleteRequest constructor.
		/// </summary>
		public CartelliniAssociazioneInsertRequest(LogonInfo LogonInfo, int IDCartellino, int IDCittadino)
		{
			this.LogonInfo = LogonInfo;
			this.IDCartellino = IDCartellino;
			this.IDCittadino = IDCittadino;
		}
	}

	/// <summary>
	/// Response wrapper for CartelliniAssociazioneInsert.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="CartelliniAssociazioneInsertResponse",
	                 WrapperNamespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
	                 IsWrapped=true)]
	public class CartelliniAssociazioneInsertResponse
	{

		/// <summary>
		/// ResponseInfo result at Order 0.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=0)]
		public ResponseInfo CartelliniAssociazioneInsertResult;

		public CartelliniAssociazioneInsertResponse() {}

		public CartelliniAssociazioneInsertResponse(ResponseInfo CartelliniAssociazioneInsertResult)
		{
			this.CartelliniAssociazioneInsertResult = CartelliniAssociazioneInsertResult;
		}
	}

	// CartelliniGetDataSetByCartellino
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="CartelliniGetDataSetByCartellino",
	                 WrapperNamespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
	                 IsWrapped=true)]
	public class CartelliniGetDataSetByCartellinoRequest
	{
		/// <summary>
		/// The body holds only IDCartellino, so this lookup takes no IncludiCartellino or
		/// IncludiFoglioFamiglia flags.
		/// </summary>
		[MessageHeader(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe")]
		public LogonInfo LogonInfo;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=0)]
		public int IDCartellino;

		public CartelliniGetDataSetByCartellinoRequest() {}

		/// <summary>
		/// An unset IDCartellino sends 0.
		/// </summary>
		public CartelliniGetDataSetByCartellinoRequest(LogonInfo LogonInfo, int IDCartellino)
		{
			this.LogonInfo = LogonInfo;
			this.IDCartellino = IDCartellino;
		}
	}

	/// <summary>
	/// Response wrapper for CartelliniGetDataSetByCartellino.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="CartelliniGetDataSetByCartellinoResponse",
	                 WrapperNamespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
	                 IsWrapped=true)]
	public class CartelliniGetDataSetByCartellinoResponse
	{

		/// <summary>
		/// DataSet result at Order 0, like the other GetDataSet replies.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=0)]
		public System.Data.DataSet CartelliniGetDataSetByCartellinoResult;

		public CartelliniGetDataSetByCartellinoResponse() {}

		public CartelliniGetDataSetByCartellinoResponse(System.Data.DataSet CartelliniGetDataSetByCartellinoResult)
		{
			this.CartelliniGetDataSetByCartellinoResult = CartelliniGetDataSetByCartellinoResult;
		}
	}

	// CartelliniInsert
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="CartelliniInsert",
	                 WrapperNamespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
	                 IsWrapped=true)]
	public class CartelliniInsertRequest
	{
		/// <summary>
		/// Insert request: Tipo, the raw bytes and Estensione, in that Order.
		/// </summary>
		[MessageHeader(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe")]
		public LogonInfo LogonInfo;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=0)]
		public TipoCartellino Tipo;

		/// <summary>
		/// The XmlElement attribute marks the array as an xsd base64Binary element, so under
		/// XmlSerializer the bytes travel as base64 text, about a third larger: a 3,000-byte buffer
		/// becomes 4,000 characters.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=1)]
		[XmlElement(DataType="base64Binary")]
		public byte[] BufferImage;

		/// <summary>
		/// Estensione follows the buffer at Order 2; its values come from the TipoEstensione type.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=2)]
		public TipoEstensione Estensione;

		public CartelliniInsertRequest() {}

		/// <summary>
		/// The array reference is stored as given, not copied here.
		/// </summary>
		public CartelliniInsertRequest(LogonInfo LogonInfo, TipoCartellino Tipo, byte[] BufferImage, TipoEstensione Estensione)
		{
			this.LogonInfo = LogonInfo;
			this.Tipo = Tipo;
			this.BufferImage = BufferImage;
			this.Estensione = Estensione;
		}
	}

	/// <summary>
	/// Response wrapper for CartelliniInsert.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="CartelliniInsertResponse",
	                 WrapperNamespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
	                 IsWrapped=true)]
	public class CartelliniInsertResponse
	{

		/// <summary>
		/// ResponseInfo result at Order 0.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=0)]
		public ResponseInfo CartelliniInsertResult;

		public CartelliniInsertResponse() {}

		public CartelliniInsertResponse(ResponseInfo CartelliniInsertResult)
		{
			this.CartelliniInsertResult = CartelliniInsertResult;
		}
	}

	// CartelliniImporta
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="CartelliniImporta",
	                 WrapperNamespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
	                 IsWrapped=true)]
	public class CartelliniImportaRequest
	{
		/// <summary>
		/// Import request: like CartelliniInsertRequest, but without Estensione, and its byte field
		/// is named Buffer rather than BufferImage.
		/// </summary>
		[MessageHeader(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe")]
		public LogonInfo LogonInfo;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=0)]
		public TipoCartellino Tipo;

		/// <summary>
		/// Also base64Binary; because its element name is Buffer, a client built for the insert
		/// message cannot send the same field name here.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=1)]
		[XmlElement(DataType="base64Binary")]
		public byte[] Buffer;

		public CartelliniImportaRequest() {}

		/// <summary>
		/// Stores the buffer reference as given.
		/// </summary>
		public CartelliniImportaRequest(LogonInfo LogonInfo, TipoCartellino Tipo, byte[] Buffer)
		{
			this.LogonInfo = LogonInfo;
			this.Tipo = Tipo;
			this.Buffer = Buffer;
		}
	}

	/// <summary>
	/// Response wrapper for CartelliniImporta.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="CartelliniImportaResponse",
	                 WrapperNamespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
	                 IsWrapped=true)]
	public class CartelliniImportaResponse
	{

		/// <summary>
		/// ResponseInfo result at Order 0.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=0)]
		public ResponseInfo CartelliniImportaResult;

		public CartelliniImportaResponse() {}

		public CartelliniImportaResponse(ResponseInfo CartelliniImportaResult)
		{
			this.CartelliniImportaResult = CartelliniImportaResult;
		}
	}

	// AIREInserisci
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[MessageContract(WrapperName="AIREInserisci",
	                 WrapperNamespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
	                 IsWrapped=true)]
	public class AIREInserisciRequest
	{
		/// <summary>
		/// The largest request here: a header plus eleven body members, Order 0 to 10, mixing plain
		/// values, a DataSet and other contract types.
		/// </summary>
		[MessageHeader(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe")]
		public LogonInfo LogonInfo;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=0)]
		public DatiAvvioProcedimento Procedimento;

		/// <summary>
		/// DataInizio and DataComunicazione are non-nullable DateTimes, so both are always sent and
		/// default to DateTime.MinValue if unset.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=1)]
		public System.DateTime DataInizio;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=2)]
		public string Note;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=3)]
		public System.DateTime DataComunicazione;

		/// <summary>
		/// ISEsistente is an int, not a bool, so any int can be sent; nothing here limits its
		/// range.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=4)]
		public int ISEsistente;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=5)]
		public DatiNucleoAIRE DatiNucleoAIRE;

		/// <summary>
		/// A DataSet in a request body; as in the responses, its tables are set by whoever builds
		/// it, not by this contract.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=6)]
		public DataSet DatiCittadiniAIRE;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=7)]
		public AreaCircolazioneDefinizione ACD;

		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=8)]
		public ComposizioneAnagrafe DatiComposizioneNucleoAIRE;

		/// <summary>
		/// DaIrreperibilita is a bool, so unset means false.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=9)]
		public bool DaIrreperibilita;

		/// <summary>
		/// The last element, at Order 10; the field shares its name with its type,
		/// OpzioniANPRNascita.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.anagrafe-services.example/webservice/progettoanagrafe",
		                   Order=10)]
		public OpzioniANPRNascita OpzioniANPRNascita;

		public AIREInserisciRequest() {}

		/// <summary>
		/// Parameters follow Order 0 to 10. DatiNucleoAIRE and OpzioniANPRNascita share both the
		/// field name and the type name, and this.X still resolves to the field, so each assignment
		/// fills the matching field.
		/// </summary>
		public AIREInserisciRequest(LogonInfo LogonInfo, DatiAvvioProcedimento Procedimento, System.DateTime DataInizio, string Note, System.DateTime DataComunicazione, int ISEsistente, DatiNucleoAIRE DatiNucleoAIRE, DataSet DatiCittadiniAIRE, AreaCircolazioneDefinizione ACD, ComposizioneAnagrafe DatiComposizioneNucleoAIRE, bool DaIrreperibilita, OpzioniANPRNascita OpzioniANPRNascita)
		{
			this.LogonInfo = LogonInfo;
			this.Procedimento = Procedimento;
			this.DataInizio = DataInizio;
			this.Note = Note;
			this.DataComunicazione = DataComunicazione;
			this.ISEsistente = ISEsistente;
			this.DatiNucleoAIRE = DatiNucleoAIRE;
			this.DatiCittadiniAIRE = DatiCittadiniAIRE;
			this.ACD = ACD;
			this.DatiComposizioneNucleoAIRE = DatiComposizioneNucleoAIRE;
			this.DaIrreperibilita = DaIrreperibilita;
			this.OpzioniANPRNascita = OpzioniANPRNascita;
		}
	}



}
