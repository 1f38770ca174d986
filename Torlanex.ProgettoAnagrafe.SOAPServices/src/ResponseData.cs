/*
 * Carries a DataSet and three integer identifiers across the SOAP boundary and converts them to
 * and from N.ResponseDataDTO. The integers are copied unchanged, while the DataSet and the DTO's
 * NucleiConosciuti are translated in each direction by SOAPMapper.Map with the key "Dati".
 */
using System.Data;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;

using N = Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices;

[XmlType( Namespace = "http://tempuri.org/" )]
public class ResponseData
{
	[XmlElement( Order = 0 )]
	public DataSet NucleiConosciuti { get; set; }

	[XmlElement( Order = 1 )]
	public int IDNucleoOriginale { get; set; }

	[XmlElement( Order = 2 )]
	public int IDNucleoEsistente { get; set; }

	[XmlElement( Order = 3 )]
	public int Tipo { get; set; }

	/// <summary>
	/// A null source yields null here, unlike the reverse operator, which returns an empty
	/// instance.
	/// </summary>
	public static implicit operator N.ResponseDataDTO( ResponseData d )
	{
		if( d is null )
		{
			return null;
		}

		return new N.ResponseDataDTO()
		{
			NucleiConosciuti = SOAPMapper.Map<N.NucleiConosciutiDTO>( d.NucleiConosciuti, "Dati" ),
			IDNucleoOriginale = d.IDNucleoOriginale,
			IDNucleoEsistente = d.IDNucleoEsistente,
			Tipo = d.Tipo
		};
	}

	public static implicit operator ResponseData( N.ResponseDataDTO d )
	{
		if( d is null )
		{
			return new();
		}

		// A null NucleiConosciuti on the DTO becomes an empty collection before mapping, and only
		// this direction passes the two extra boolean arguments.
		return new ResponseData()
		{
			NucleiConosciuti = SOAPMapper.Map<N.NucleiConosciutiDTO>( d.NucleiConosciuti ?? [], "Dati", true, false ),
			IDNucleoOriginale = d.IDNucleoOriginale,
			IDNucleoEsistente = d.IDNucleoEsistente,
			Tipo = d.Tipo
		};
	}
}
