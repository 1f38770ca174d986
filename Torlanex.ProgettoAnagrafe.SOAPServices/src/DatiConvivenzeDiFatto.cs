/*
 * Carries one de facto cohabitation record across the SOAP layer as an XML-serializable class. Two
 * implicit operators convert it to and from DatiConvivenzeDiFattoDTO, and both copy all twenty
 * properties by name. A new property must be declared here with its own Order value and added to
 * both initializers, or one direction drops it. The two directions treat null differently: a null
 * instance becomes a null DTO, while a null DTO becomes an empty instance, so converting from the
 * DTO always returns an object.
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
	
	/// <summary>
	/// XmlType puts the serialized element in the namespace held by Global.XmlNamespace. The Order
	/// values on the properties run 0 to 19 without gaps and fix the element sequence in the XML.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = Global.XmlNamespace)]
	public class DatiConvivenzeDiFatto : IData
	{
		/// <summary>
		/// Once any member has an Order, XmlSerializer requires one on every serialized member, so
		/// a new property takes the next value, 20.
		/// </summary>
		[XmlElement(Order = 0)]
		public int ID { get; set; }
		[XmlElement(Order = 1)]
		public int IDCittadino1 { get; set; }
		[XmlElement(Order = 2)]
		public int IDCittadino2 { get; set; }
		[XmlElement(Order = 3)]
		public DateTime DataIstituzione { get; set; }
		[XmlElement(Order = 4)]
		public DateTime DataIstrituzionePerfezionamento { get; set; }
		[XmlElement(Order = 5)]
		public bool Cessata { get; set; }
		[XmlElement(Order = 6)]
		public DateTime DataCessazione { get; set; }
		[XmlElement(Order = 7)]
		public DateTime DataCessazionePerfezionamento { get; set; }
		[XmlElement(Order = 8)]
		public DateTime DataStipula { get; set; }
		[XmlElement(Order = 9)]
		public int IdLuogoStipula { get; set; }
		[XmlElement(Order = 10)]
		public string EstremiContratto { get; set; }
		[XmlElement(Order = 11)]
		public string Professionista { get; set; }
		[XmlElement(Order = 12)]
		public DateTime DataNotificaIstituzione { get; set; }
		[XmlElement(Order = 13)]
		public DateTime DataDocumentoIstituzione { get; set; }
		[XmlElement(Order = 14)]
		public TipoMotivoRisoluzione MotivoRisoluzione { get; set; }
		[XmlElement(Order = 15)]
		public int IdLuogoRisoluzione { get; set; }
		[XmlElement(Order = 16)]
		public DateTime DataNotificaRisoluzione { get; set; }
		[XmlElement(Order = 17)]
		public DateTime DataDocumentoRisoluzione { get; set; }
		[XmlElement(Order = 18)]
		public string EstremiContrattoRisoluzione { get; set; }
		[XmlElement(Order = 19)]
		public string ProfessionistaRisoluzione { get; set; }


		/// <summary>
		/// XmlSerializer needs this public parameterless constructor to create the object while
		/// reading XML. The null-DTO branch below also uses it, leaving dates at DateTime.MinValue,
		/// numbers at 0, Cessata false and strings null.
		/// </summary>
		public DatiConvivenzeDiFatto()
		{
		}


		public static implicit operator DatiConvivenzeDiFattoDTO(DatiConvivenzeDiFatto d)
		{
			// Null maps to null here, unlike the reverse operator.
			if (d is null)
			{
				return null;
			}

			return new()
			{
					ID = d.ID,
				IDCittadino1 = d.IDCittadino1,
				IDCittadino2 = d.IDCittadino2,
				DataIstituzione = d.DataIstituzione,
				DataIstrituzionePerfezionamento = d.DataIstrituzionePerfezionamento,
				Cessata = d.Cessata,
				DataCessazione = d.DataCessazione,
				DataCessazionePerfezionamento = d.DataCessazionePerfezionamento,
				DataStipula = d.DataStipula,
				IdLuogoStipula = d.IdLuogoStipula,
				EstremiContratto = d.EstremiContratto,
				Professionista = d.Professionista,
				DataNotificaIstituzione = d.DataNotificaIstituzione,
				DataDocumentoIstituzione = d.DataDocumentoIstituzione,
				MotivoRisoluzione = d.MotivoRisoluzione,
				IdLuogoRisoluzione = d.IdLuogoRisoluzione,
				DataNotificaRisoluzione = d.DataNotificaRisoluzione,
				DataDocumentoRisoluzione = d.DataDocumentoRisoluzione,
				EstremiContrattoRisoluzione = d.EstremiContrattoRisoluzione,
				ProfessionistaRisoluzione = d.ProfessionistaRisoluzione
			};
		}


		/// <summary>
		/// On a null DTO this returns a default instance, so a missing record reads as ID 0 with
		/// DateTime.MinValue dates rather than as null.
		/// </summary>
		public static implicit operator  DatiConvivenzeDiFatto(DatiConvivenzeDiFattoDTO? d)
		{
			if (d is null)
			{
				return new DatiConvivenzeDiFatto();
			}

			return new()
			{
				ID = d.ID,
				IDCittadino1 = d.IDCittadino1,
				IDCittadino2 = d.IDCittadino2,
				DataIstituzione = d.DataIstituzione,
				DataIstrituzionePerfezionamento = d.DataIstrituzionePerfezionamento,
				Cessata = d.Cessata,
				DataCessazione = d.DataCessazione,
				DataCessazionePerfezionamento = d.DataCessazionePerfezionamento,
				DataStipula = d.DataStipula,
				IdLuogoStipula = d.IdLuogoStipula,
				EstremiContratto = d.EstremiContratto,
				Professionista = d.Professionista,
				DataNotificaIstituzione = d.DataNotificaIstituzione,
				DataDocumentoIstituzione = d.DataDocumentoIstituzione,
				MotivoRisoluzione = d.MotivoRisoluzione,
				IdLuogoRisoluzione = d.IdLuogoRisoluzione,
				DataNotificaRisoluzione = d.DataNotificaRisoluzione,
				DataDocumentoRisoluzione = d.DataDocumentoRisoluzione,
				EstremiContrattoRisoluzione = d.EstremiContrattoRisoluzione,
				ProfessionistaRisoluzione = d.ProfessionistaRisoluzione
			};
		}
	}
	
	#pragma warning restore CS1591
}
