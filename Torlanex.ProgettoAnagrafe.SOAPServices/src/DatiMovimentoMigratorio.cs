/*
 * Carries one movement record of a citizen, typed by a TipoMovimento, for the SOAP layer. Implicit
 * operators convert it to and from DatiMovimentoMigratorioDTO, copying the thirteen properties by
 * name. A null instance converts to a null DTO. A null DTO converts to an empty instance whose
 * numbers are 0, dates DateTime.MinValue, ComportaConteggio false and strings null.
 */
using Torlanex.ProgettoAnagrafe.Common;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
	#pragma warning disable CS1591
	
	[Serializable]
	[XmlType(Namespace = Global.XmlNamespace)]
	public class DatiMovimentoMigratorio : IData
	{
		/// <summary>
		/// DataDecorrenza and Decorrenza are separate properties copied independently, and nothing
		/// in this class derives one from the other or keeps them equal.
		/// </summary>
		[XmlElement(Order = 0)]
		public DateTime DataDecorrenza { get; set; }
		[XmlElement(Order = 1)]
		public int ID { get; set; }
		[XmlElement(Order = 2)]
		public int IDCittadino { get; set; }
		[XmlElement(Order = 3)]
		public TipoMovimento Tipo { get; set; }
		/// <summary>
		/// PraticaNr and IDPratica are likewise two separate ints, each copied as is.
		/// </summary>
		[XmlElement(Order = 4)]
		public int PraticaNr { get; set; }
		[XmlElement(Order = 5)]
		public DateTime PraticaData { get; set; }
		[XmlElement(Order = 6)]
		public DateTime Perfezionamento { get; set; }
		[XmlElement(Order = 7)]
		public DateTime Decorrenza { get; set; }
		[XmlElement(Order = 8)]
		public bool ComportaConteggio { get; set; }
		[XmlElement(Order = 9)]
		public int IDComune { get; set; }
		[XmlElement(Order = 10)]
		public string? Indirizzo { get; set; }
		[XmlElement(Order = 11)]
		public string? CAP { get; set; }
		[XmlElement(Order = 12)]
		public int IDPratica { get; set; }


		/// <summary>
		/// XmlSerializer needs this constructor, and the null-DTO branch of the second operator
		/// also uses it.
		/// </summary>
		public DatiMovimentoMigratorio()
		{
		}


		public static implicit operator DatiMovimentoMigratorioDTO?(DatiMovimentoMigratorio? d)
		{
			if (d is null)
			{
				return null;
			}

			return new()
			{
				DataDecorrenza = d.DataDecorrenza,
				ID = d.ID,
				IDCittadino = d.IDCittadino,
				Tipo = d.Tipo,
				PraticaNr = d.PraticaNr,
				PraticaData = d.PraticaData,
				Perfezionamento = d.Perfezionamento,
				Decorrenza = d.Decorrenza,
				ComportaConteggio = d.ComportaConteggio,
				IDComune = d.IDComune,
				Indirizzo = d.Indirizzo,
				CAP = d.CAP,
				IDPratica = d.IDPratica
			};
		}


		public static implicit operator  DatiMovimentoMigratorio(DatiMovimentoMigratorioDTO? d)
		{
			if (d is null)
			{
				return new DatiMovimentoMigratorio();
			}

			return new()
			{
				DataDecorrenza = d.DataDecorrenza,
				ID = d.ID,
				IDCittadino = d.IDCittadino,
				Tipo = d.Tipo,
				PraticaNr = d.PraticaNr,
				PraticaData = d.PraticaData,
				Perfezionamento = d.Perfezionamento,
				Decorrenza = d.Decorrenza,
				ComportaConteggio = d.ComportaConteggio,
				IDComune = d.IDComune,
				Indirizzo = d.Indirizzo,
				CAP = d.CAP,
				IDPratica = d.IDPratica
			};
		}
	}
	
	#pragma warning restore CS1591
}
