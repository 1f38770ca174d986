/*
 * Defines the WCF message contracts for the Update operation, which set the layout of its SOAP
 * messages. UpdateRequest puts the caller's LogonInfo in the SOAP header and fourteen values in
 * the body, inside an Update element. UpdateResponse returns a single ResponseInfo inside an
 * UpdateResponse element. Both types only hold public fields and check nothing, so any validation
 * belongs to the code that receives them.
 */
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.RegistriCertificati;

/// <summary>
/// IsWrapped makes every body member a child of one element, named by WrapperName in
/// WrapperNamespace. Changing either of these changes the XML that a client must send.
/// </summary>
[MessageContract(WrapperName = "Update", WrapperNamespace = "http://www.registrysoft.example/webservice/progettoanagrafe", IsWrapped = true)]
public class UpdateRequest
{
	/// <summary>
	/// LogonInfo is a header, not a body member, so it sits in the SOAP header block outside the
	/// Update wrapper and has no Order.
	/// </summary>
	[MessageHeader(Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public CommonServiceModels.LogonInfo LogonInfo;
	/// <summary>
	/// The Order values 0 to 13 fix the order of elements inside the wrapper. Adding a member means
	/// renumbering, and both sides must expect the same order.
	/// </summary>
	[MessageBodyMember(Order = 0, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public int ID;
	[MessageBodyMember(Order = 1, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public Common.Models.Base.TipoDirittoRegistri TipoDirittoRegistri;
	[MessageBodyMember(Order = 2, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public bool BolloVirtuale;
	[MessageBodyMember(Order = 3, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public double BolloVirtualeValore;
	/// <summary>
	/// Orders 4 to 12 repeat the same three members for each Diritto slot from 1 to 3: a string
	/// code, a value and a bollo value.
	/// </summary>
	[MessageBodyMember(Order = 4, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public string Diritto1_Codice;
	[MessageBodyMember(Order = 5, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public double Diritto1_Valore;
	[MessageBodyMember(Order = 6, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public double Diritto1_ValoreBollo;
	[MessageBodyMember(Order = 7, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public string Diritto2_Codice;
	[MessageBodyMember(Order = 8, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public double Diritto2_Valore;
	[MessageBodyMember(Order = 9, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public double Diritto2_ValoreBollo;
	[MessageBodyMember(Order = 10, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public string Diritto3_Codice;
	[MessageBodyMember(Order = 11, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public double Diritto3_Valore;
	[MessageBodyMember(Order = 12, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public double Diritto3_ValoreBollo;
	[MessageBodyMember(Order = 13, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public bool IncassoTramitePagoPa;

	public UpdateRequest()
	{
	}

	/// <summary>
	/// Each parameter has the same name as its field and hides it, so every assignment needs this.
	/// The arguments come in the same order as the header and then the body Orders.
	/// </summary>
	public UpdateRequest(CommonServiceModels.LogonInfo LogonInfo, int ID, Common.Models.Base.TipoDirittoRegistri TipoDirittoRegistri, bool BolloVirtuale, double BolloVirtualeValore, string Diritto1_Codice, double Diritto1_Valore, double Diritto1_ValoreBollo, string Diritto2_Codice, double Diritto2_Valore, double Diritto2_ValoreBollo, string Diritto3_Codice, double Diritto3_Valore, double Diritto3_ValoreBollo, bool IncassoTramitePagoPa)
	{
		this.LogonInfo = LogonInfo;
		this.ID = ID;
		this.TipoDirittoRegistri = TipoDirittoRegistri;
		this.BolloVirtuale = BolloVirtuale;
		this.BolloVirtualeValore = BolloVirtualeValore;
		this.Diritto1_Codice = Diritto1_Codice;
		this.Diritto1_Valore = Diritto1_Valore;
		this.Diritto1_ValoreBollo = Diritto1_ValoreBollo;
		this.Diritto2_Codice = Diritto2_Codice;
		this.Diritto2_Valore = Diritto2_Valore;
		this.Diritto2_ValoreBollo = Diritto2_ValoreBollo;
		this.Diritto3_Codice = Diritto3_Codice;
		this.Diritto3_Valore = Diritto3_Valore;
		this.Diritto3_ValoreBollo = Diritto3_ValoreBollo;
		this.IncassoTramitePagoPa = IncassoTramitePagoPa;
	}
}

/// <summary>
/// This response has no header and one body member at Order 0, so LogonInfo is not sent back.
/// </summary>
[MessageContract(WrapperName = "UpdateResponse", WrapperNamespace = "http://www.registrysoft.example/webservice/progettoanagrafe", IsWrapped = true)]
public class UpdateResponse
{
	[MessageBodyMember(Order = 0, Namespace = "http://www.registrysoft.example/webservice/progettoanagrafe")]
	public CommonServiceModels.ResponseInfo UpdateResult;

	public UpdateResponse()
	{
	}

	public UpdateResponse(CommonServiceModels.ResponseInfo UpdateResult)
	{
		this.UpdateResult = UpdateResult;
	}
}
