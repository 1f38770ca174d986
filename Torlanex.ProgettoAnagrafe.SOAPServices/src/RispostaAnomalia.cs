/*
 * Extends DettaglioRisposta with six error-description strings and converts them field by field to
 * and from N.RispostaAnomaliaDTO.
 */
using System.Xml.Serialization;

using N = Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices;

[XmlType( Namespace = "http://tempuri.org/" )]
public class RispostaAnomalia : DettaglioRisposta
{
	[XmlElement( Order = 0 )]
	public string codiceErroreAnomalia { get; set; }

	[XmlElement( Order = 1 )]
	public string tipoErroreAnomalia { get; set; }

	[XmlElement( Order = 2 )]
	public string testoErroreAnomalia { get; set; }

	[XmlElement( Order = 3 )]
	public string oggettoErroreAnomalia { get; set; }

	[XmlElement( Order = 4 )]
	public string campoErroreAnomalia { get; set; }

	[XmlElement( Order = 5 )]
	public string valoreErroreAnomalia { get; set; }

	/// <summary>
	/// Only the six fields declared here are copied; members inherited from DettaglioRisposta are
	/// not set by this operator. Conversion operators are chosen by the compiler from the static
	/// type, so a value held as DettaglioRisposta, as in Risposta.Dettagli, never reaches this
	/// operator.
	/// </summary>
	public static implicit operator N.RispostaAnomaliaDTO( RispostaAnomalia d )
	{
		if( d is null )
		{
			return null;
		}

		return new N.RispostaAnomaliaDTO()
		{
			codiceErroreAnomalia = d.codiceErroreAnomalia,
			tipoErroreAnomalia = d.tipoErroreAnomalia,
			testoErroreAnomalia = d.testoErroreAnomalia,
			oggettoErroreAnomalia = d.oggettoErroreAnomalia,
			campoErroreAnomalia = d.campoErroreAnomalia,
			valoreErroreAnomalia = d.valoreErroreAnomalia
		};
	}

	/// <summary>
	/// A null DTO gives an empty instance whose six strings are all null.
	/// </summary>
	public static implicit operator RispostaAnomalia( N.RispostaAnomaliaDTO d )
	{
		if( d is null )
		{
			return new();
		}

		return new RispostaAnomalia()
		{
			codiceErroreAnomalia = d.codiceErroreAnomalia,
			tipoErroreAnomalia = d.tipoErroreAnomalia,
			testoErroreAnomalia = d.testoErroreAnomalia,
			oggettoErroreAnomalia = d.oggettoErroreAnomalia,
			campoErroreAnomalia = d.campoErroreAnomalia,
			valoreErroreAnomalia = d.valoreErroreAnomalia
		};
	}
}
