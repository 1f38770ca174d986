/*
 * Extends DettaglioRisposta with a single DescrizioneEsito string and maps it to and from
 * N.RispostaOkDTO.
 */
using System.Xml.Serialization;

using N = Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices;

[XmlType( Namespace = "http://tempuri.org/" )]
public class RispostaOk : DettaglioRisposta
{
	[XmlElement( Order = 0 )]
	public string DescrizioneEsito { get; set; }

	/// <summary>
	/// Returns null for null input, while the reverse operator returns an empty RispostaOk.
	/// </summary>
	public static implicit operator N.RispostaOkDTO( RispostaOk d )
	{
		if( d is null )
		{
			return null;
		}

		return new N.RispostaOkDTO()
		{
			DescrizioneEsito = d.DescrizioneEsito
		};
	}

	public static implicit operator RispostaOk( N.RispostaOkDTO d )
	{
		if( d is null )
		{
			return new();
		}

		return new RispostaOk()
		{
			DescrizioneEsito = d.DescrizioneEsito
		};
	}
}
