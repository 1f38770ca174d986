/*
 * Carries the three ANSC identifiers of a SOAP response together with the status fields inherited
 * from ResponseInfo. It converts to and from ANSCResponseInfoDTO through implicit operators. Both
 * operators copy the identifiers and the eight inherited fields one by one. A null DTO produces an
 * empty instance rather than null.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models;

[XmlType(Namespace = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe")]
public class ANSCResponseInfo : ResponseInfo
{
	[XmlElement(Order = 0)]
	public string? idAnsc { get; set; }
	[XmlElement(Order = 1)]
	public string? idEvento { get; set; }
	[XmlElement(Order = 2)]
	public string? idComunale { get; set; }


	/// <summary>
	/// Inherited members are listed explicitly because the DTO is built with an object initializer.
	/// A field added to ResponseInfo is not carried over until it is added here and in the opposite
	/// operator.
	/// </summary>
	public static implicit operator ANSCResponseInfoDTO?(ANSCResponseInfo? d)
	{
		return d == null
			? null
			: new ANSCResponseInfoDTO
			{
				idAnsc = d.idAnsc,
				idEvento = d.idEvento,
				idComunale = d.idComunale,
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

	public static implicit operator ANSCResponseInfo?(ANSCResponseInfoDTO? d)
	{
		return d == null
			? new ANSCResponseInfo()
			: new ANSCResponseInfo
			{

				idAnsc = d.idAnsc,
				idEvento = d.idEvento,
				idComunale = d.idComunale,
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
