/*
 * A district keyed by a short code is converted between its SOAP form and CircoscrizioneDTO. Code
 * 0 produces no DTO, and strings coming back are never null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Circoscrizioni;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
	[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
	public class Circoscrizione : IData
	{
		[XmlElement(Order = 0)]
		public short Codice { get; set; }
		[XmlElement(Order = 1)]
		public string Descrizione { get; set; }
		[XmlElement(Order = 2)]
		public string DescrizioneAbbreviata { get; set; }

		/// <summary>
		/// Codice 0 is treated as absent, so the result is null even when the descriptions are
		/// filled.
		/// </summary>
		public static implicit operator CircoscrizioneDTO(Circoscrizione d) => d == null || d.Codice == 0 ? null : new CircoscrizioneDTO
		{
			Codice = d.Codice,
			Descrizione = d.Descrizione,
			DescrizioneAbbreviata = d.DescrizioneAbbreviata
		};
		/// <summary>
		/// A null DTO gives Codice 0, and null descriptions become "".
		/// </summary>
		public static implicit operator Circoscrizione(CircoscrizioneDTO d) => d == null ? new Circoscrizione() : new Circoscrizione
		{
			Codice = d.Codice,
			Descrizione = d.Descrizione ?? "",
			DescrizioneAbbreviata = d.DescrizioneAbbreviata ?? ""
		};
	}
}
