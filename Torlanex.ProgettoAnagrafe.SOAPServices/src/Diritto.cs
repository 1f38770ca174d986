/*
 * A fee entry with its amount and stamp amount is copied field by field between its SOAP form and
 * DirittoDTO. A null DTO becomes an empty Diritto, and a null Diritto becomes a null DTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Diritti;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
	[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
	public class Diritto : IData
	{
		[XmlElement(Order = 0)]
		public string Codice { get; set; }
		[XmlElement(Order = 1)]
		public string Descrizione { get; set; }
		[XmlElement(Order = 2)]
		public string DescrizioneAbbreviata { get; set; }
		/// <summary>
		/// Valore and ValoreBollo are doubles and are copied without rounding in either direction.
		/// </summary>
		[XmlElement(Order = 3)]
		public double Valore { get; set; }
		[XmlElement(Order = 4)]
		public double ValoreBollo { get; set; }

		public static implicit operator DirittoDTO(Diritto d) => d == null ? null : new DirittoDTO
		{
			Codice = d.Codice,
			Descrizione = d.Descrizione,
			DescrizioneAbbreviata = d.DescrizioneAbbreviata,
			Valore = d.Valore,
			ValoreBollo = d.ValoreBollo
		};
		/// <summary>
		/// Strings are not defaulted here, so a null Codice or Descrizione in the DTO stays null.
		/// </summary>
		public static implicit operator Diritto(DirittoDTO d) => d == null ? new Diritto() : new Diritto
		{
			Codice = d.Codice,
			Descrizione = d.Descrizione,
			DescrizioneAbbreviata = d.DescrizioneAbbreviata,
			Valore = d.Valore,
			ValoreBollo = d.ValoreBollo
		};
	}
}
