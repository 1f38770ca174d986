/*
 * Describes an attachment in a SOAP response, with its identifier, hash, state and content, on top
 * of the ResponseInfo status fields. It converts to and from AllegatoResponseInfoDTO through
 * implicit operators. The lowercase idAllegato here corresponds to IdAllegato on the DTO.
 * Converting a null DTO gives an empty instance, and converting a null model gives null.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Allegati;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models;

[XmlType(Namespace = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe")]
public class AllegatoResponseInfo : ResponseInfo
{

	[XmlElement(Order = 0)]
	public string? idAllegato { get; set; }
	[XmlElement(Order = 1)]
	public string? Hash { get; set; }
	[XmlElement(Order = 2)]
	public string? IdStatoAllegato { get; set; }
	[XmlElement(Order = 3)]
	public string? StatoAllegato { get; set; }
	/// <summary>
	/// Typed as object, so XmlSerializer writes it with an xsi:type attribute and fails on runtime
	/// types it has not been told about.
	/// </summary>
	[XmlElement(Order = 4)]
	public object? Contenuto { get; set; }

	public static implicit operator AllegatoResponseInfoDTO?(AllegatoResponseInfo? d)
	{
		return d == null
			? null
			: new AllegatoResponseInfoDTO
			{
				IdAllegato = d.idAllegato,
				Hash = d.Hash,
				IdStatoAllegato = d.IdStatoAllegato,
				StatoAllegato = d.StatoAllegato,
				Contenuto = d.Contenuto,
				//Implemented from ResponseInfoDTO
				Bloccate = d.Bloccate,
				CodaMessaggi = d.CodaMessaggi,
				Eseguito = d.Eseguito,
				InfoCode = d.InfoCode,
				PropostaLog = d.PropostaLog,
				ReturnCode = d.ReturnCode,
				ReturnIntegerDimension = d.ReturnIntegerDimension,
				ReturnXML = d.ReturnXML
			};
	}

	/// <summary>
	/// Inherited status fields are copied explicitly alongside the attachment fields. A new
	/// ResponseInfo member must be added here and in the opposite operator.
	/// </summary>
	public static implicit operator AllegatoResponseInfo?(AllegatoResponseInfoDTO? d)
	{
		return d == null
			? new AllegatoResponseInfo()
			: new AllegatoResponseInfo
			{
				idAllegato = d.IdAllegato,
				Hash = d.Hash,
				IdStatoAllegato = d.IdStatoAllegato,
				StatoAllegato = d.StatoAllegato,
				Contenuto = d.Contenuto,
				//Implemented from ResponseInfoDTO
				Bloccate = d.Bloccate,
				CodaMessaggi = d.CodaMessaggi,
				Eseguito = d.Eseguito,
				InfoCode = d.InfoCode,
				PropostaLog = d.PropostaLog,
				ReturnCode = d.ReturnCode,
				ReturnIntegerDimension = d.ReturnIntegerDimension,
				ReturnXML = d.ReturnXML

			};
	}
}
