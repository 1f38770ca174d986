/*
 * Groups a practice's Rigetto, Risposta, UlterioriAccertamenti and conclusion fields, together
 * with the final Fase, into one SOAP XML type and converts it to and from DatiRigettoDTO. Both
 * implicit operators copy the fourteen properties one to one. A null object converts to a null
 * DTO, but a null DTO converts to a fresh DatiRigetto whose fields hold their defaults.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [XmlType(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
    public class DatiRigetto
	{
		/// <summary>
		/// Order 0 to 13 sets the element sequence. Every serialized member must keep an Order once
		/// any has one.
		/// </summary>
		[XmlElement(Order = 0)]
		public bool Rigetto { get; set; }

		[XmlElement(Order = 1)]
		public DateTime DataRigetto { get; set; }

		[XmlElement(Order = 2)]
		public DateTime ProtocolloData { get; set; }

		[XmlElement(Order = 3)]
		public int ProtocolloNumero { get; set; }

		[XmlElement(Order = 4)]
		public string? RigettoNote { get; set; }

		[XmlElement(Order = 5)]
		public DateTime RispostaData { get; set; }

		[XmlElement(Order = 6)]
		public int RispostaProtocollo { get; set; }

		[XmlElement(Order = 7)]
		public string? RispostaNote { get; set; }

		[XmlElement(Order = 8)]
		public bool UlterioriAccertamenti { get; set; }

		[XmlElement(Order = 9)]
		public DateTime UlterioriAccertamentiData { get; set; }

		[XmlElement(Order = 10)]
		public string? UlterioriAccertamentiNote { get; set; }

		[XmlElement(Order = 11)]
		public FaseFinale Fase { get; set; }

		/// <summary>
		/// ConslusioneData is spelled this way here and in both operators. The XML element takes
		/// the property name, so renaming it changes the message format.
		/// </summary>
		[XmlElement(Order = 12)]
		public DateTime ConslusioneData { get; set; }

		[XmlElement(Order = 13)]
		public string? ConclusioneNote { get; set; }

		/// <summary>
		/// Copy each property one to one. A property added here but left out of either operator
		/// comes back at its default value.
		/// </summary>
		public static implicit operator DatiRigettoDTO(DatiRigetto d)
		{
			if (d == null) { return null; }
			return new DatiRigettoDTO
			{
				Rigetto = d.Rigetto,
				DataRigetto = d.DataRigetto,
				ProtocolloData = d.ProtocolloData,
				ProtocolloNumero = d.ProtocolloNumero,
				RigettoNote = d.RigettoNote,
				RispostaData = d.RispostaData,
				RispostaProtocollo = d.RispostaProtocollo,
				RispostaNote = d.RispostaNote,
				UlterioriAccertamenti = d.UlterioriAccertamenti,
				UlterioriAccertamentiData = d.UlterioriAccertamentiData,
				UlterioriAccertamentiNote = d.UlterioriAccertamentiNote,
				Fase = d.Fase,
				ConslusioneData = d.ConslusioneData,
				ConclusioneNote = d.ConclusioneNote
			};
		}


		public static implicit operator DatiRigetto(DatiRigettoDTO d)
		{
			// A null DTO gives Rigetto and UlterioriAccertamenti false, every date
			// DateTime.MinValue, both numbers 0 and the notes null.
			if (d == null) { return new DatiRigetto(); }
			return new DatiRigetto
			{
				Rigetto = d.Rigetto,
				DataRigetto = d.DataRigetto,
				ProtocolloData = d.ProtocolloData,
				ProtocolloNumero = d.ProtocolloNumero,
				RigettoNote = d.RigettoNote,
				RispostaData = d.RispostaData,
				RispostaProtocollo = d.RispostaProtocollo,
				RispostaNote = d.RispostaNote,
				UlterioriAccertamenti = d.UlterioriAccertamenti,
				UlterioriAccertamentiData = d.UlterioriAccertamentiData,
				UlterioriAccertamentiNote = d.UlterioriAccertamentiNote,
				Fase = d.Fase,
				ConslusioneData = d.ConslusioneData,
				ConclusioneNote = d.ConclusioneNote
			};
		}
	}
}
