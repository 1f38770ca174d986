/*
 * Two SOAP shapes for identity-document batches are converted one to one with their DTOs: a batch
 * with its number range and first available number, and an assignment of a range within a batch to
 * a user. Neither direction checks for a zero ID. A null DTO becomes an empty instance, and a null
 * SOAP object becomes a null DTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.DocumentiLotti;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
	/// <summary>
	/// IDLotto links an assignment to the DocumentiLotto whose ID has that value, and NrIniziale
	/// and NrFinale bound the assigned range as strings.
	/// </summary>
	[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
	public class DettaglioAssegnazione : IData
	{
		[XmlElement(Order = 0)]
		public int ID { get; set; }
		[XmlElement(Order = 1)]
		public int IDLotto { get; set; }
		[XmlElement(Order = 2)]
		public string Prefisso { get; set; }
		[XmlElement(Order = 3)]
		public string NrIniziale { get; set; }
		[XmlElement(Order = 4)]
		public string NrFinale { get; set; }
		[XmlElement(Order = 5)]
		public string Utente { get; set; }

		/// <summary>
		/// ID 0 still yields a DTO, unlike the keyed argument classes, and null strings pass
		/// through.
		/// </summary>
		public static implicit operator DettaglioAssegnazioneDTO(DettaglioAssegnazione d) => d == null ? null : new DettaglioAssegnazioneDTO
		{
			ID = d.ID,
			IDLotto = d.IDLotto,
			Prefisso = d.Prefisso,
			NrIniziale = d.NrIniziale,
			NrFinale = d.NrFinale,
			Utente = d.Utente
		};
		/// <summary>
		/// A null DTO gives ID 0, IDLotto 0 and null strings.
		/// </summary>
		public static implicit operator DettaglioAssegnazione(DettaglioAssegnazioneDTO d) => d == null ? new DettaglioAssegnazione() : new DettaglioAssegnazione
		{
			ID = d.ID,
			IDLotto = d.IDLotto,
			Prefisso = d.Prefisso,
			NrIniziale = d.NrIniziale,
			NrFinale = d.NrFinale,
			Utente = d.Utente
		};
	}

	/// <summary>
	/// A batch keeps its range bounds as strings with a Prefisso, while PrimaDisponibile is an int.
	/// </summary>
	[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
	public class DocumentiLotto : IData
	{
		[XmlElement(Order = 0)]
		public int ID { get; set; }
		/// <summary>
		/// DataCarico is a non-nullable DateTime, so an empty instance serializes
		/// DateTime.MinValue.
		/// </summary>
		[XmlElement(Order = 1)]
		public DateTime DataCarico { get; set; }
		[XmlElement(Order = 2)]
		public TipoDocumentoRiconoscimento Tipo { get; set; }
		[XmlElement(Order = 3)]
		public string Prefisso { get; set; }
		[XmlElement(Order = 4)]
		public string NrIniziale { get; set; }
		[XmlElement(Order = 5)]
		public string NrFinale { get; set; }
		[XmlElement(Order = 6)]
		public int PrimaDisponibile { get; set; }

		/// <summary>
		/// Fields are copied one for one, Tipo included, with no null or zero handling beyond a
		/// null argument.
		/// </summary>
		public static implicit operator DocumentiLottoDTO(DocumentiLotto d) => d == null ? null : new DocumentiLottoDTO
		{
			ID = d.ID,
			DataCarico = d.DataCarico,
			Tipo = d.Tipo,
			Prefisso = d.Prefisso,
			NrIniziale = d.NrIniziale,
			NrFinale = d.NrFinale,
			PrimaDisponibile = d.PrimaDisponibile
		};
		/// <summary>
		/// Strings are not defaulted here, so null prefixes and range bounds in the DTO stay null.
		/// </summary>
		public static implicit operator DocumentiLotto(DocumentiLottoDTO d) => d == null ? new DocumentiLotto() : new DocumentiLotto
		{
			ID = d.ID,
			DataCarico = d.DataCarico,
			Tipo = d.Tipo,
			Prefisso = d.Prefisso,
			NrIniziale = d.NrIniziale,
			NrFinale = d.NrFinale,
			PrimaDisponibile = d.PrimaDisponibile
		};
	}
}
