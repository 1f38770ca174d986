/*
 * Address and residence categories with no Display labels, so any UI text has to come from the
 * member names.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta la tipologia di residenza/indirizzo
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoResidenzaIndirizzo
{
	/// <summary>
	/// NonDisponibile is value 0 and the default; the last two members,
	/// Revisione_Onomastica_Stradale and Rettifica_Post_Accertamenti, are 10 and 11.
	/// </summary>
	NonDisponibile,
	Residenza,
	Dimora_Abituale,
	Domicilio_Eletto,
	Residenza_Estera,
	Presso_Localita_Italiana,
	Presso_Localita_Estera,
	Ultima_Residenza_Italiana,
	Residenza_Temporanea,
	Altro,
	Revisione_Onomastica_Stradale,
	Rettifica_Post_Accertamenti,
}
