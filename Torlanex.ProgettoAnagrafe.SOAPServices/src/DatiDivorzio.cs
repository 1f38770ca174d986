/*
 * Holds divorce data for the SOAP layer and converts it to and from DatiDivorzioDTO. Two implicit
 * operators copy all seventeen properties by name. The Order values put the dates, flags and text
 * fields first, and the identifiers ID, IDCittadino and IDCittadinoConiuge only from position 8.
 * The XML follows these Order values, not where a property is declared, so changing an Order value
 * changes the XML that clients see. A null DatiDivorzio gives a null DTO, and a null DTO gives an
 * empty DatiDivorzio.
 */
using Torlanex.ProgettoAnagrafe.Common;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
	#pragma warning disable CS1591
	
	[Serializable]
	[XmlType(Namespace = Global.XmlNamespace)]
	public class DatiDivorzio : IData
	{
		[XmlElement(Order = 0)]
		public DateTime DataDecorrenza { get; set; }
		[XmlElement(Order = 1)]
		public DateTime DataDepositoSentenza { get; set; }
		[XmlElement(Order = 2)]
		public DateTime DataPassatoGiudicato { get; set; }
		[XmlElement(Order = 3)]
		public bool AnnotazioneAttoMatrimonio { get; set; }
		[XmlElement(Order = 4)]
		public string? ConiugeNonCodificato { get; set; }
		[XmlElement(Order = 5)]
		public TipoDivorzio Tipo { get; set; }
		[XmlElement(Order = 6)]
		public string? Sentenza { get; set; }
		[XmlElement(Order = 7)]
		public bool UnioneCivile { get; set; }
		/// <summary>
		/// Every serialized member here carries an Order, which XmlSerializer requires once any
		/// member has one, so a new property takes 17.
		/// </summary>
		[XmlElement(Order = 8)]
		public int ID { get; set; }
		[XmlElement(Order = 9)]
		public int IDCittadino { get; set; }
		[XmlElement(Order = 10)]
		public int IDCittadinoConiuge { get; set; }
		[XmlElement(Order = 11)]
		public DateTime DataSentenza { get; set; }
		[XmlElement(Order = 12)]
		public DateTime DataTrascrizioneAtto { get; set; }
		[XmlElement(Order = 13)]
		public Atto? DivorzioAtti { get; set; }
		[XmlElement(Order = 14)]
		public int Tribunale { get; set; }
		[XmlElement(Order = 15)]
		public TipoTribunaleANPR TipoTribunale { get; set; }
		[XmlElement(Order = 16)]
		public string? IdANSC { get; set; }


		/// <summary>
		/// XmlSerializer uses this parameterless constructor, and so does the null-DTO branch of
		/// the conversion below.
		/// </summary>
		public DatiDivorzio()
		{
		}


		public static implicit operator DatiDivorzioDTO?(DatiDivorzio? d)
		{
			if (d is null)
			{
				return null;
			}

			return new()
			{
				DataDecorrenza = d.DataDecorrenza,
				DataDepositoSentenza = d.DataDepositoSentenza,
				DataPassatoGiudicato = d.DataPassatoGiudicato,
				AnnotazioneAttoMatrimonio = d.AnnotazioneAttoMatrimonio,
				ConiugeNonCodificato = d.ConiugeNonCodificato,
				Tipo = d.Tipo,
				Sentenza = d.Sentenza,
				UnioneCivile = d.UnioneCivile,
				ID = d.ID,
				IDCittadino = d.IDCittadino,
				IDCittadinoConiuge = d.IDCittadinoConiuge,
				DataSentenza = d.DataSentenza,
				DataTrascrizioneAtto = d.DataTrascrizioneAtto,
				DivorzioAtti = d.DivorzioAtti,
				Tribunale = d.Tribunale,
				TipoTribunale = d.TipoTribunale,
				IdANSC = d.IdANSC
			};
		}


		/// <summary>
		/// A null DTO gives ID, IDCittadino, IDCittadinoConiuge and Tribunale 0, both flags false,
		/// and Tipo and TipoTribunale their zero enum value. Strings and DivorzioAtti are null.
		/// </summary>
		public static implicit operator  DatiDivorzio(DatiDivorzioDTO? d)
		{
			if (d is null)
			{
				return new DatiDivorzio();
			}

			return new()
			{
				DataDecorrenza = d.DataDecorrenza,
				DataDepositoSentenza = d.DataDepositoSentenza,
				DataPassatoGiudicato = d.DataPassatoGiudicato,
				AnnotazioneAttoMatrimonio = d.AnnotazioneAttoMatrimonio,
				ConiugeNonCodificato = d.ConiugeNonCodificato,
				Tipo = d.Tipo,
				Sentenza = d.Sentenza,
				UnioneCivile = d.UnioneCivile,
				ID = d.ID,
				IDCittadino = d.IDCittadino,
				IDCittadinoConiuge = d.IDCittadinoConiuge,
				DataSentenza = d.DataSentenza,
				DataTrascrizioneAtto = d.DataTrascrizioneAtto,
				DivorzioAtti = d.DivorzioAtti,
				Tribunale = d.Tribunale,
				TipoTribunale = d.TipoTribunale,
				IdANSC = d.IdANSC
			};
		}
	}
	
	#pragma warning restore CS1591
}
