/*
 * A code and description pair from a direct search is copied field by field to and from its DTO,
 * with no defaults apart from an empty instance when the DTO is null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Comuni;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
	[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
	public class DatiRicercaDiretta
	{
		/// <summary>
		/// Codice is typed object, so its XML form depends on the runtime value's type.
		/// </summary>
		[XmlElement(Order = 0)]
		public object Codice { get; set; }
		[XmlElement(Order = 1)]
		public string Descrizione { get; set; }

		public static implicit operator DatiRicercaDirettaDTO(DatiRicercaDiretta d) => d == null ? null : new DatiRicercaDirettaDTO
		{
			Codice = d.Codice,
			Descrizione = d.Descrizione
		};
		public static implicit operator DatiRicercaDiretta(DatiRicercaDirettaDTO d) => d == null ? new DatiRicercaDiretta() : new DatiRicercaDiretta
		{
			Codice = d.Codice,
			Descrizione = d.Descrizione
		};
	}
}
