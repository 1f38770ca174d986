/*
 * Defines the SOAP data contracts for the civil-status types below, each with conversions to and
 * from a DTO in the common StatoCivile models. Toward the DTO a null input gives null, while from
 * the DTO a null input gives a new default instance, so those conversions never return null. Five
 * of the seven types copy every field one to one. LuogoEvento and Ufficiale also turn empty
 * strings, zero IDs and out-of-range dates into null and back. The conversions from the DTO for
 * LuogoEvento, Ufficio and Ufficiale are explicit and need a cast, while all the others are
 * implicit.
 */
using Torlanex.ProgettoAnagrafe.Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using StatoCivileRegistroDTO = Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileRegistroDTO;

namespace ProgettoAnagrafe.SOAPService.ServicesModels;

/// <summary>
/// Same XML namespace as the other contracts, so requests must qualify these elements with it to
/// bind.
/// </summary>
[XmlType(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
public class StatoCivileRegistro: IData
{
    /// <summary>
    /// Element order runs 0 to 7 in declaration order, and XmlSerializer writes and expects the
    /// elements in that sequence.
    /// </summary>
    [XmlElement(Order =  0)] public TipoFoglio Foglio { get; set; }
    [XmlElement(Order =  1)] public string Codice { get; set; }
    [XmlElement(Order =  2)] public TipoRegistro Tipo { get; set; }
    [XmlElement(Order =  3)] public string Descrizione { get; set; }
    [XmlElement(Order =  4)] public string Parte { get; set; }
    [XmlElement(Order =  5)] public string Serie { get; set; }
    [XmlElement(Order =  6)] public bool ProduzioneDocumenti { get; set; }
    [XmlElement(Order =  7)] public bool Disattivo { get; set; }
    
    /// <summary>
    /// Copies all eight fields unchanged, including null or empty strings; only a null input is
    /// special and gives null.
    /// </summary>
    public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileRegistroDTO?(StatoCivileRegistro d) => d != null ? new()
    {
        Foglio                 = d.Foglio,
        Codice                 = d.Codice,
        Tipo                   = d.Tipo,
        Descrizione            = d.Descrizione,
        Parte                  = d.Parte,
        Serie                  = d.Serie,
        ProduzioneDocumenti    = d.ProduzioneDocumenti,
        Disattivo              = d.Disattivo
    } : null;
    
    /// <summary>
    /// A null DTO gives a new instance with null strings, false flags and default enum values
    /// instead of null.
    /// </summary>
    public static implicit operator StatoCivileRegistro(Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileRegistroDTO? d) => d != null ? new()
    {
        Foglio                 = d.Foglio,
        Codice                 = d.Codice,
        Tipo                   = d.Tipo,
        Descrizione            = d.Descrizione,
        Parte                  = d.Parte,
        Serie                  = d.Serie,
        ProduzioneDocumenti    = d.ProduzioneDocumenti,
        Disattivo              = d.Disattivo
    } : new();
}

[XmlType(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
public class CausaMorte: IData
{
    [XmlElement(Order =  0)] public string Codice { get; set; }
    [XmlElement(Order =  1)] public string Descrizione { get; set; }
    
    /// <summary>
    /// Targets CauseMorteDTO and copies both strings as they are, with no empty-to-null step.
    /// </summary>
    public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.CauseMorteDTO?(CausaMorte d) => d != null ? new()
    {
        Codice                 = d.Codice,
        Descrizione            = d.Descrizione
    } : null;
    
    /// <summary>
    /// A null DTO gives an instance whose Codice and Descrizione are null.
    /// </summary>
    public static implicit operator CausaMorte(Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.CauseMorteDTO? d) => d != null ? new()
    {
        Codice                 = d.Codice,
        Descrizione            = d.Descrizione
    } : new();
}

[XmlType(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
public class LuogoEvento: IData
{
    [XmlElement(Order =  0)] public int ID { get; set; }
    /// <summary>
    /// Descrizione, Articolo, Indirizzo and CAP are nullable here, and only Articolo gets an
    /// empty-string fallback when it comes back from the DTO.
    /// </summary>
    [XmlElement(Order =  1)] public string? Descrizione { get; set; }
    [XmlElement(Order =  2)] public string? Articolo { get; set; }
    [XmlElement(Order =  3)] public string? Indirizzo { get; set; }
    [XmlElement(Order =  4)] public string? CAP { get; set; }
    /// <summary>
    /// Zero or any negative value means none and turns into null on the DTO side.
    /// </summary>
    [XmlElement(Order =  5)] public int IDComune { get; set; }
    [XmlElement(Order =  6)] public bool UsaRedazioneAtto { get; set; }
    [XmlElement(Order =  7)] public bool UsaNascita { get; set; }
    [XmlElement(Order =  8)] public bool UsaMatrimonio { get; set; }
    [XmlElement(Order =  9)] public bool UsaMorte { get; set; }
    [XmlElement(Order = 10)] public bool UsaCittadinanza { get; set; }
    [XmlElement(Order = 11)] public bool UsaPubblicazioneMatrimonio { get; set; }
    
    /// <summary>
    /// An Articolo of "" becomes null. An IDComune of 0 or below becomes null, so -1 gives null and
    /// 42 gives 42. The DTO's Comune is set to null, so the DTO carries only the ID. All other
    /// fields are copied directly.
    /// </summary>
    public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.LuoghiEventoDTO?(LuogoEvento d) => d != null ? new()
    {
        ID                        = d.ID,
        Articolo                  = (d.Articolo != "" ? d.Articolo : null),
        CAP                       = d.CAP,
        IDComune                  = (d.IDComune > 0 ? d.IDComune : null),
        Comune                    = null,
        Indirizzo                 = d.Indirizzo,
        UsaCittadinanza           = d.UsaCittadinanza,
        UsaMatrimonio             = d.UsaMatrimonio,
        Descrizione               = d.Descrizione,
        UsaMorte                  = d.UsaMorte,
        UsaNascita                = d.UsaNascita,
        UsaPubblicazioneMatrimonio = d.UsaPubblicazioneMatrimonio,
        UsaRedazioneAtto          = d.UsaRedazioneAtto
    } : null;
    
    /// <summary>
    /// Explicit, so callers must write a cast. A null IDComune becomes 0 and a null Articolo
    /// becomes "", while CAP, Indirizzo and Descrizione stay null if null. The DTO's Comune is not
    /// read. Round trip: an Articolo of "" becomes null on the DTO and "" again here.
    /// </summary>
    public static explicit operator LuogoEvento(Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.LuoghiEventoDTO? d) => d != null ? new()
    {
        ID                        = d.ID,
        Articolo                  = d.Articolo ?? "",
        CAP                       = d.CAP,
        IDComune                  = d.IDComune ?? 0,
        Indirizzo                 = d.Indirizzo,
        UsaCittadinanza           = d.UsaCittadinanza,
        UsaMatrimonio             = d.UsaMatrimonio,
        Descrizione               = d.Descrizione,
        UsaMorte                  = d.UsaMorte,
        UsaNascita                = d.UsaNascita,
        UsaPubblicazioneMatrimonio = d.UsaPubblicazioneMatrimonio,
        UsaRedazioneAtto          = d.UsaRedazioneAtto
    } : new();
}

[XmlType(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
public class RitoMatrimonio: IData
{
    /// <summary>
    /// Culto, Tipologia and Celebrante are enums that both operators copy without mapping.
    /// </summary>
    [XmlElement(Order =  0)] public TipoCulto Culto { get; set; }
    [XmlElement(Order =  1)] public string Codice { get; set; }
    [XmlElement(Order =  2)] public string Descrizione { get; set; }
    [XmlElement(Order =  3)] public TipoRito Tipologia { get; set; }
    [XmlElement(Order =  4)] public TipoCelebrante Celebrante { get; set; }
    [XmlElement(Order =  5)] public bool LetturaArticoliCC { get; set; }
    
    /// <summary>
    /// Copies all six fields unchanged; only a null input is special and gives null.
    /// </summary>
    public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.RitiMatrimonioDTO?(RitoMatrimonio d) => d != null ? new()
    {
        Culto                   = d.Culto,
        Codice                  = d.Codice,
        Descrizione             = d.Descrizione,
        Tipologia               = d.Tipologia,
        Celebrante              = d.Celebrante,
        LetturaArticoliCC       = d.LetturaArticoliCC
    } : null;
    
    /// <summary>
    /// A null DTO gives a new instance with default enum values, null strings and LetturaArticoliCC
    /// false.
    /// </summary>
    public static implicit operator RitoMatrimonio(Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.RitiMatrimonioDTO? d) => d != null ? new()
    {
        Culto                   = d.Culto,
        Codice                  = d.Codice,
        Descrizione             = d.Descrizione,
        Tipologia               = d.Tipologia,
        Celebrante              = d.Celebrante,
        LetturaArticoliCC       = d.LetturaArticoliCC
    } : new();
}

[XmlType(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
public class TipoAllegato: IData
{
    [XmlElement(Order =  0)] public int ID { get; set; }
    [XmlElement(Order =  1)] public string Descrizione { get; set; }
    
    /// <summary>
    /// Copies ID and Descrizione unchanged, so an ID of 0 reaches the DTO as 0 rather than null.
    /// </summary>
    public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.TipoAllegatoDTO?(TipoAllegato d) => d != null ? new()
    {
        ID                      = d.ID,
        Descrizione             = d.Descrizione
    } : null;
    
    /// <summary>
    /// A null DTO gives an instance with ID 0 and a null Descrizione.
    /// </summary>
    public static implicit operator TipoAllegato(Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.TipoAllegatoDTO? d) => d != null ? new()
    {
        ID                      = d.ID,
        Descrizione             = d.Descrizione
    } : new();
}

[XmlType(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
public class Ufficio: IData
{
    [XmlElement(Order =  0)] public int ID { get; set; }
    [XmlElement(Order =  1)] public string Descrizione { get; set; }
    /// <summary>
    /// Nascita, Matrimonio, Morte and Cittadinanza are independent flags, and any combination is
    /// copied as it is.
    /// </summary>
    [XmlElement(Order =  2)] public bool Nascita { get; set; }
    [XmlElement(Order =  3)] public bool Matrimonio { get; set; }
    [XmlElement(Order =  4)] public bool Morte { get; set; }
    [XmlElement(Order =  5)] public bool Disattivo { get; set; }
    [XmlElement(Order =  6)] public bool Cittadinanza { get; set; }

    /// <summary>
    /// Copies all seven fields. The initializer lists them in a different order from the class,
    /// which does not change the result.
    /// </summary>
    public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.UfficiDTO?(Ufficio d) => d != null ? new()
    {
        ID                    = d.ID,
        Descrizione           = d.Descrizione,
        Cittadinanza          = d.Cittadinanza,
        Matrimonio            = d.Matrimonio,
        Nascita               = d.Nascita,
        Disattivo             = d.Disattivo,
        Morte                 = d.Morte
    } : null;

    /// <summary>
    /// Explicit, so callers must cast. A null DTO gives an instance with ID 0, a null Descrizione
    /// and all flags false.
    /// </summary>
    public static explicit operator Ufficio(Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.UfficiDTO? d) => d != null ? new()
    {
        ID                    = d.ID,
        Descrizione           = d.Descrizione,
        Cittadinanza          = d.Cittadinanza,
        Matrimonio            = d.Matrimonio,
        Nascita               = d.Nascita,
        Disattivo             = d.Disattivo,
        Morte                 = d.Morte
    } : new();
}

[XmlType(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
public class Ufficiale: IData
{
    [XmlElement(Order =  0)] public int ID { get; set; }
    [XmlElement(Order =  1)] public string Cognome { get; set; }
    [XmlElement(Order =  2)] public string Nome { get; set; }
    /// <summary>
    /// Titolo, Delega and CodiceFiscale are nullable, and of these only CodiceFiscale is normalised
    /// between "" and null by the operators.
    /// </summary>
    [XmlElement(Order =  3)] public string? Titolo { get; set; }
    [XmlElement(Order =  4)] public string? Delega { get; set; }
    [XmlElement(Order =  5)] public bool Disattivo { get; set; }
    /// <summary>
    /// Zero means no value here and becomes null in the DTO.
    /// </summary>
    [XmlElement(Order =  6)] public int IdANSC { get; set; }
    [XmlElement(Order =  7)] public TipoSesso Sesso { get; set; }
    [XmlElement(Order =  8)] public string? CodiceFiscale { get; set; }
    /// <summary>
    /// Only years after 1799 count as a birth date when converting to the DTO.
    /// </summary>
    [XmlElement(Order =  9)] public DateTime NascitaData { get; set; }

    /// <summary>
    /// A CodiceFiscale of "" becomes null, and null stays null. An IdANSC of 0 becomes null.
    /// NascitaData is kept only when its year is above 1799, so 1 January 1800 passes, while 31
    /// December 1799 and DateTime.MinValue both become null. Delega and Titolo pass through, empty
    /// or not.
    /// </summary>
    public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.UfficialeDTO?(Ufficiale d) => d != null ? new()
    {
        CodiceFiscale         = d.CodiceFiscale != "" ? d.CodiceFiscale : null,
        Cognome               = d.Cognome,
        Nome                  = d.Nome,
        Delega                = d.Delega,
        Disattivo             = d.Disattivo,
        IdANSC                = (d.IdANSC != 0 ? d.IdANSC : null),
        ID                    = d.ID,
        NascitaData           = (d.NascitaData.Year > 1799 ? d.NascitaData : null),
        Sesso                 = d.Sesso,
        Titolo                = d.Titolo
    } : null;

    /// <summary>
    /// Explicit, so a cast is needed. A null DTO date becomes 1 January 1799, which the opposite
    /// operator turns back into null because that year is not above 1799. A null IdANSC becomes 0
    /// and a null CodiceFiscale becomes "", each reversing the rule in the other operator.
    /// </summary>
    public static explicit operator Ufficiale(Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.UfficialeDTO? d) => d != null ? new()
    {
        CodiceFiscale         = d.CodiceFiscale ?? "",
        Cognome               = d.Cognome,
        Nome                  = d.Nome,
        Delega                = d.Delega,
        Disattivo             = d.Disattivo,
        IdANSC                = d.IdANSC ?? 0,
        ID                    = d.ID,
        NascitaData           = d.NascitaData ?? new(1799, 1, 1),
        Sesso                 = d.Sesso,
        Titolo                = d.Titolo
    } : new();
}
