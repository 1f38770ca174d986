using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta la posizione di un nascituro o di un termine rispetto all'altro
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoPosizione
{
	/// <summary>
	/// NonDisponibile is value 0, so a position that was never set reads as not available, not as
	/// Superiore.
	/// </summary>
	[Display(Name = "Non Disponibile")]
	NonDisponibile,

	[Display(Name = "Superiore")]
	Superiore,

	[Display(Name = "Inferiore")]
	Inferiore,
	// Members the wizard engine of WebApplication.Common compares with; they have no counterpart above.
	Intestazione,
}
