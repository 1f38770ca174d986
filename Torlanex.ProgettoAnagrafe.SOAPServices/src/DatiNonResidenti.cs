/*
 * Holds a citizen ID with a residence comune ID and an address for the SOAP layer. It converts to
 * and from DatiNonResidentiDTO by copying its three properties. A null instance gives a null DTO,
 * and a null DTO gives an instance with both IDs 0 and Indirizzo null.
 */
using Torlanex.ProgettoAnagrafe.Common;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
	#pragma warning disable CS1591
	
	[Serializable]
	[XmlType(Namespace = Global.XmlNamespace)]
	public class DatiNonResidenti : IData
	{
		[XmlElement(Order = 0)]
		public int IDCittadino { get; set; }
		[XmlElement(Order = 1)]
		public int IDComuneResidenza { get; set; }
		[XmlElement(Order = 2)]
		public string? Indirizzo { get; set; }


		/// <summary>
		/// XmlSerializer requires this parameterless constructor.
		/// </summary>
		public DatiNonResidenti()
		{
		}


		public static implicit operator DatiNonResidentiDTO?(DatiNonResidenti? d)
		{
			if (d is null)
			{
				return null;
			}

			return new()
			{
				IDCittadino = d.IDCittadino,
				IDComuneResidenza = d.IDComuneResidenza,
				Indirizzo = d.Indirizzo
			};
		}


		public static implicit operator  DatiNonResidenti(DatiNonResidentiDTO? d)
		{
			if (d is null)
			{
				return new DatiNonResidenti();
			}

			return new()
			{
				IDCittadino = d.IDCittadino,
				IDComuneResidenza = d.IDComuneResidenza,
				Indirizzo = d.Indirizzo
			};
		}
	}
	
	#pragma warning restore CS1591
}
