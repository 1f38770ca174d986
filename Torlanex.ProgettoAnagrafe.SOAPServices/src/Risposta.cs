/*
 * Models a service reply for XML serialization and converts it to and from N.RispostaDTO with a
 * pair of implicit operators. Scalars, strings and arrays are assigned straight across, so byte[]
 * and string[] values end up shared by both objects rather than duplicated. Each list is rebuilt
 * element by element through its item type's own conversion, and a null list becomes an empty one
 * in both directions. datiAnnullo goes through an explicit cast to the matching type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using N = Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices;

[XmlType( Namespace = "http://tempuri.org/" )]
public class Risposta
{
	/// <summary>
	/// Order fixes the element sequence in the serialized XML; XmlSerializer rejects a type where
	/// some serialized members have an Order and others do not, so a new property needs the next
	/// number.
	/// </summary>
	[XmlElement( Order = 0 )]
	public TipoEsito Esito { get; set; }

	[XmlElement( Order = 1 )]
	public string IdOperazioneANPR { get; set; }

	/// <summary>
	/// XmlArray writes the list inside a wrapper element; because both converters replace null with
	/// an empty list, a converted instance writes an empty wrapper instead of omitting it.
	/// </summary>
	[XmlArray( Order = 2 )]
	public List<DettaglioRisposta> Dettagli { get; set; }

	[XmlArray( Order = 3 )]
	public List<IdSoggetti> IdSoggetti { get; set; }

	[XmlElement( Order = 4 )]
	public int idFamigliaConvivenzaANPR { get; set; }

	[XmlElement( DataType = "base64Binary", Order = 5 )]
	public byte[] CertificatoRichiesto { get; set; }

	[XmlElement( Order = 6 )]
	public DatiAnnullo datiAnnullo { get; set; }

	[XmlElement( Order = 7 )]
	public string testoMessaggio { get; set; }

	/// <summary>
	/// Typed as object and passed by reference in both directions with no conversion.
	/// </summary>
	[XmlElement( Order = 8 )]
	public object RiferimentiRisposta { get; set; }

	/// <summary>
	/// A DateTime with no Specified companion, so its default value is still written when nothing
	/// sets it.
	/// </summary>
	[XmlElement( Order = 9 )]
	public DateTime DataDecorrenza { get; set; }

	[XmlArray( Order = 10 )]
	public List<tipoNotificaCambioResidenza> NotificheN010 { get; set; }

	[XmlArray( Order = 11 )]
	public List<tipoNotificaCambioResidenza1> NotificheN015 { get; set; }

	[XmlElement( Order = 12 )]
	public DateTime DataDisponibilitaNotifica { get; set; }

	[XmlArray( Order = 13 )]
	public string[] CodiceRichiesta { get; set; }

	[XmlArray( Order = 14 )]
	public string[] IdStatoRich { get; set; }

	[XmlElement( Order = 15 )]
	public string RichiestaXML { get; set; }

	[XmlElement( Order = 16 )]
	public string RispostaXML { get; set; }

	public static implicit operator N.RispostaDTO( Risposta d )
	{
		if( d is null )
		{
			return null;
		}

		return new N.RispostaDTO()
		{
			Esito = d.Esito,
			IdOperazioneANPR = d.IdOperazioneANPR,
			Dettagli = d.Dettagli?.Select( x => ( N.DettaglioRispostaDTO )x ).ToList() ?? [],
			IdSoggetti = d.IdSoggetti?.Select( x => ( N.IdSoggettiDTO )x ).ToList() ?? [],
			idFamigliaConvivenzaANPR = d.idFamigliaConvivenzaANPR,
			CertificatoRichiesto = d.CertificatoRichiesto,
			datiAnnullo = ( N.DatiAnnulloDTO )d.datiAnnullo,
			testoMessaggio = d.testoMessaggio,
			RiferimentiRisposta = d.RiferimentiRisposta,
			DataDecorrenza = d.DataDecorrenza,
			NotificheN010 = d.NotificheN010?.Select( x => ( N.tipoNotificaCambioResidenzaDTO )x ).ToList() ?? [],
			NotificheN015 = d.NotificheN015?.Select( x => ( N.tipoNotificaCambioResidenza1DTO )x ).ToList() ?? [],
			DataDisponibilitaNotifica = d.DataDisponibilitaNotifica,
			CodiceRichiesta = d.CodiceRichiesta,
			IdStatoRich = d.IdStatoRich,
			RichiestaXML = d.RichiestaXML,
			RispostaXML = d.RispostaXML
		};
	}

	/// <summary>
	/// A null DTO produces a new Risposta with every field at its default instead of null, so
	/// converting it back yields a non-null DTO with empty lists.
	/// </summary>
	public static implicit operator Risposta( N.RispostaDTO d )
	{
		if( d is null )
		{
			return new();
		}

		return new Risposta()
		{
			Esito = d.Esito,
			IdOperazioneANPR = d.IdOperazioneANPR,
			Dettagli = d.Dettagli?.Select( x => ( DettaglioRisposta )x ).ToList() ?? [],
			IdSoggetti = d.IdSoggetti?.Select( x => ( IdSoggetti )x ).ToList() ?? [],
			idFamigliaConvivenzaANPR = d.idFamigliaConvivenzaANPR,
			CertificatoRichiesto = d.CertificatoRichiesto,
			datiAnnullo = ( DatiAnnullo )d.datiAnnullo,
			testoMessaggio = d.testoMessaggio,
			RiferimentiRisposta = d.RiferimentiRisposta,
			DataDecorrenza = d.DataDecorrenza,
			NotificheN010 = d.NotificheN010?.Select( x => ( tipoNotificaCambioResidenza )x ).ToList() ?? [],
			NotificheN015 = d.NotificheN015?.Select( x => ( tipoNotificaCambioResidenza1 )x ).ToList() ?? [],
			DataDisponibilitaNotifica = d.DataDisponibilitaNotifica,
			CodiceRichiesta = d.CodiceRichiesta,
			IdStatoRich = d.IdStatoRich,
			RichiestaXML = d.RichiestaXML,
			RispostaXML = d.RispostaXML
		};
	}
}
