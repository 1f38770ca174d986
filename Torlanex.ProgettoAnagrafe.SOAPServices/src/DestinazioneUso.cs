/*
 * A use-destination entry is converted between its SOAP form and DestinazioneUsoDTO, and code 0 is
 * treated as having no entry.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.DestinazioniUso;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
	[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
	public class DestinazioneUso : IData
	{
		[XmlElement(Order = 0)]
		public int Codice { get; set; }
		[XmlElement(Order = 1)]
		public string Descrizione { get; set; }

		/// <summary>
		/// Codice 0 gives null, so it never reaches the DTO as a real code.
		/// </summary>
		public static implicit operator DestinazioneUsoDTO(DestinazioneUso d) => d == null || d.Codice == 0 ? null : new DestinazioneUsoDTO
		{
			Codice = d.Codice,
			Descrizione = d.Descrizione,
		};
		/// <summary>
		/// The DTO's Codice can be null, and a null code maps to 0.
		/// </summary>
		public static implicit operator DestinazioneUso(DestinazioneUsoDTO d) => d == null ? new DestinazioneUso() : new DestinazioneUso
		{
			Codice = d.Codice ?? 0,
			Descrizione = d.Descrizione
		};
	}
}
