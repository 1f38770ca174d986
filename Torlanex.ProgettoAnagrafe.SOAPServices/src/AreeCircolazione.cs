/*
 * Four request shapes for SOAP calls that insert or update civic numbers and their internal units
 * are converted to and from the shared DTO models through implicit operators. Each shape is
 * serialized in the service's XML namespace, and its XmlElement Order values fix the element
 * sequence on the wire. Converting to a DTO gives null for a null input, and three of the four
 * shapes also give null when their identifying key is 0. Converting back never returns null: a
 * null DTO becomes an empty instance, and the two non-internal shapes also replace null strings
 * with "".
 */
using Torlanex.ProgettoAnagrafe.Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
	/// <summary>
	/// The Order values below set the position of each element in the XML, so reordering or
	/// renumbering them changes the message format that clients send.
	/// </summary>
	[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
	public class InsertCiviciArgs
	{
		[XmlElement(Order = 0)]
		public int AreaCircolazione { get; set; }
		[XmlElement(Order = 1)]
		public string Barrato { get; set; }
		[XmlElement(Order = 2)]
		public int Civico { get; set; }
		[XmlElement(Order = 3)]
		public string DescrizioneSupplementare { get; set; }
		[XmlElement(Order = 4)]
		public string Isolato { get; set; }
		[XmlElement(Order = 5)]
		public TipoLato Lato { get; set; }
		[XmlElement(Order = 6)]
		public int Uso { get; set; }
		[XmlElement(Order = 7)]
		public bool Mancante { get; set; }
		[XmlElement(Order = 8)]
		public string Note { get; set; }
		[XmlElement(Order = 9)]
		public int IDProprietario { get; set; }
		[XmlElement(Order = 10)]
		public string Proprietario { get; set; }
		[XmlElement(Order = 11)]
		public int IDConduttore { get; set; }
		[XmlElement(Order = 12)]
		public string Conduttore { get; set; }
		[XmlElement(Order = 13)]
		public string CodiceEsterno { get; set; }

		/// <summary>
		/// Only a null argument gives a null DTO, and AreaCircolazione 0 still produces a DTO.
		/// Strings are copied as they are, so a null Barrato reaches the DTO as null.
		/// </summary>
		public static implicit operator InsertCiviciArgsDTO(InsertCiviciArgs d) => d == null ? null : new InsertCiviciArgsDTO
		{
			AreaCircolazione = d.AreaCircolazione,
			Barrato = d.Barrato,
			Civico = d.Civico,
			DescrizioneSupplementare = d.DescrizioneSupplementare,
			Isolato = d.Isolato,
			Lato = d.Lato,
			Uso = d.Uso,
			Mancante = d.Mancante,
			Note = d.Note,
			IDProprietario = d.IDProprietario,
			Proprietario = d.Proprietario,
			IDConduttore = d.IDConduttore,
			Conduttore = d.Conduttore,
			CodiceEsterno = d.CodiceEsterno,
		};
		/// <summary>
		/// A null DTO yields an instance whose strings are still null, because the object is
		/// created without setting them. A non-null DTO has every null string replaced by "", so
		/// DescrizioneSupplementare null becomes "" while numeric fields and Lato are copied
		/// unchanged.
		/// </summary>
		public static implicit operator InsertCiviciArgs(InsertCiviciArgsDTO d) => d == null ? new InsertCiviciArgs() : new InsertCiviciArgs
		{
			AreaCircolazione = d.AreaCircolazione,
			Barrato = d.Barrato ?? "",
			Civico = d.Civico,
			DescrizioneSupplementare = d.DescrizioneSupplementare ?? "",
			Isolato = d.Isolato ?? "",
			Lato = d.Lato,
			Uso = d.Uso,
			Mancante = d.Mancante,
			Note = d.Note ?? "",
			IDProprietario = d.IDProprietario,
			Proprietario = d.Proprietario ?? "",
			IDConduttore = d.IDConduttore,
			Conduttore = d.Conduttore ?? "",
			CodiceEsterno = d.CodiceEsterno ?? ""
		};
	}

	[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
	public class InsertCiviciInterniArgs
	{
		/// <summary>
		/// IDCivico decides whether the conversion below produces a DTO at all.
		/// </summary>
		[XmlElement(Order = 0)]
		public int IDCivico { get; set; }
		[XmlElement(Order = 1)]
		public string Scala { get; set; }
		[XmlElement(Order = 2)]
		public string Piano { get; set; }
		[XmlElement(Order = 3)]
		public string Interno { get; set; }
		[XmlElement(Order = 4)]
		public int Uso { get; set; }
		[XmlElement(Order = 5)]
		public string Note { get; set; }
		[XmlElement(Order = 6)]
		public int IDProprietario { get; set; }
		[XmlElement(Order = 7)]
		public string Proprietario { get; set; }
		[XmlElement(Order = 8)]
		public int IDConduttore { get; set; }
		[XmlElement(Order = 9)]
		public string Conduttore { get; set; }
		[XmlElement(Order = 10)]
		public string CodiceEsterno { get; set; }

		/// <summary>
		/// The DTO is null when the argument is null or IDCivico is 0. For example, IDCivico 0 with
		/// Scala "A" still yields null, and every other field is dropped.
		/// </summary>
		public static implicit operator InsertCiviciInterniArgsDTO(InsertCiviciInterniArgs d) => d == null || d.IDCivico == 0
			? null : new InsertCiviciInterniArgsDTO
			{
				IDCivico = d.IDCivico,
				Scala = d.Scala,
				Piano = d.Piano,
				Interno = d.Interno,
				Uso = d.Uso,
				Note = d.Note,
				IDProprietario = d.IDProprietario,
				Proprietario = d.Proprietario,
				IDConduttore = d.IDConduttore,
				Conduttore = d.Conduttore,
				CodiceEsterno = d.CodiceEsterno,
			};
		/// <summary>
		/// Strings keep their null values here, unlike the InsertCiviciArgs conversion, so callers
		/// must handle null Scala, Piano, Interno and the others.
		/// </summary>
		public static implicit operator InsertCiviciInterniArgs(InsertCiviciInterniArgsDTO d)
			=> d == null ? new InsertCiviciInterniArgs() : new InsertCiviciInterniArgs
			{
				IDCivico = d.IDCivico,
				Scala = d.Scala,
				Piano = d.Piano,
				Interno = d.Interno,
				Uso = d.Uso,
				Note = d.Note,
				IDProprietario = d.IDProprietario,
				Proprietario = d.Proprietario,
				IDConduttore = d.IDConduttore,
				Conduttore = d.Conduttore,
				CodiceEsterno = d.CodiceEsterno,
			};
	}
	[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
	public class UpdateCiviciArgs
	{
		/// <summary>
		/// ID selects the record to update, and a value of 0 makes the DTO conversion return null.
		/// </summary>
		[XmlElement(Order = 0)]
		public int ID { get; set; }
		[XmlElement(Order = 1)]
		public string DescrizioneSupplementare { get; set; }
		[XmlElement(Order = 2)]
		public string Isolato { get; set; }
		[XmlElement(Order = 3)]
		public TipoLato Lato { get; set; }
		[XmlElement(Order = 4)]
		public int Uso { get; set; }
		[XmlElement(Order = 5)]
		public bool Mancante { get; set; }
		[XmlElement(Order = 6)]
		public string Note { get; set; }
		[XmlElement(Order = 7)]
		public int IDProprietario { get; set; }
		[XmlElement(Order = 8)]
		public string Proprietario { get; set; }
		[XmlElement(Order = 9)]
		public int IDConduttore { get; set; }
		[XmlElement(Order = 10)]
		public string Conduttore { get; set; }
		[XmlElement(Order = 11)]
		public string CodiceEsterno { get; set; }

		/// <summary>
		/// A null argument or ID 0 gives null. Otherwise every field is copied as is, including
		/// null strings.
		/// </summary>
		public static implicit operator UpdateCiviciArgsDTO(UpdateCiviciArgs d) => d == null || d.ID == 0 ? null : new UpdateCiviciArgsDTO
		{
			ID = d.ID,
			DescrizioneSupplementare = d.DescrizioneSupplementare,
			Isolato = d.Isolato,
			Lato = d.Lato,
			Uso = d.Uso,
			Mancante = d.Mancante,
			Note = d.Note,
			IDProprietario = d.IDProprietario,
			Proprietario = d.Proprietario,
			IDConduttore = d.IDConduttore,
			Conduttore = d.Conduttore,
			CodiceEsterno = d.CodiceEsterno,
		};
		/// <summary>
		/// Null strings from the DTO become "", and ID, Lato, Uso, Mancante and the two owner and
		/// tenant IDs are copied as they are. A null DTO gives an instance with ID 0.
		/// </summary>
		public static implicit operator UpdateCiviciArgs(UpdateCiviciArgsDTO d) => d == null ? new UpdateCiviciArgs() : new UpdateCiviciArgs
		{
			ID = d.ID,
			DescrizioneSupplementare = d.DescrizioneSupplementare ?? "",
			Isolato = d.Isolato ?? "",
			Lato = d.Lato,
			Uso = d.Uso,
			Mancante = d.Mancante,
			Note = d.Note ?? "",
			IDProprietario = d.IDProprietario,
			Proprietario = d.Proprietario ?? "",
			IDConduttore = d.IDConduttore,
			Conduttore = d.Conduttore ?? "",
			CodiceEsterno = d.CodiceEsterno ?? ""
		};
	}

	[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
	public class UpdateCiviciInterniArgs
	{
		/// <summary>
		/// As in UpdateCiviciArgs, an ID of 0 stops the conversion to a DTO.
		/// </summary>
		[XmlElement(Order = 0)]
		public int ID { get; set; }
		[XmlElement(Order = 1)]
		public int Uso { get; set; }
		[XmlElement(Order = 2)]
		public string Note { get; set; }
		[XmlElement(Order = 3)]
		public int IDProprietario { get; set; }
		[XmlElement(Order = 4)]
		public string Proprietario { get; set; }
		[XmlElement(Order = 5)]
		public int IDConduttore { get; set; }
		[XmlElement(Order = 6)]
		public string Conduttore { get; set; }
		[XmlElement(Order = 7)]
		public string CodiceEsterno { get; set; }

		/// <summary>
		/// This returns null for a null argument or ID 0, so an update that lacks its key produces
		/// no DTO.
		/// </summary>
		public static implicit operator UpdateCiviciInterniArgsDTO(UpdateCiviciInterniArgs d) => d == null || d.ID == 0
			? null : new UpdateCiviciInterniArgsDTO
			{
				ID = d.ID,
				Uso = d.Uso,
				Note = d.Note,
				IDProprietario = d.IDProprietario,
				Proprietario = d.Proprietario,
				IDConduttore = d.IDConduttore,
				Conduttore = d.Conduttore,
				CodiceEsterno = d.CodiceEsterno,
			};
		/// <summary>
		/// Null strings pass through unchanged, and a null DTO becomes an instance with ID 0 and
		/// null strings.
		/// </summary>
		public static implicit operator UpdateCiviciInterniArgs(UpdateCiviciInterniArgsDTO d)
			=> d == null ? new UpdateCiviciInterniArgs() : new UpdateCiviciInterniArgs
			{
				ID = d.ID,
				Uso = d.Uso,
				Note = d.Note,
				IDProprietario = d.IDProprietario,
				Proprietario = d.Proprietario,
				IDConduttore = d.IDConduttore,
				Conduttore = d.Conduttore,
				CodiceEsterno = d.CodiceEsterno,
			};
	}
}
