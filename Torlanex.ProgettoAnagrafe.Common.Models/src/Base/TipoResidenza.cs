using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta il tipo di residenza
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoResidenza
{
	/// <summary>
	/// NonResidente is value 0, the default for a new person record.
	/// </summary>
	[Display(Name = "Non Residente")]
	NonResidente,

	[Display(Name = "Residente")]
	Residente,

	[Display(Name = "Cittadino Mai Residente")]
	Cittadino_Mai_Residente,

	[Display(Name = "Temporaneamente Residente")]
	Temporaneamente_Residente,

	/// <summary>
	/// The label drops the Status3 suffix, so label and serialized name must not be confused.
	/// </summary>
	[Display(Name = "Emigrazione di persona")]
	Emigrazione_di_Persona_Status3,

	/// <summary>
	/// This member's label is the bare name, with no expanded text.
	/// </summary>
	[Display(Name = "NRR")]
	NRR,
	// Members the WebApplication.Common code compares with; they have no counterpart above.
	FITTIZIA,
}
