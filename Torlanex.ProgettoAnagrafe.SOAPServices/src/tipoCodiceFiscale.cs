/*
 * Describes codFiscale, validitaCF and a validity date as elements of the tipoDato namespace, with
 * private backing fields behind plain properties, and copies all four values to and from
 * N.tipoCodiceFiscaleDTO through implicit operators.
 */
using System;
using System.Xml.Serialization;

using N = Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices;

[System.Xml.Serialization.XmlTypeAttribute( Namespace = "http://sogei.it/ANPR/tipoDato" )]
public class tipoCodiceFiscale
{
	private string codFiscaleField;

	private string validitaCFField;

	private System.DateTime dataAttribuzioneValiditaField;

	/// <summary>
	/// Backs dataAttribuzioneValiditaSpecified; it is false by default, which keeps the date out of
	/// the XML until set.
	/// </summary>
	private bool dataAttribuzioneValiditaFieldSpecified;

	/// <summary>
	/// Unqualified form writes the child elements without a namespace, while the type itself stays
	/// in the namespace declared above.
	/// </summary>
	[System.Xml.Serialization.XmlElementAttribute( Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0 )]
	public string codFiscale
	{
		get
		{
			return this.codFiscaleField;
		}
		set
		{
			this.codFiscaleField = value;
		}
	}

	[System.Xml.Serialization.XmlElementAttribute( Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1 )]
	public string validitaCF
	{
		get
		{
			return this.validitaCFField;
		}
		set
		{
			this.validitaCFField = value;
		}
	}

	/// <summary>
	/// DataType date makes XmlSerializer write only the calendar date, dropping the time of day.
	/// </summary>
	[System.Xml.Serialization.XmlElementAttribute( Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 2 )]
	public System.DateTime dataAttribuzioneValidita
	{
		get
		{
			return this.dataAttribuzioneValiditaField;
		}
		set
		{
			this.dataAttribuzioneValiditaField = value;
		}
	}

	/// <summary>
	/// XmlSerializer treats a bool member named after another member plus "Specified" as that
	/// member's presence flag, so dataAttribuzioneValidita is written only when this is true;
	/// XmlIgnore keeps the flag itself out of the XML.
	/// </summary>
	[System.Xml.Serialization.XmlIgnoreAttribute()]
	public bool dataAttribuzioneValiditaSpecified
	{
		get
		{
			return this.dataAttribuzioneValiditaFieldSpecified;
		}
		set
		{
			this.dataAttribuzioneValiditaFieldSpecified = value;
		}
	}

	public static implicit operator N.tipoCodiceFiscaleDTO( tipoCodiceFiscale d )
	{
		if( d is null )
		{
			return null;
		}

		return new N.tipoCodiceFiscaleDTO()
		{
			codFiscale = d.codFiscale,
			validitaCF = d.validitaCF,
			dataAttribuzioneValidita = d.dataAttribuzioneValidita,
			dataAttribuzioneValiditaSpecified = d.dataAttribuzioneValiditaSpecified
		};
	}

	/// <summary>
	/// Null input gives an instance whose Specified flag is false, so its date is omitted on
	/// serialization.
	/// </summary>
	public static implicit operator tipoCodiceFiscale( N.tipoCodiceFiscaleDTO d )
	{
		if( d is null )
		{
			return new();
		}

		return new tipoCodiceFiscale()
		{
			codFiscale = d.codFiscale,
			validitaCF = d.validitaCF,
			dataAttribuzioneValidita = d.dataAttribuzioneValidita,
			dataAttribuzioneValiditaSpecified = d.dataAttribuzioneValiditaSpecified
		};
	}
}
