/*
 * Holds codiceFiscale with its validity date and StatoValidazioneCF state for XML serialization,
 * copying all three to and from N.SoggettoCodiceFiscaleDTO.
 */
using System;
using System.Xml.Serialization;

using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using N = Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices;

[XmlType( Namespace = "http://tempuri.org/" )]
public class SoggettoCodiceFiscale
{
	[XmlElement( Order = 0 )]
	public string codiceFiscale { get; set; }

	/// <summary>
	/// With no DataType or Specified companion, unlike tipoCodiceFiscale, the full date and time is
	/// written even when it is DateTime's default.
	/// </summary>
	[XmlElement( Order = 1 )]
	public DateTime dataAttribuzioneValidita { get; set; }

	[XmlElement( Order = 2 )]
	public StatoValidazioneCF validazioneCF { get; set; }

	public static implicit operator N.SoggettoCodiceFiscaleDTO( SoggettoCodiceFiscale d )
	{
		if( d is null )
		{
			return null;
		}

		return new N.SoggettoCodiceFiscaleDTO()
		{
			codiceFiscale = d.codiceFiscale,
			dataAttribuzioneValidita = d.dataAttribuzioneValidita,
			validazioneCF= d.validazioneCF
		};
	}

	/// <summary>
	/// Null input gives an instance with default fields, not null.
	/// </summary>
	public static implicit operator SoggettoCodiceFiscale( N.SoggettoCodiceFiscaleDTO d )
	{
		if( d is null )
		{
			return new();
		}

		return new SoggettoCodiceFiscale()
		{
			codiceFiscale = d.codiceFiscale,
			dataAttribuzioneValidita = d.dataAttribuzioneValidita,
			validazioneCF = d.validazioneCF
		};
	}
}
