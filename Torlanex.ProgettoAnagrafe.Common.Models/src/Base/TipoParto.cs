/*
 * Birth-count choices with Display labels for the UI; Singolo is value 0, so an unset field reads
 * as a single birth.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta il tipo di parto
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoParto
{
	[Display(Name = "Singolo")]
	Singolo,

	[Display(Name = "Bigemino")]
	Bigemino,

	[Display(Name = "Trigemino")]
	Trigemino,
}
