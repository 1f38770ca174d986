using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta il tipo rito del matrimonio
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoRito
{
	/// <summary>
	/// Civile is value 0, so an unset rite reads as civil.
	/// </summary>
	[Display(Name = "Civile")]
	Civile,

	[Display(Name = "Religioso")]
	Religioso,
}
