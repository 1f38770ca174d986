/*
 * Holds a nucleo record for the SOAP layer: creation dates and reason, consolato and foreign
 * address fields, and a family code. It converts to and from DatiNucleoAIREDTO by copying all
 * thirteen properties by name. The class declares no constructor, so the compiler's public
 * parameterless one serves both XmlSerializer and the null-DTO branch. A null instance maps to a
 * null DTO, and a null DTO maps to an empty instance.
 */
using Torlanex.ProgettoAnagrafe.Common;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
	#pragma warning disable CS1591
	
	[Serializable]
	[XmlType(Namespace = Global.XmlNamespace)]
	public class DatiNucleoAIRE : IData
	{
		[XmlElement(Order = 0)]
		public int IDNucleo { get; set; }
		[XmlElement(Order = 1)]
		public DateTime CreazioneData { get; set; }
		[XmlElement(Order = 2)]
		public DateTime CreazioneDataPerfezionamento { get; set; }
		[XmlElement(Order = 3)]
		public TipoGenerazioneAIRE CreazioneMotivo { get; set; }
		[XmlElement(Order = 4)]
		public int IDConsolato { get; set; }
		[XmlElement(Order = 5)]
		public string? ProvinciaContea { get; set; }
		[XmlElement(Order = 6)]
		public string? Presso { get; set; }
		[XmlElement(Order = 7)]
		public string? Indirizzo { get; set; }
		[XmlElement(Order = 8)]
		public string? Civico { get; set; }
		[XmlElement(Order = 9)]
		public string? CAP { get; set; }
		[XmlElement(Order = 10)]
		public int IDComuneEstero { get; set; }
		/// <summary>
		/// CodiceFamigliaFormattato and CodiceFamiglia are copied independently, and nothing here
		/// formats the int into the string, so changing one leaves the other as it was.
		/// </summary>
		[XmlElement(Order = 11)]
		public string? CodiceFamigliaFormattato { get; set; }
		[XmlElement(Order = 12)]
		public int CodiceFamiglia { get; set; }


		public static implicit operator DatiNucleoAIREDTO?(DatiNucleoAIRE? d)
		{
			if (d is null)
			{
				return null;
			}

			return new()
			{
				IDNucleo = d.IDNucleo,
				CreazioneData = d.CreazioneData,
				CreazioneDataPerfezionamento = d.CreazioneDataPerfezionamento,
				CreazioneMotivo = d.CreazioneMotivo,
				IDConsolato = d.IDConsolato,
				ProvinciaContea = d.ProvinciaContea,
				Presso = d.Presso,
				Indirizzo = d.Indirizzo,
				Civico = d.Civico,
				CAP = d.CAP,
				IDComuneEstero = d.IDComuneEstero,
				CodiceFamigliaFormattato = d.CodiceFamigliaFormattato,
				CodiceFamiglia = d.CodiceFamiglia
			};
		}


		/// <summary>
		/// A null DTO yields IDNucleo, IDConsolato, IDComuneEstero and CodiceFamiglia 0, dates
		/// DateTime.MinValue and strings null.
		/// </summary>
		public static implicit operator  DatiNucleoAIRE(DatiNucleoAIREDTO? d)
		{
			if (d is null)
			{
				return new DatiNucleoAIRE();
			}

			return new()
			{
				IDNucleo = d.IDNucleo,
				CreazioneData = d.CreazioneData,
				CreazioneDataPerfezionamento = d.CreazioneDataPerfezionamento,
				CreazioneMotivo = d.CreazioneMotivo,
				IDConsolato = d.IDConsolato,
				ProvinciaContea = d.ProvinciaContea,
				Presso = d.Presso,
				Indirizzo = d.Indirizzo,
				Civico = d.Civico,
				CAP = d.CAP,
				IDComuneEstero = d.IDComuneEstero,
				CodiceFamigliaFormattato = d.CodiceFamigliaFormattato,
				CodiceFamiglia = d.CodiceFamiglia
			};
		}
	}
	
	#pragma warning restore CS1591
}
