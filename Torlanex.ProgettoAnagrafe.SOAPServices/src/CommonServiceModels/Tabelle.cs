/*
 * Defines the SOAP shapes of reference tables (address definitions, municipalities, continents,
 * hamlets, provinces, quartieri, regions and foreign states), each paired with implicit operators
 * to and from its DTO. Most operators follow one pattern: a null SOAP object becomes a null DTO,
 * and a null DTO becomes a new empty SOAP object. Values the SOAP side cannot leave null are
 * filled with empty strings, zero or sentinel dates, which the forward direction turns back into
 * null. Nested members, such as a municipality's province and state or a state's continent, are
 * assigned across the SOAP and DTO types.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using System.Xml.Serialization;
using ProgettoAnagrafe.SOAPService.ServicesModels;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Frazioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Quartieri;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

/// <summary>
/// Holds a residence address. Both operators copy every field as is, and the null-forgiving marks
/// only silence warnings, so null strings pass through unchanged.
/// </summary>
[XmlType(Namespace = Constants.NamespaceWebService)]
public class AreaCircolazioneDefinizione
{
	[XmlElement(Order = 0)]
	public AreaCircolazione AreaCircolazione { get; set; } = null!;

	[XmlElement(Order = 1)]
	public int Civico { get; set; }

	[XmlElement(Order = 2)]
	public string Barrato { get; set; } = null!;

	[XmlElement(Order = 3)]
	public string Scala { get; set; } = null!;

	[XmlElement(Order = 4)]
	public string Piano { get; set; } = null!;

	[XmlElement(Order = 5)]
	public string CivicoInterno { get; set; } = null!;

	[XmlElement(Order = 6)]
	public TipologiaResidenza Tipologia { get; set; }

	[XmlElement(Order = 7)]
	public string ResidenzaDescrizione { get; set; } = null!;

	[XmlElement(Order = 8)]
	public DateTime DataDecorrenza { get; set; }

	public static implicit operator AreaCircolazioneDefinizioneDTO(AreaCircolazioneDefinizione d)
	{
		if (d == null)
			return null!;

		return new AreaCircolazioneDefinizioneDTO()
		{
			AreaCircolazione = d.AreaCircolazione!,
			Civico = d.Civico,
			Barrato = d.Barrato!,
			Scala = d.Scala!,
			Piano = d.Piano!,
			CivicoInterno = d.CivicoInterno!,
			Tipologia = d.Tipologia,
			ResidenzaDescrizione = d.ResidenzaDescrizione!,
			DataDecorrenza = d.DataDecorrenza,
		};
	}

	/// <summary>
	/// A null DTO gives an instance with null strings and a DataDecorrenza equal to DateTime's
	/// default, 0001-01-01.
	/// </summary>
	public static implicit operator AreaCircolazioneDefinizione(AreaCircolazioneDefinizioneDTO d)
	{
		if (d is null)
			return new AreaCircolazioneDefinizione();

		return new AreaCircolazioneDefinizione()
		{
			AreaCircolazione = d.AreaCircolazione!,
			Civico = d.Civico,
			Barrato = d.Barrato!,
			Scala = d.Scala!,
			Piano = d.Piano!,
			CivicoInterno = d.CivicoInterno!,
			Tipologia = d.Tipologia,
			ResidenzaDescrizione = d.ResidenzaDescrizione!,
			DataDecorrenza = d.DataDecorrenza,
		};
	}

}

/// <summary>
/// Municipality record in which Tribunale and ComuneAttuale point to other municipalities, so one
/// Comune can nest further Comune elements when serialized.
/// </summary>
[XmlType(Namespace = Constants.NamespaceWebService)]
public class Comune : IData
{
	[XmlElement(Order = 0)]
	public int Codice { get; set; }

	[XmlElement(Order = 1)]
	public TipoComune Tipo { get; set; }

	[XmlElement(Order = 2)]
	public string Descrizione { get; set; } = null!;

	[XmlElement(Order = 3)]
	public string CAP { get; set; } = null!;

	[XmlElement(Order = 4)]
	public Provincia Provincia { get; set; } = null!;

	[XmlElement(Order = 5)]
	public Stato Stato { get; set; } = null!;

	[XmlElement(Order = 6)]
	public Comune Tribunale { get; set; } = null!;

	[XmlElement(Order = 7)]
	public string Catasto { get; set; } = null!;

	[XmlElement(Order = 8)]
	public string ISTAT { get; set; } = null!;

	[XmlElement(Order = 9)]
	public bool Estinto { get; set; }

	[XmlElement(Order = 10)]
	public Comune ComuneAttuale { get; set; } = null!;

	[XmlElement(Order = 11)]
	public DateTime DataInizio { get; set; }

	[XmlElement(Order = 12)]
	public DateTime DataFine { get; set; }

	[XmlElement(Order = 13)]
	public int IdANPR { get; set; }

	public static implicit operator ComuniDTO(Comune d)
	{
		if (d == null)
			return null!;

		// Year 1799 and year 9999 are the sentinels for a missing start and end date. Any start
		// date in 1799, not only 31 December, becomes null in the DTO, and so does any end date in
		// 9999.
		return new ComuniDTO()
		{
			Codice = d.Codice,
			Tipo = d.Tipo,
			Descrizione = d.Descrizione,
			CAP = d.CAP,
			Provincia = d.Provincia,
			Stato = d.Stato,
			ComuneAttuale = d.ComuneAttuale,
			Tribunale = d.Tribunale,
			Catasto = d.Catasto,
			DataInizio = d.DataInizio.Year == 1799 ? null : d.DataInizio,
			DataFine = d.DataFine.Year == 9999 ? null : d.DataFine,
			Istat = d.ISTAT,
			Estinto = d.Estinto,
			IdANPR = d.IdANPR
		};
	}
	public static implicit operator Comune(ComuniDTO d)
	{
		if (d is null)
			return new Comune();

		// Missing dates get the sentinels 1799-12-31 and 9999-12-31, so a DTO with no DataFine
		// round-trips back to null. Missing Provincia and Stato become empty DTOs before
		// conversion, so the resulting Comune carries non-null Provincia and Stato.
		return new Comune()
		{
			Codice = d.Codice,
			Tipo = d.Tipo,
			Descrizione = d.Descrizione ?? "",
			CAP = d.CAP ?? "",
			Provincia = d.Provincia ?? new ProvinceDTO(),
			Stato = d.Stato ?? new StatoDTO(),
			ComuneAttuale = d.ComuneAttuale!,
			Tribunale = d.Tribunale!,
			Catasto = d.Catasto ?? "",
			ISTAT = d.Istat ?? "",
			DataInizio = d.DataInizio ?? new DateTime(1799, 12, 31),
			DataFine = d.DataFine ?? new DateTime(9999, 12, 31),
			Estinto = d.Estinto,
			IdANPR = d.IdANPR
		};
	}
}

/// <summary>
/// Continent of a Stato. The operators copy both strings unchanged, and a null DTO yields an
/// instance whose strings are null.
/// </summary>
public class Continente : IData
{
	[XmlElement(Order = 0)]
	public string Codice { get; set; } = null!;

	[XmlElement(Order = 1)]
	public string Descrizione { get; set; } = null!;

	public static implicit operator ContinenteDTO(Continente d)
	{
		if (d == null)
			return null!;

		return new ContinenteDTO()
		{
			Codice = d.Codice,
			Descrizione = d.Descrizione,
		};
	}
	public static implicit operator Continente(ContinenteDTO d)
	{
		if (d is null)
			return new Continente();

		return new Continente()
		{
			Codice = d.Codice!,
			Descrizione = d.Descrizione!,
		};
	}

}

[XmlType(Namespace = Constants.NamespaceWebService)]
public class Frazione : IData
{
	[XmlElement(Order = 0)]
	public short Codice { get; set; }

	[XmlElement(Order = 1)]
	public string Descrizione { get; set; } = null!;

	[XmlElement(Order = 2)]
	public bool NonEsposta { get; set; }

	[XmlElement(Order = 3)]
	public bool EspostaSoloSchedaCittadino { get; set; }

	public static implicit operator FrazioneDTO(Frazione d)
	{
		// A Codice of 0 means no hamlet and yields a null DTO. Because the reverse operator maps a
		// null Codice to 0, a DTO with no code comes back as null.
		if (d == null || d.Codice == 0)
			return null!;

		return new FrazioneDTO()
		{
			Codice = d.Codice,
			Descrizione = d.Descrizione,
			NonEsposta = d.NonEsposta,
			EspostaSoloSchedaCittadino = d.EspostaSoloSchedaCittadino,
		};
	}
	public static implicit operator Frazione(FrazioneDTO d)
	{
		if (d is null)
			return new Frazione();

		return new Frazione()
		{
			Codice = d.Codice ?? 0,
			Descrizione = d.Descrizione ?? "",
			NonEsposta = d.NonEsposta,
			EspostaSoloSchedaCittadino = d.EspostaSoloSchedaCittadino,
		};
	}
}

[XmlType(Namespace = Constants.NamespaceWebService)]
public class Provincia : IData
{
	[XmlElement(Order = 0)]
	public string Sigla { get; set; } = null!;

	[XmlElement(Order = 1)]
	public string Descrizione { get; set; } = null!;

	[XmlElement(Order = 2)]
	public string CodiceProvincia { get; set; } = null!;

	[XmlElement(Order = 3)]
	public Regione Regione { get; set; } = null!;

	[XmlElement(Order = 4)]
	public TipoLista ElettoraleListaAggiuntaUsa { get; set; }

	[XmlElement(Order = 5)]
	public int ElettoraleListaAggiuntaDurata { get; set; }

	[XmlElement(Order = 6)]
	public int IdANPR { get; set; }

	public static implicit operator ProvinceDTO(Provincia d)
	{
		if (d == null)
			return null!;

		// Only a positive ElettoraleListaAggiuntaDurata survives; 0 or a negative value becomes
		// null, and the reverse turns null into 0. For example, a duration of -3 goes out as -3
		// and returns as null.
		var res = new ProvinceDTO()
		{
			Sigla = d.Sigla,
			CodiceProvincia = d.CodiceProvincia,
			Descrizione = d.Descrizione,
			Regione = d.Regione!,
			ElettoraleListaAggiuntaUsa = d.ElettoraleListaAggiuntaUsa,
			ElettoraleListaAggiuntaDurata = d.ElettoraleListaAggiuntaDurata > 0 ? d.ElettoraleListaAggiuntaDurata : (int?)null,
		};
		res.IdANPR = d.IdANPR;
		return res;
	}
	/// <summary>
	/// Sigla, Descrizione and CodiceProvincia are copied without empty-string defaults, unlike most
	/// strings in this file, so null values stay null on the SOAP side.
	/// </summary>
	public static implicit operator Provincia(ProvinceDTO d)
	{
		if (d is null)
			return new Provincia();

		return new Provincia()
		{
			Sigla = d.Sigla,
			CodiceProvincia = d.CodiceProvincia,
			Descrizione = d.Descrizione,
			Regione = d.Regione!,
			ElettoraleListaAggiuntaUsa = d.ElettoraleListaAggiuntaUsa,
			ElettoraleListaAggiuntaDurata = d.ElettoraleListaAggiuntaDurata ?? 0,
			IdANPR = d.IdANPR
		};
	}
}

public class Quartiere : IData
{
	[XmlElement(Order = 0)]
	public string Codice { get; set; } = null!;

	[XmlElement(Order = 1)]
	public string Descrizione { get; set; } = null!;

	public static implicit operator QuartiereDTO(Quartiere d)
	{
		if (d == null)
			return null!;

		// Empty strings become null here and null becomes empty in the reverse, so an empty Codice
		// and a null Codice are interchangeable across the boundary.
		return new QuartiereDTO()
		{
			Codice = d.Codice == "" ? null : d.Codice,
			Descrizione = d.Descrizione == "" ? null : d.Descrizione,
		};
	}
	public static implicit operator Quartiere(QuartiereDTO d)
	{
		if (d is null)
			return new Quartiere();

		return new Quartiere()
		{
			Codice = d.Codice ?? "",
			Descrizione = d.Descrizione ?? "",
		};
	}
}

/// <summary>
/// Region code and name, copied unchanged in both directions.
/// </summary>
public class Regione : IData
{
	[XmlElement(Order = 0)]
	public short Codice { get; set; }

	[XmlElement(Order = 1)]
	public string Descrizione { get; set; } = null!;

	public static implicit operator RegioniDTO(Regione d)
	{
		if (d == null)
			return null!;

		return new RegioniDTO()
		{
			Codice = d.Codice,
			Descrizione = d.Descrizione,
		};
	}
	public static implicit operator Regione(RegioniDTO d)
	{
		if (d is null)
			return new Regione();

		return new Regione()
		{
			Codice = d.Codice,
			Descrizione = d.Descrizione,
		};
	}
}

public class Stato : IData
{
	[XmlElement(Order = 0)]
	public TipoLinguaReport LinguaReport { get; set; }

	[XmlElement(Order = 1)]
	public string Codice { get; set; } = null!;

	[XmlElement(Order = 2)]
	public string Denominazione { get; set; } = null!;

	[XmlElement(Order = 3)]
	public string Cittadinanza_Generica { get; set; } = null!;

	[XmlElement(Order = 4)]
	public string Cittadinanza_Maschile { get; set; } = null!;

	[XmlElement(Order = 5)]
	public string Cittadinanza_Femminile { get; set; } = null!;

	[XmlElement(Order = 6)]
	public Continente Continente { get; set; } = null!;

	[XmlElement(Order = 7)]
	public string CodiceMinisteroInterno { get; set; } = null!;

	[XmlElement(Order = 8)]
	public string CodiceISTAT_APR4 { get; set; } = null!;

	[XmlElement(Order = 9)]
	public int TerritorioEstero { get; set; }

	[XmlElement(Order = 10)]
	public string CodiceCatastale { get; set; } = null!;

	[XmlElement(Order = 11)]
	public string CodiceMCTC { get; set; } = null!;

	[XmlElement(Order = 12)]
	public string CodiceISO3166 { get; set; } = null!;

	[XmlElement(Order = 13)]
	public bool AccordoVotoAIRE { get; set; }

	[XmlElement(Order = 14)]
	public string CircoscrizioneElettoraleAIRE { get; set; } = null!;

	[XmlElement(Order = 15)]
	public string CodiceCNT { get; set; } = null!;

	[XmlElement(Order = 16)]
	public int IdANPR { get; set; }

	public static implicit operator StatoDTO(Stato d)
	{
		// A Stato with a null or empty Codice converts to a null DTO. This includes the empty
		// Stato that the reverse operator builds from a null DTO.
		if (d == null || string.IsNullOrEmpty(d.Codice))
			return null!;

		// TerritorioEstero uses 0 for no value: only a positive number reaches the DTO, and the
		// reverse maps null to 0.
		var res = new StatoDTO()
		{
			Codice = d.Codice,
			AccordoVotoAIRE = d.AccordoVotoAIRE,
			Denominazione = d.Denominazione,
			IdANPR = d.IdANPR,
			TerritorioEstero = d.TerritorioEstero > 0 ? d.TerritorioEstero : null,
			LinguaReport = d.LinguaReport,
		};
		// Of the remaining strings, only CircoscrizioneElettoraleAIRE maps empty to null. The
		// others keep empty strings, so an empty Cittadinanza_Maschile set by the reverse default
		// stays empty in the DTO.
		res.CircoscrizioneElettoraleAIRE = d.CircoscrizioneElettoraleAIRE == "" ? null : d.CircoscrizioneElettoraleAIRE;
		res.Cittadinanza_Femminile = d.Cittadinanza_Femminile;
		res.Cittadinanza_Generica = d.Cittadinanza_Generica;
		res.Cittadinanza_Maschile = d.Cittadinanza_Maschile;
		res.Continente = d.Continente!;
		res.CodiceCatastale = d.CodiceCatastale;
		res.CodiceISO3166 = d.CodiceISO3166;
		res.CodiceISTAT_APR4 = d.CodiceISTAT_APR4;
		res.CodiceMCTC = d.CodiceMCTC;
		res.CodiceMinisteroInterno = d.CodiceMinisteroInterno;
		res.CodiceCNT = d.CodiceCNT;
		return res;
	}
	public static implicit operator Stato(StatoDTO d)
	{
		if (d is null)
			return new Stato();

		// Every string except Codice defaults to empty, so a DTO with a null Codice still yields a
		// Stato whose Codice is null and which converts back to a null DTO. A null Continente is
		// replaced by a new, empty Continente.
		return new Stato()
		{
			Codice = d.Codice,
			AccordoVotoAIRE = d.AccordoVotoAIRE,
			TerritorioEstero = d.TerritorioEstero ?? 0,
			Denominazione = d.Denominazione ?? "",
			IdANPR = d.IdANPR,
			CircoscrizioneElettoraleAIRE = d.CircoscrizioneElettoraleAIRE ?? "",
			Cittadinanza_Femminile = d.Cittadinanza_Femminile ?? "",
			Cittadinanza_Generica = d.Cittadinanza_Generica ?? "",
			Cittadinanza_Maschile = d.Cittadinanza_Maschile ?? "",
			Continente = d.Continente ?? new Continente(),
			CodiceCatastale = d.CodiceCatastale ?? "",
			CodiceISO3166 = d.CodiceISO3166 ?? "",
			CodiceISTAT_APR4 = d.CodiceISTAT_APR4 ?? "",
			CodiceMCTC = d.CodiceMCTC ?? "",
			CodiceMinisteroInterno = d.CodiceMinisteroInterno ?? "",
			CodiceCNT = d.CodiceCNT ?? "",
			LinguaReport = d.LinguaReport
		};
	}
}
