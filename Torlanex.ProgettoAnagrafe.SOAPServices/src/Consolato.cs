/*
 * A consulate record is converted between its SOAP form and ConsolatoDTO. Its territories travel
 * as a DataSet and are mapped to and from a list of TerritoriEsteriDTO through the "Dati" table.
 * The conversion back fills defaults, so nested objects and text fields are not null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
	[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
	public class Consolato : IData
	{
		/// <summary>
		/// The foreign territories served by the consulate are carried as a DataSet and converted
		/// with Map using "Dati".
		/// </summary>
		[XmlElement(Order = 0)]
		public DataSet Territori { get; set; }
		[XmlElement(Order = 1)]
		public int Codice { get; set; }
		[XmlElement(Order = 2)]
		public int CodiceISTAT { get; set; }
		[XmlElement(Order = 3)]
		public string Tipo { get; set; }
		[XmlElement(Order = 4)]
		public Stato Stato { get; set; }
		[XmlElement(Order = 5)]
		public string SedeConsolare { get; set; }
		[XmlElement(Order = 6)]
		public string Indirizzo { get; set; }
		[XmlElement(Order = 7)]
		public string Citta { get; set; }
		[XmlElement(Order = 8)]
		public string Telefono { get; set; }
		[XmlElement(Order = 9)]
		public string Fax { get; set; }
		[XmlElement(Order = 10)]
		public string Email { get; set; }
		[XmlElement(Order = 11)]
		public int IdANSC { get; set; }

		/// <summary>
		/// Every field, including Codice 0, is copied directly. Territori goes through
		/// Map&lt;TerritoriEsteriDTO&gt; with the "Dati" table name.
		/// </summary>
		public static implicit operator ConsolatoDTO(Consolato d) => d == null ? null : new ConsolatoDTO
		{
			Territori = d.Territori.Map<TerritoriEsteriDTO>("Dati"),
			Codice = d.Codice,
			CodiceISTAT = d.CodiceISTAT,
			Tipo = d.Tipo,
			Stato = d.Stato,
			SedeConsolare = d.SedeConsolare,
			Indirizzo = d.Indirizzo,
			Citta = d.Citta,
			Telefono = d.Telefono,
			Fax = d.Fax,
			Email = d.Email,
			IdANSC = d.IdANSC,
		};
		/// <summary>
		/// A null Territori list is replaced with an empty one before Map runs, and a null Stato
		/// becomes new Stato(). The contact strings become "", but Tipo keeps a null value.
		/// </summary>
		public static implicit operator Consolato(ConsolatoDTO d) => d == null ? new Consolato() : new Consolato
		{
			Territori = (d.Territori ?? new List<TerritoriEsteriDTO>()).Map<TerritoriEsteriDTO>("Dati", true, false),
			Codice = d.Codice,
			CodiceISTAT = d.CodiceISTAT,
			Tipo = d.Tipo,
			Stato = d.Stato ?? new Stato(),
			SedeConsolare = d.SedeConsolare ?? "",
			Indirizzo = d.Indirizzo ?? "",
			Citta = d.Citta ?? "",
			Telefono = d.Telefono ?? "",
			Fax = d.Fax ?? "",
			Email = d.Email ?? "",
			IdANSC = d.IdANSC
		};
	}
}
