/*
 * Groups a Patente and a Veicoli object with the PossessoPatente and PossessoAutoveicoli flags for
 * the SOAP layer. It converts to and from DatiMTCVDTO by copying the four properties. A null
 * instance maps to a null DTO, and a null DTO maps to an empty instance.
 */
using Torlanex.ProgettoAnagrafe.Common;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
	#pragma warning disable CS1591
	
	[Serializable]
	[XmlType(Namespace = Global.XmlNamespace)]
	public class DatiMTCV : IData
	{
		[XmlElement(Order = 0)]
		public Patente? DatiPatente { get; set; }
		[XmlElement(Order = 1)]
		public Veicoli? DatiVeicoli { get; set; }
		/// <summary>
		/// The two flags are stored apart from DatiPatente and DatiVeicoli, and nothing here sets
		/// one from the other, so a flag can be true while its object is null.
		/// </summary>
		[XmlElement(Order = 2)]
		public bool PossessoPatente { get; set; }
		[XmlElement(Order = 3)]
		public bool PossessoAutoveicoli { get; set; }


		public DatiMTCV()
		{
		}


		public static implicit operator DatiMTCVDTO?(DatiMTCV? d)
		{
			if (d is null)
			{
				return null;
			}

			return new()
			{
				DatiPatente = d.DatiPatente,
				DatiVeicoli = d.DatiVeicoli,
				PossessoPatente = d.PossessoPatente,
				PossessoAutoveicoli = d.PossessoAutoveicoli
			};
		}


		public static implicit operator  DatiMTCV(DatiMTCVDTO? d)
		{
			if (d is null)
			{
				return new DatiMTCV();
			}

			return new()
			{
				DatiPatente = d.DatiPatente,
				DatiVeicoli = d.DatiVeicoli,
				PossessoPatente = d.PossessoPatente,
				PossessoAutoveicoli = d.PossessoAutoveicoli
			};
		}
	}
	
	#pragma warning restore CS1591
}
