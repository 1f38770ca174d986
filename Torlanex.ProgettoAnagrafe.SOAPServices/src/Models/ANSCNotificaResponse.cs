/*
 * Converts the SOAP notification response between its XML form and two application DTOs,
 * ANSCNotificaResponseDTO and NotificaDTO, in both directions through implicit operators. Every
 * operator copies the same six values field by field, so a new property has to be added to all
 * four operators. Conversions toward a DTO turn null into null. Conversions back into this type
 * turn null into a new instance with default values.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Homepage;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models;

[XmlType(Namespace = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe")]
public class ANSCNotificaResponse
{
	/// <summary>
	/// The Order values fix the element sequence in the serialized XML. XmlSerializer rejects a
	/// type where only some members carry Order, so any new property needs one too.
	/// </summary>
	[XmlElement(Order = 0)]
	public string? ComposizioneCompleta { get; set; }
	[XmlElement(Order = 1)]
	public DateTime Dataformazione { get; set; }
	[XmlElement(Order = 2)]
	public string? Ora { get; set; }
	[XmlElement(Order = 3)]
	public string? Minuto { get; set; }
	[XmlElement(Order = 4)]
	public string? IdTipoEvento { get; set; }
	[XmlElement(Order = 5)]
	public string? Idtipocontenuto { get; set; }

	public static implicit operator ANSCNotificaResponseDTO?(ANSCNotificaResponse? d)
	{
		return d == null
			? null
			: new ANSCNotificaResponseDTO
			{
				ComposizioneCompleta = d.ComposizioneCompleta,
				Dataformazione = d.Dataformazione,
				Ora = d.Ora,
				Minuto = d.Minuto,
				IdTipoEvento = d.IdTipoEvento,
				Idtipocontenuto = d.Idtipocontenuto
			};
	}

	public static implicit operator ANSCNotificaResponse?(ANSCNotificaResponseDTO? d)
	{
		return d == null
			? new ANSCNotificaResponse()
			: new ANSCNotificaResponse
			{
				ComposizioneCompleta = d.ComposizioneCompleta,
				Dataformazione = d.Dataformazione,
				Ora = d.Ora,
				Minuto = d.Minuto,
				IdTipoEvento = d.IdTipoEvento,
				Idtipocontenuto = d.Idtipocontenuto
			};
	}

	/// <summary>
	/// Names differ only in casing from NotificaDTO: Dataformazione maps to DataFormazione and
	/// Idtipocontenuto maps to IdTipoContenuto.
	/// </summary>
	public static implicit operator NotificaDTO?(ANSCNotificaResponse? d)
	{
		return d == null
			? null
			: new NotificaDTO()
			{
				ComposizioneCompleta = d.ComposizioneCompleta,
				DataFormazione = d.Dataformazione,
				Ora = d.Ora,
				Minuto = d.Minuto,
				IdTipoEvento = d.IdTipoEvento,
				IdTipoContenuto = d.Idtipocontenuto
			};

	}

	public static implicit operator ANSCNotificaResponse?(NotificaDTO? d)
	{
		return d == null
			? new ANSCNotificaResponse()
			: new ANSCNotificaResponse()
			{
				ComposizioneCompleta = d.ComposizioneCompleta,
				Dataformazione = d.DataFormazione,
				Ora = d.Ora,
				Minuto = d.Minuto,
				IdTipoEvento = d.IdTipoEvento,
				Idtipocontenuto = d.IdTipoContenuto,
			};
	}
}
