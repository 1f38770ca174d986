/*
 * Roles a subject can hold in a civil-status record, each with a Display label for UI lists.
 * Values run from AltroSoggetto at 0 to LiberoFirmatario at 19. The existing note that pins
 * FiduciarioSupplente at 18 holds only while no member is added above it.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Determina il ruolo del soggetto dell'atto
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoRuolo
{
	[Display(Name = "Altro Soggetto")]
	AltroSoggetto,

	[Display(Name = "Dichiarante")]
	Dichiarante,

	[Display(Name = "Padre")]
	Padre,

	[Display(Name = "Madre")]
	Madre,

	[Display(Name = "Nascituro")]
	Nascituro,

	[Display(Name = "Sposo")]
	Sposo,

	[Display(Name = "Sposa")]
	Sposa,

	[Display(Name = "Deceduto")]
	Deceduto,

	[Display(Name = "Richiedente Trasporto Salma")]
	RichiedenteTrasportoSalma,

	[Display(Name = "Cittadino Cittadinanza")]
	CittadinoCittadinanza,

	[Display(Name = "Testimone")]
	Testimone,

	[Display(Name = "Interprete")]
	Interprete,

	[Display(Name = "Figlio")]
	Figlio, 

	/// <summary>
	/// The two CambioGeneralita roles are values 13 and 14; by their labels they hold the old and
	/// the new details of the same change.
	/// </summary>
	[Display(Name = "Cambio Generalità Vecchi Dati")]
	CambioGeneralitaVecchiDati,

	[Display(Name = "Cambio Generalità Nuovi Dati")]
	CambioGeneralitaNuoviDati,

	/// <summary>
	/// Soggetto1 and Soggetto2 are values 15 and 16, and Fiduciario at 17 comes just before
	/// FiduciarioSupplente at 18.
	/// </summary>
	[Display(Name = "Soggetto 1")]
	Soggetto1,

	[Display(Name = "Soggetto 2")]
	Soggetto2,

	[Display(Name = "Fiduciario")]
	Fiduciario,

	/// <summary>
	/// Value 18.
	/// </summary>
	[Display(Name = "Fiduciario Supplente")]
	FiduciarioSupplente,

	// Members the WebApplication.Common code compares with; they have no counterpart above.
	[Display(Name = "Libero Firmatario")]
	LiberoFirmatario
}
