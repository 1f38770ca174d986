/*
 * Defines the XML-serialized types Sezione and SezionePiano, each with a pair of implicit
 * operators to and from its DTO. All fields are copied unchanged in both directions. Converting to
 * a DTO turns null into null. Converting from a null DTO builds a new instance with default
 * values, so that direction never yields null. Both types share the service namespace with the
 * other IData types.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Censimenti;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
	public class Sezione : IData
	{
		/// <summary>
		/// Order 0 to 3 fixes the XML element sequence. Codice and IDRilevatore are ints, so an
		/// element absent from the XML leaves them at 0 instead of null.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Order = 0)]

		public int Codice { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 1)]

		public string Descrizione { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 2)]

		public int IDRilevatore { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 3)]

		public string Note { get; set; }

		/// <summary>
		/// A null Sezione gives a null SezioneDTO, with no default object built.
		/// </summary>
		public static implicit operator SezioneDTO(Sezione d)
		{
			if (d == null) return null;
			return new SezioneDTO()
			{
				Codice = d.Codice,
				Descrizione = d.Descrizione,
				IDRilevatore = d.IDRilevatore,
				Note = d.Note,
			};
		}

		/// <summary>
		/// A null DTO gives a Sezione with Codice and IDRilevatore at 0 and null Descrizione and
		/// Note, not a null reference.
		/// </summary>
		public static implicit operator Sezione(SezioneDTO d)
		{
			if (d == null) return new Sezione();
			return new Sezione()
			{
				Codice = d.Codice,
				Descrizione = d.Descrizione,
				IDRilevatore = d.IDRilevatore,
				Note = d.Note,
			};
		}
	}

    /// <summary>
    /// Both operators copy the numeric bounds DalCivico and AlCivico and the text bounds DalBarrato
    /// and AlBarrato as given, without comparing them. Order 0 to 8 fixes their XML sequence.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class SezionePiano : IData
	{
		[System.Xml.Serialization.XmlElement(Order = 0)]

		public int ID { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 1)]

		public int NrSezione { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 2)]

		public int AreaCircolazione { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 3)]

		public TipoCivico Tipo { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 4)]

		public int DalCivico { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 5)]

		public int AlCivico { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 6)]

		public string DalBarrato { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 7)]

		public string AlBarrato { get; set; }

		[System.Xml.Serialization.XmlElement(Order = 8)]

		public int SottoSezione { get; set; }

		/// <summary>
		/// A null SezionePiano gives null. Otherwise every field, including Tipo and SottoSezione,
		/// is assigned across unchanged.
		/// </summary>
		public static implicit operator SezionePianoDTO(SezionePiano d)
		{
			if (d == null) return null;
			return new SezionePianoDTO()
			{
				ID = d.ID,
				NrSezione = d.NrSezione,
				AreaCircolazione = d.AreaCircolazione,
				Tipo = d.Tipo,
				DalCivico = d.DalCivico,
				AlCivico = d.AlCivico,
				DalBarrato = d.DalBarrato,
				AlBarrato = d.AlBarrato,
				SottoSezione = d.SottoSezione,
			};
		}

		/// <summary>
		/// A null DTO gives a default SezionePiano: ID 0, the default TipoCivico value, both civic
		/// bounds 0, and null DalBarrato and AlBarrato.
		/// </summary>
		public static implicit operator SezionePiano(SezionePianoDTO d)
		{
			if (d == null) return new SezionePiano();
			return new SezionePiano()
			{
				ID = d.ID,
				NrSezione = d.NrSezione,
				AreaCircolazione = d.AreaCircolazione,
				Tipo = d.Tipo,
				DalCivico = d.DalCivico,
				AlCivico = d.AlCivico,
				DalBarrato = d.DalBarrato,
				AlBarrato = d.AlBarrato,
				SottoSezione = d.SottoSezione,
			};
		}
	}
}
