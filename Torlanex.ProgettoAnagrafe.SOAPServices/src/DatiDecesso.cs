/*
 * Represents a citizen's death record for the SOAP layer. Implicit operators convert it to and
 * from DatiDecessoDTO, copying the ten properties one to one. A null DatiDecesso yields a null
 * DTO, but a null DTO yields an empty DatiDecesso, so null does not survive a round trip.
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
	public class DatiDecesso : IData
	{
		[XmlElement(Order = 0)]
		public int IDCittadino { get; set; }
		[XmlElement(Order = 1)]
		public DateTime Data { get; set; }
		[XmlElement(Order = 2)]
		public TipoData DataTipo { get; set; }
		[XmlElement(Order = 3)]
		public DateTime Perfezionamento { get; set; }
		[XmlElement(Order = 4)]
		public int DecessoComune { get; set; }
		[XmlElement(Order = 5)]
		public Atto? DecessoAtti { get; set; }
		[XmlElement(Order = 6)]
		public string? Indirizzo { get; set; }
		[XmlElement(Order = 7)]
		public string? Localita { get; set; }
		[XmlElement(Order = 8)]
		public string? MotivoMorte { get; set; }
		[XmlElement(Order = 9)]
		public string? NoteData { get; set; }


		/// <summary>
		/// XmlSerializer needs this constructor to deserialize, and the null-DTO branch below also
		/// uses it.
		/// </summary>
		public DatiDecesso()
		{
		}


		public static implicit operator DatiDecessoDTO?(DatiDecesso? d)
		{
			if (d is null)
			{
				return null;
			}

			return new()
			{
				IDCittadino = d.IDCittadino,
				Data = d.Data,
				DataTipo = d.DataTipo,
				Perfezionamento = d.Perfezionamento,
				DecessoComune = d.DecessoComune,
				DecessoAtti = d.DecessoAtti,
				Indirizzo = d.Indirizzo,
				Localita = d.Localita,
				MotivoMorte = d.MotivoMorte,
				NoteData = d.NoteData
			};
		}


		/// <summary>
		/// With a null DTO, IDCittadino and DecessoComune are 0, the dates are DateTime.MinValue,
		/// and DecessoAtti and all strings are null.
		/// </summary>
		public static implicit operator  DatiDecesso(DatiDecessoDTO? d)
		{
			if (d is null)
			{
				return new DatiDecesso();
			}

			return new()
			{
				IDCittadino = d.IDCittadino,
				Data = d.Data,
				DataTipo = d.DataTipo,
				Perfezionamento = d.Perfezionamento,
				DecessoComune = d.DecessoComune,
				DecessoAtti = d.DecessoAtti,
				Indirizzo = d.Indirizzo,
				Localita = d.Localita,
				MotivoMorte = d.MotivoMorte,
				NoteData = d.NoteData
			};
		}
	}
	
	#pragma warning restore CS1591
}
