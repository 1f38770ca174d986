/*
 * Residence kinds with Display labels; Normale is value 0 and the default, followed by
 * SenzaFissaDimora at 1 and PressoAgglomerati at 2.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta la tipologia di residenza
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipologiaResidenza
{
	[Display(Name = "Normale")]
	Normale,

	[Display(Name = "Senza Fissa Dimora")]
	SenzaFissaDimora,

	[Display(Name = "Presso Agglomerati")]
	PressoAgglomerati,
}
