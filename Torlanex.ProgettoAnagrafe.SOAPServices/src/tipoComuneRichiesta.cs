/*
 * Follows the same pattern as tipoComune but with three elements, using siglaProvinciaIstat in
 * place of siglaProvincia and no descrizioneLocalita, and converts them to and from
 * N.tipoComuneRichiestaDTO.
 */
using System.Xml.Serialization;

using N = Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices;

[System.Xml.Serialization.XmlTypeAttribute( Namespace = "http://sogei.it/ANPR/tipoDato" )]
public class tipoComuneRichiesta
{
	private string nomeComuneField;

	private string codiceIstatField;

	/// <summary>
	/// Its element name differs from tipoComune's siglaProvincia, so the XML of the two types is
	/// not interchangeable.
	/// </summary>
	private string siglaProvinciaIstatField;

	[System.Xml.Serialization.XmlElementAttribute( Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0 )]
	public string nomeComune
	{
		get
		{
			return this.nomeComuneField;
		}
		set
		{
			this.nomeComuneField = value;
		}
	}

	[System.Xml.Serialization.XmlElementAttribute( Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1 )]
	public string codiceIstat
	{
		get
		{
			return this.codiceIstatField;
		}
		set
		{
			this.codiceIstatField = value;
		}
	}

	[System.Xml.Serialization.XmlElementAttribute( Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2 )]
	public string siglaProvinciaIstat
	{
		get
		{
			return this.siglaProvinciaIstatField;
		}
		set
		{
			this.siglaProvinciaIstatField = value;
		}
	}

	/// <summary>
	/// Null maps to null here; the three strings are copied unchanged, with no trimming or checks.
	/// </summary>
	public static implicit operator N.tipoComuneRichiestaDTO( tipoComuneRichiesta d )
	{
		if( d is null )
		{
			return null;
		}

		return new N.tipoComuneRichiestaDTO()
		{
			nomeComune = d.nomeComune,
			codiceIstat = d.codiceIstat,
			siglaProvinciaIstat = d.siglaProvinciaIstat
		};
	}

	/// <summary>
	/// A null DTO becomes an instance with all three strings null rather than null itself.
	/// </summary>
	public static implicit operator tipoComuneRichiesta( N.tipoComuneRichiestaDTO d )
	{
		if( d is null )
		{
			return new();
		}

		return new tipoComuneRichiesta()
		{
			nomeComune = d.nomeComune,
			codiceIstat = d.codiceIstat,
			siglaProvinciaIstat = d.siglaProvinciaIstat
		};
	}
}
