/*
 * Carries an AlbiMotivo record across the SOAP boundary and converts it to and from AlbiMotivoDTO
 * through two implicit operators. Every field is copied as is, except RiferimentiNormativi: empty
 * text is stored as null on the DTO side and comes back as empty text.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AlbiMotivo;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class AlbiMotivo : IData
	{
		/// <summary>
		/// The Order values 0 to 8 fix the sequence of child elements in the serialized XML, so
		/// renumbering or reordering them changes the wire format.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Order = 0)]

		public bool DefaultMotivoCancellazione { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 1)]

		public string Codice { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 2)]

		public string Descrizione { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 3)]

		public TipoAlbiMotivo TipoMotivo { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 4)]

		public bool AlboScrutatori { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 5)]

		public bool AlboPresidenti { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 6)]

		public bool AlboGiudiciPopolariCA { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 7)]

		public bool AlboGiudiciPopolariCAA { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 8)]

		public string RiferimentiNormativi { get; set; }

		/// <summary>
		/// A null source yields null. An empty RiferimentiNormativi becomes null here, so both ""
		/// and null reach the DTO as null.
		/// </summary>
		public static implicit operator AlbiMotivoDTO(AlbiMotivo d)
		{
			if (d == null) return null;
			return new AlbiMotivoDTO()
			{
				DefaultMotivoCancellazione = d.DefaultMotivoCancellazione,
				Codice = d.Codice,
				Descrizione = d.Descrizione,
				TipoMotivo = d.TipoMotivo,
				AlboScrutatori = d.AlboScrutatori,
				AlboPresidenti = d.AlboPresidenti,
				AlboGiudiciPopolariCA = d.AlboGiudiciPopolariCA,
				AlboGiudiciPopolariCAA = d.AlboGiudiciPopolariCAA,
				RiferimentiNormativi = d.RiferimentiNormativi == "" ? null : d.RiferimentiNormativi,
			};
		}

		/// <summary>
		/// Unlike the opposite direction, a null DTO yields an empty AlbiMotivo instead of null,
		/// and a null RiferimentiNormativi becomes "". For example, "" goes out as null and comes
		/// back as "".
		/// </summary>
		public static implicit operator AlbiMotivo(AlbiMotivoDTO d)
		{
			if (d == null) return new AlbiMotivo();
			return new AlbiMotivo()
			{
				DefaultMotivoCancellazione = d.DefaultMotivoCancellazione,
				Codice = d.Codice,
				Descrizione = d.Descrizione,
				TipoMotivo = d.TipoMotivo,
				AlboScrutatori = d.AlboScrutatori,
				AlboPresidenti = d.AlboPresidenti,
				AlboGiudiciPopolariCA = d.AlboGiudiciPopolariCA,
				AlboGiudiciPopolariCAA = d.AlboGiudiciPopolariCAA,
				RiferimentiNormativi = d.RiferimentiNormativi ?? "",
			};
		}
	}
}
