/*
 * Carries one practice's APR4 data as SOAP XML and converts it to and from DatiAPR4DTO through two
 * implicit operators. XmlSerializer writes the fifteen properties as elements in the declared
 * namespace, in the sequence set by their Order values. Both operators copy each property one to
 * one, but they treat null differently. Toward the DTO a null stays null, while from the DTO a
 * null input or a null Comune is replaced by a new default object.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [XmlType(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
    public class DatiAPR4
	{
		/// <summary>
		/// Order runs from 0 to 14. XmlSerializer rejects a type where some serialized members
		/// carry Order and others do not, so a new property needs its own value, such as 15.
		/// </summary>
		[XmlElement(Order = 0)]
		public int IDPratica { get; set; }

		[XmlElement(Order = 1)]
		public TipiProvvedimentiEmigrazione ProvvedimentoEmigrazione { get; set; }

		[XmlElement(Order = 2)]
		public TipiConfermoEmigrazione ConfermoEmigrazione { get; set; }

		[XmlElement(Order = 3)]
		public Comune? ComuneImmigrazioneEmigrazione { get; set; }

		[XmlElement(Order = 4)]
		public DateTime IscrizioneDataIrreperibilita3 { get; set; }

		[XmlElement(Order = 5)]
		public TipiIstanza Istanza { get; set; }

		[XmlElement(Order = 6)]
		public int AltroComunePraticaNr { get; set; }

		[XmlElement(Order = 7)]
		public DateTime AltroComunePraticaData { get; set; }

		[XmlElement(Order = 8)]
		public bool ComportaConteggio { get; set; }

		[XmlElement(Order = 9)]
		public string? ProvvedoAltriMotivi4 { get; set; }

		[XmlElement(Order = 10)]
		public string? Indirizzo { get; set; }

		[XmlElement(Order = 11)]
		public int IscrizioneComuneAnagrafePrecedente { get; set; }

		[XmlElement(Order = 12)]
		public TipoMutazioneANPR MutazioneANPR { get; set; }

		[XmlElement(Order = 13)]
		public long IdFamigliaANPR { get; set; }

		[XmlElement(Order = 14)]
		public bool HasRecord { get; set; }

		/// <summary>
		/// Field-by-field copy. A property added to the class but missing here or in the reverse
		/// operator arrives on the other side at its default value.
		/// </summary>
		public static implicit operator DatiAPR4DTO(DatiAPR4 d)
		{
			if (d == null) { return null; }
			return new DatiAPR4DTO
			{
				IDPratica = d.IDPratica,
				ProvvedimentoEmigrazione = d.ProvvedimentoEmigrazione,
				ConfermoEmigrazione = d.ConfermoEmigrazione,
				ComuneImmigrazioneEmigrazione = d.ComuneImmigrazioneEmigrazione,
				IscrizioneDataIrreperibilita3 = d.IscrizioneDataIrreperibilita3,
				Istanza = d.Istanza,
				AltroComunePraticaNr = d.AltroComunePraticaNr,
				AltroComunePraticaData = d.AltroComunePraticaData,
				ComportaConteggio = d.ComportaConteggio,
				ProvvedoAltriMotivi4 = d.ProvvedoAltriMotivi4,
				Indirizzo = d.Indirizzo,
				IscrizioneComuneAnagrafePrecedente = d.IscrizioneComuneAnagrafePrecedente,
				MutazioneANPR = d.MutazioneANPR,
				IdFamigliaANPR = d.IdFamigliaANPR,
				HasRecord = d.HasRecord
			};
		}


		public static implicit operator DatiAPR4(DatiAPR4DTO d)
		{
			// A null DTO yields an empty object rather than null: IDPratica is 0, the dates are
			// DateTime.MinValue, the flags are false and the enums sit at their zero value.
			if (d == null) { return new DatiAPR4(); }
			return new DatiAPR4
			{
				IDPratica = d.IDPratica,
				ProvvedimentoEmigrazione = d.ProvvedimentoEmigrazione,
				ConfermoEmigrazione = d.ConfermoEmigrazione,
				ComuneImmigrazioneEmigrazione = d.ComuneImmigrazioneEmigrazione ?? new(),
				IscrizioneDataIrreperibilita3 = d.IscrizioneDataIrreperibilita3,
				Istanza = d.Istanza,
				AltroComunePraticaNr = d.AltroComunePraticaNr,
				AltroComunePraticaData = d.AltroComunePraticaData,
				ComportaConteggio = d.ComportaConteggio,
				ProvvedoAltriMotivi4 = d.ProvvedoAltriMotivi4,
				Indirizzo = d.Indirizzo,
				IscrizioneComuneAnagrafePrecedente = d.IscrizioneComuneAnagrafePrecedente,
				MutazioneANPR = d.MutazioneANPR,
				IdFamigliaANPR = d.IdFamigliaANPR,
				HasRecord = d.HasRecord
			};

		}
	}
}
