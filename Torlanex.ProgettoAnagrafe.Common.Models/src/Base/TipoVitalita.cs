/*
 * Vitality outcomes for a newborn, with Display labels; NatoVivo is value 0 and NonDisponibile is
 * last at 3, so an unset value reads as born alive, not as unknown.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta la tipologia di vitalità del nascituro
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoVitalita
{
	[Display(Name = "Nato Vivo")]
	NatoVivo,

	[Display(Name = "Nato Morto Prima della Nascita")]
	NatoMortoPrimaNascita,

	[Display(Name = "Morto prima della Dichiarazione")]
	MortoPrimaDichiarazione,

	[Display(Name = "Non Disponibile")]
	NonDisponibile,
}
