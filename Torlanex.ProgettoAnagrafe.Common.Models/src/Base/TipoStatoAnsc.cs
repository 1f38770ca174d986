using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta lo stato dell'atto nell'ANSC
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoStatoAnsc
{
	/// <summary>
	/// NonNecessario is value 0, so a deed defaults to needing no ANSC submission.
	/// </summary>
	[Display(Name = "Non Necessario")]
	NonNecessario,

	/// <summary>
	/// The label "Convalidato" differs from the member name DaInviare. Screens show the label.
	/// </summary>
	[Display(Name = "Convalidato")]
	DaInviare,

	[Display(Name = "Completo")]
	Completo,

	/// <summary>
	/// The label and the member name describe different wording, so search by member name in code
	/// and by label on screen.
	/// </summary>
	[Display(Name = "Da firmare solo attestazione")]
	FirmatoSoloDichiaranti,

	[Display(Name = "Da firmare USC")]
	FirmatoAttestazione,

	[Display(Name = "Cancellato")]
	CancellatoSuANSC,

	/// <summary>
	/// This is the last member, value 6.
	/// </summary>
	[Display(Name = "Annullato")]
	AnnullatoSuANSC,
	// Members the wizard engine of WebApplication.Common compares with; they have no counterpart above.
	Redatto,
	Presenza,
	ProntaPerFirma,
	Invio,
	InvioRidisposizione,
	InviaConservazione,
	SoloMemorizzazione,
}
