/*
 * Court kinds with Display labels. Unlike TipoTribunaleSANPR, this enum has SacraRota at 2, so
 * TribunaleEstero is 3 here but 2 there, and AvvocatoNotaioUfficialeStatoCivile is 4 versus 3; map
 * between the two by name.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta il tipo di tribunale per ANPR
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoTribunaleANPR
{
	[Display(Name = "Non Conosciuto")]
	NonConosciuto,

	[Display(Name = "Tribunale Civile Italiano")]
	TribunaleCivileItaliano,

	[Display(Name = "Sacra Rota")]
	SacraRota,

	[Display(Name = "Tribunale Estero")]
	TribunaleEstero,

	[Display(Name = "Avvocato/Notaio/Ufficiale StatoCivile")]
	AvvocatoNotaioUfficialeStatoCivile,
}
