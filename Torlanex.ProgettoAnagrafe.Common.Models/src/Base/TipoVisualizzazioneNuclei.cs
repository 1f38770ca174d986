using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
///  Indica se recupero l'anagrafica del cittadino, i suoi vincoli di parentela o una lista filtrata
/// </summary>
public enum TipoVisualizzazioneNuclei
{
	/// <summary>
	/// ElencoCompleto is value 0. There is no XmlType attribute, so this type uses the default XML
	/// naming.
	/// </summary>
	ElencoCompleto,

	RicercaMirata,

	Manutenzione,

	Seleziona,
}
