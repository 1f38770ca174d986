/*
 * Sex values with Display labels and no XmlType; Maschile is value 0, so default(TipoSesso) is
 * Maschile, not NonDefinito.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta il sesso
/// </summary>
public enum TipoSesso
{
	[Display(Name = "Maschile")]
	Maschile,

	[Display(Name = "Femminile")]
	Femminile,

	[Display(Name = "Non Definito")]
	NonDefinito,
}
