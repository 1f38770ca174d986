/*
 * Property-regime choices, each with a Display label; NonDefinito is value 0, so an unassigned
 * field starts as undefined rather than as Comunione.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta il regime patrimoniale della convivenza
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoRegimePatrimoniale
{
	[Display(Name = "Non Definito")]
	NonDefinito,

	[Display(Name = "Comunione")]
	Comunione,

	[Display(Name = "Separazione")]
	Separazione,

	[Display(Name = "Convenzione Matrimoniale")]
	ConvenzioneMatrimoniale,
}
