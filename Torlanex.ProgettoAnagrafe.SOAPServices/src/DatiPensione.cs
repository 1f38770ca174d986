/*
 * Holds one pension record of a citizen for the SOAP layer. It converts to and from
 * DatiPensioneDTO by copying the seven properties by name. The class declares no constructor, so
 * the compiler's public parameterless one is what XmlSerializer and the null-DTO branch use. A
 * null instance becomes a null DTO, and a null DTO becomes an empty instance.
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
	public class DatiPensione : IData
	{
		[XmlElement(Order = 0)]
		public int ID { get; set; }
		[XmlElement(Order = 1)]
		public int IDCittadino { get; set; }
		/// <summary>
		/// CodicePensione is stored as a short, so it ranges from -32768 to 32767.
		/// </summary>
		[XmlElement(Order = 2)]
		public short CodicePensione { get; set; }
		[XmlElement(Order = 3)]
		public string? NrCertificato { get; set; }
		[XmlElement(Order = 4)]
		public DateTime DataRilascio { get; set; }
		[XmlElement(Order = 5)]
		public string? CessazioneMotivo { get; set; }
		[XmlElement(Order = 6)]
		public DateTime CessazioneData { get; set; }


		public static implicit operator DatiPensioneDTO?(DatiPensione? d)
		{
			if (d is null)
			{
				return null;
			}

			return new()
			{
				ID = d.ID,
				IDCittadino = d.IDCittadino,
				CodicePensione = d.CodicePensione,
				NrCertificato = d.NrCertificato,
				DataRilascio = d.DataRilascio,
				CessazioneMotivo = d.CessazioneMotivo,
				CessazioneData = d.CessazioneData
			};
		}


		/// <summary>
		/// A null DTO gives ID, IDCittadino and CodicePensione 0, dates DateTime.MinValue and
		/// strings null.
		/// </summary>
		public static implicit operator DatiPensione(DatiPensioneDTO? d)
		{
			if (d is null)
			{
				return new DatiPensione();
			}

			return new()
			{
				ID = d.ID,
				IDCittadino = d.IDCittadino,
				CodicePensione = d.CodicePensione,
				NrCertificato = d.NrCertificato,
				DataRilascio = d.DataRilascio,
				CessazioneMotivo = d.CessazioneMotivo,
				CessazioneData = d.CessazioneData
			};
		}
	}
	#pragma warning restore CS1591
}
