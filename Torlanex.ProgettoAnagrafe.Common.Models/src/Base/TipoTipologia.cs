/*
 * Typology values in a different XML namespace from most of their siblings; the uppercase names
 * serialize exactly as written, and Display supplies the readable labels.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// rappresenta la tipologia
/// </summary>
[XmlType(Namespace = "http://tempuri.org/")]
public enum TipoTipologia
{
	[Display(Name = "Non Disponibile")]
	NonDisponibile,

	[Display(Name = "Rettifica")]
	RETTIFICA,

	[Display(Name = "Dichiarazione Cambio Residenza")]
	DICHIARAZIONECAMBIORESIDENZA,
}
