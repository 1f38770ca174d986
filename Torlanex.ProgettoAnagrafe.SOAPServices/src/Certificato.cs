/*
 * A certificate definition is exposed in SOAP form and converted to and from CertificatoDTO. The
 * signature key is 0 on the SOAP side and nullable in the DTO. The constraint rows travel as a
 * DataSet and are turned into or out of a list of CertificatiVincoliDTO by the Mapper extension
 * Map, using the table name "Dati".
 */
using Torlanex.ProgettoAnagrafe.Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Certificati;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
	[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
	public class Certificato : IData
	{
		[XmlElement(Order = 0)]
		public int IDFirma { get; set; }
		[XmlElement(Order = 1)]
		public int NonStandardLeft { get; set; }
		[XmlElement(Order = 2)]
		public int NonStandardTop { get; set; }
		[XmlElement(Order = 3)]
		public TipoModulo Modulo { get; set; }
		[XmlElement(Order = 4)]
		public int NonStandardWidth { get; set; }
		[XmlElement(Order = 5)]
		public int NonStandardHeight { get; set; }
		[XmlElement(Order = 6)]
		public string RaggruppamentoStampaDifferita { get; set; }
		[XmlElement(Order = 7)]
		public bool DichiarazioneSostitutiva { get; set; }
		/// <summary>
		/// On the wire the constraints are a DataSet, and the conversions below map them to and
		/// from CertificatiVincoliDTO through a table named "Dati".
		/// </summary>
		[XmlElement(Order = 8)]
		public DataSet CertificatiVincoli { get; set; }
		[XmlElement(Order = 9)]
		public string Titolo { get; set; }
		[XmlElement(Order = 10)]
		public int Codice { get; set; }
		[XmlElement(Order = 11)]
		public string Descrizione { get; set; }
		[XmlElement(Order = 12)]
		public string Report { get; set; }
		[XmlElement(Order = 13)]
		public bool Standard { get; set; }

		/// <summary>
		/// IDFirma is passed on only when it is positive, so 0 or -3 both become null in the DTO.
		/// The other scalar fields are copied directly.
		/// </summary>
		public static implicit operator CertificatoDTO(Certificato d) => d == null ? null : new CertificatoDTO
		{
			IDFirma = d.IDFirma > 0 ? d.IDFirma : null,
			NonStandardLeft = d.NonStandardLeft,
			NonStandardTop = d.NonStandardTop,
			Modulo = d.Modulo,
			NonStandardWidth = d.NonStandardWidth,
			NonStandardHeight = d.NonStandardHeight,
			RaggruppamentoStampaDifferita = d.RaggruppamentoStampaDifferita,
			DichiarazioneSostitutiva = d.DichiarazioneSostitutiva,
			CertificatiVincoli = d.CertificatiVincoli.Map<CertificatiVincoliDTO>("Dati"),
			Titolo = d.Titolo,
			Codice = d.Codice,
			Descrizione = d.Descrizione,
			Report = d.Report,
			Standard = d.Standard
		};
		/// <summary>
		/// A missing IDFirma comes back as 0 through GetValueOrDefault, so a value of -3 sent in
		/// returns as 0 after a round trip. The constraint list is rebuilt into a DataSet by Map
		/// with the extra arguments true and false. A null DTO gives an empty Certificato.
		/// </summary>
		public static implicit operator Certificato(CertificatoDTO d) => d == null ? new Certificato() : new Certificato
		{
			IDFirma = d.IDFirma.GetValueOrDefault(),
			NonStandardLeft = d.NonStandardLeft,
			NonStandardTop = d.NonStandardTop,
			Modulo = d.Modulo,
			NonStandardWidth = d.NonStandardWidth,
			NonStandardHeight = d.NonStandardHeight,
			RaggruppamentoStampaDifferita = d.RaggruppamentoStampaDifferita,
			DichiarazioneSostitutiva = d.DichiarazioneSostitutiva,
			CertificatiVincoli = d.CertificatiVincoli.Map<CertificatiVincoliDTO>("Dati", true, false),
			Titolo = d.Titolo,
			Codice = d.Codice,
			Descrizione = d.Descrizione,
			Report = d.Report,
			Standard = d.Standard
		};
	}
}
