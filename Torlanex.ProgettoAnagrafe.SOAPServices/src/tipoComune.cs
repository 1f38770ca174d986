/*
 * Represents a comune by nomeComune, codiceIstat, siglaProvincia and descrizioneLocalita as XML
 * elements in the tipoDato namespace, and converts all four strings to and from N.tipoComuneDTO
 * through implicit operators.
 */
using System.Xml.Serialization;

using N = Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices;

[System.Xml.Serialization.XmlTypeAttribute( Namespace = "http://sogei.it/ANPR/tipoDato" )]
public class tipoComune
{
	/// <summary>
	/// Each backing field is read and written only through its property; the properties carry the
	/// XML attributes.
	/// </summary>
	private string nomeComuneField;

	private string codiceIstatField;

	private string siglaProvinciaField;

	private string descrizioneLocalitaField;

	/// <summary>
	/// Order sets the child-element sequence from 0 to 3; unqualified form leaves those children
	/// without a namespace.
	/// </summary>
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
	public string siglaProvincia
	{
		get
		{
			return this.siglaProvinciaField;
		}
		set
		{
			this.siglaProvinciaField = value;
		}
	}

	[System.Xml.Serialization.XmlElementAttribute( Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3 )]
	public string descrizioneLocalita
	{
		get
		{
			return this.descrizioneLocalitaField;
		}
		set
		{
			this.descrizioneLocalitaField = value;
		}
	}

	/// <summary>
	/// Returns null for null input; the reverse operator returns an empty tipoComune instead, so a
	/// null DTO turned into tipoComune and back becomes a non-null DTO with four null strings.
	/// </summary>
	public static implicit operator N.tipoComuneDTO( tipoComune d )
	{
		if( d is null )
		{
			return null;
		}

		return new N.tipoComuneDTO()
		{
			nomeComune = d.nomeComune,
			codiceIstat = d.codiceIstat,
			siglaProvincia = d.siglaProvincia,
			descrizioneLocalita = d.descrizioneLocalita
		};
	}

	public static implicit operator tipoComune( N.tipoComuneDTO d )
	{
		if( d is null )
		{
			return new();
		}

		return new tipoComune()
		{
			nomeComune = d.nomeComune,
			codiceIstat = d.codiceIstat,
			siglaProvincia = d.siglaProvincia,
			descrizioneLocalita = d.descrizioneLocalita
		};
	}
}
