/*
 * Defines the XML shapes that the SOAP service exchanges for identity-card filters, resident
 * records, record cards, identity-card data, census data and contact data. Each shape is paired
 * with implicit conversions to and from a matching DTO type, so callers cross the boundary just by
 * assigning one type to the other while the operators copy field by field. The SOAP classes use
 * non-nullable DateTime and int where the DTOs can carry null, so some inbound operators
 * substitute fixed values (date bounds, -1, empty strings, 1799-01-01). The CittadinoAnagrafe
 * outbound operator turns several of those values back into null. Null handling differs by
 * direction: a null SOAP object always converts to a null DTO, while a null DTO converts to a
 * fresh empty SOAP object for every class except CittadinoAnagrafe, which gives null.
 */
using SOAPServices;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.SOAPServices;

using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.SOAPServices;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

/// <summary>
/// Every class here is placed in the same XML namespace, and incoming XML elements must use this
/// namespace to bind to these types.
/// </summary>
[XmlType(Namespace =  "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public class CarteIdentitaFilterArgs
{
    /// <summary>
    /// Order fixes the element sequence in the serialized XML. XmlSerializer requires that once one
    /// member of a type has an explicit Order, every serialized member has one, so a new property
    /// needs its own unused Order value.
    /// </summary>
    [XmlElement(Order = 0)]
    public Torlanex.ProgettoAnagrafe.Common.Models.Base.StatusCarta Stato { get; set; }
    [XmlElement(Order = 1)]
    public int IDCittadino { get; set; }
    [XmlElement(Order = 2)]
    public System.DateTime DataEmissioneDa { get; set; }
    [XmlElement(Order = 3)]
    public System.DateTime DataEmissioneA { get; set; }
    [XmlElement(Order = 4)]
    public System.DateTime DataScadenzaDa { get; set; }
    [XmlElement(Order = 5)]
    public System.DateTime DataScadenzaA { get; set; }
    [XmlElement(Order = 6)]
    public string Numero { get; set; }
    /// <summary>
    /// Copies all seven fields unchanged. The outbound DTO therefore never receives null from these
    /// value-type fields, even when they still hold defaults such as DateTime.MinValue.
    /// </summary>
    public static implicit operator CarteIdentitaFilterArgsDTO?(CarteIdentitaFilterArgs? d) { 
        if (d == null) return null;
        return new CarteIdentitaFilterArgsDTO
        {
            Stato = d.Stato, 
            IDCittadino = d.IDCittadino, 
            DataEmissioneDa = d.DataEmissioneDa, 
            DataEmissioneA = d.DataEmissioneA, 
            DataScadenzaDa = d.DataScadenzaDa, 
            DataScadenzaA = d.DataScadenzaA, 
            Numero = d.Numero, 
        };
    }

    /// <summary>
    /// Fills every missing criterion so the SOAP filter always has both ends of each date range.
    /// Example: a DTO with only DataScadenzaDa = 2020-01-01 gives DataEmissioneDa 1900-01-01 12:00,
    /// DataEmissioneA 2100-12-31 12:00, DataScadenzaDa 2020-01-01, DataScadenzaA 2100-12-31 12:00,
    /// IDCittadino -1 and Numero "".
    /// </summary>
    public static implicit operator CarteIdentitaFilterArgs?(CarteIdentitaFilterArgsDTO? d) { 
        // A null DTO does not get the bounds applied below. It yields a bare instance with
        // IDCittadino 0, all four dates at DateTime.MinValue, Numero null and Stato at its
        // default.
        if (d is null) return new CarteIdentitaFilterArgs();
        return new CarteIdentitaFilterArgs
        {
            Stato = d.Stato,
            IDCittadino = d.IDCittadino ?? -1,
            DataEmissioneDa = d.DataEmissioneDa ?? new DateTime(1900, 01, 01, 12, 0, 0),
            DataEmissioneA = d.DataEmissioneA ?? new DateTime(2100, 12, 31, 12, 0, 0),
            DataScadenzaDa = d.DataScadenzaDa ?? new DateTime(1900, 01, 01, 12, 0, 0),
            DataScadenzaA = d.DataScadenzaA ?? new DateTime(2100, 12, 31, 12, 0, 0),
            Numero = d.Numero ?? "",
        };
    }
}
/// <summary>
/// A resident record. Padre and Madre are themselves CittadinoAnagrafe, so a record can nest parent
/// records, and it also carries the parents' names as plain strings.
/// </summary>
[XmlType(Namespace =  "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public class CittadinoAnagrafe: IData
{
    [XmlElement(Order = 0)]
    public long IdSchedaSoggettoANPR { get; set; }
    [XmlElement(Order = 1)]
    public System.DateTime CittadinanzaDataValidita { get; set; }
    [XmlElement(Order = 2)]
    public string IUN { get; set; }
    [XmlElement(Order = 3)]
    public System.DateTime DataInizioResidenza { get; set; }
    [XmlElement(Order = 4)]
    public bool ResidenzaDallaNascita { get; set; }
    [XmlElement(Order = 5)]
    public DatiMTCV DatiMotorizzazioneCivile { get; set; }
    [XmlElement(Order = 6)]
    public bool Maggiorenne { get; set; }
    [XmlElement(Order = 7)]
    public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoData NascitaDataTipo { get; set; }
    [XmlElement(Order = 8)]
    public int Codice { get; set; }
    [XmlElement(Order = 9)]
    public string CodiceFiscale { get; set; }
    [XmlElement(Order = 10)]
    public string Cognome { get; set; }
    [XmlElement(Order = 11)]
    public string Nome { get; set; }
    [XmlElement(Order = 12)]
    public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso Sesso { get; set; }
    [XmlElement(Order = 13)]
    public CittadinoAnagrafe Padre { get; set; }
    [XmlElement(Order = 14)]
    public string PadreCognome { get; set; }
    [XmlElement(Order = 15)]
    public string PadreNome { get; set; }
    [XmlElement(Order = 16)]
    public CittadinoAnagrafe Madre { get; set; }
    [XmlElement(Order = 17)]
    public string MadreCognome { get; set; }
    [XmlElement(Order = 18)]
    public string MadreNome { get; set; }
    [XmlElement(Order = 19)]
    public int ConiugeCodice { get; set; }
    [XmlElement(Order = 20)]
    public System.DateTime NascitaData { get; set; }
    [XmlElement(Order = 21)]
    public System.DateTime NascitaDataPerfezionamento { get; set; }
    [XmlElement(Order = 22)]
    public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.Comune NascitaComune { get; set; }
    [XmlElement(Order = 23)]
    public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile.Atto NascitaAtti { get; set; }
    [XmlElement(Order = 24)]
    public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoResidenza Risiede { get; set; }
    [XmlElement(Order = 25)]
    public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoInVita InVita { get; set; }
    [XmlElement(Order = 26)]
    public Professione Professione { get; set; }
    [XmlElement(Order = 27)]
    public TitoloStudio TitoloStudio { get; set; }
    [XmlElement(Order = 28)]
    public bool PraticaInCorso { get; set; }
    [XmlElement(Order = 29)]
    public Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.Stato Cittadinanza { get; set; }
    [XmlElement(Order = 30)]
    public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoAIRE AIRE { get; set; }
    /// <summary>
    /// Undoes the placeholders written by the inbound operator below. Cognome, Nome and the four
    /// parent-name strings turn from "" into null, and the three dates with year 1799 turn into
    /// null. IUN and CodiceFiscale are copied as they are, so an empty string there stays empty
    /// instead of becoming null.
    /// </summary>
    public static implicit operator CittadinoAnagrafeDTO?(CittadinoAnagrafe? d) { 
        if (d == null) return null;
        // The date test checks only the Year, so any date in 1799, not just January 1, goes out as
        // null. Round trip: a DTO with NascitaData null becomes 1799-01-01 here and comes back as
        // null.
        return new CittadinoAnagrafeDTO
        {
            IdSchedaSoggettoANPR = d.IdSchedaSoggettoANPR, 
            CittadinanzaDataValidita = d.CittadinanzaDataValidita, 
            IUN = d.IUN, 
            DataInizioResidenza = d.DataInizioResidenza.Year == 1799 ? null : d.DataInizioResidenza, 
            ResidenzaDallaNascita = d.ResidenzaDallaNascita, 
            DatiMotorizzazioneCivile = d.DatiMotorizzazioneCivile, 
            Maggiorenne = d.Maggiorenne, 
            NascitaDataTipo = d.NascitaDataTipo, 
            Codice = d.Codice, 
            CodiceFiscale = d.CodiceFiscale, 
            Cognome = d.Cognome == "" ? null : d.Cognome, 
            Nome = d.Nome == "" ? null : d.Nome, 
            Sesso = d.Sesso, 
            Padre = d.Padre, 
            PadreCognome = d.PadreCognome == "" ? null : d.PadreCognome, 
            PadreNome = d.PadreNome == "" ? null : d.PadreNome, 
            Madre = d.Madre, 
            MadreCognome = d.MadreCognome == "" ? null : d.MadreCognome, 
            MadreNome = d.MadreNome == "" ? null : d.MadreNome, 
            ConiugeCodice = d.ConiugeCodice, 
            NascitaData = d.NascitaData.Year == 1799 ? null : d.NascitaData, 
            NascitaDataPerfezionamento = d.NascitaDataPerfezionamento.Year == 1799 ? null : d.NascitaDataPerfezionamento, 
            NascitaComune = d.NascitaComune, 
            NascitaAtti = d.NascitaAtti, 
            Risiede = d.Risiede, 
            InVita = d.InVita, 
            Professione = d.Professione, 
            TitoloStudio = d.TitoloStudio, 
            PraticaInCorso = d.PraticaInCorso, 
            Cittadinanza = d.Cittadinanza, 
            AIRE = d.AIRE, 
        };
    }

    /// <summary>
    /// Unlike the other inbound operators, a null DTO gives null rather than an empty object.
    /// </summary>
    public static implicit operator CittadinoAnagrafe?(CittadinoAnagrafeDTO? d) { 
        if (d is null) return null;
        // Null strings become "", and null dates become 1799-01-01 because DateTime properties
        // cannot hold null. CittadinanzaDataValidita is assigned directly with no placeholder, so
        // the outbound operator's 1799 check does not apply to it.
        return new CittadinoAnagrafe
        {
            IdSchedaSoggettoANPR = d.IdSchedaSoggettoANPR,
            CittadinanzaDataValidita = d.CittadinanzaDataValidita,
            IUN = d.IUN ?? "",
            DataInizioResidenza = d.DataInizioResidenza ?? new DateTime(1799, 01, 01),
            ResidenzaDallaNascita = d.ResidenzaDallaNascita,
            DatiMotorizzazioneCivile = d.DatiMotorizzazioneCivile,
            Maggiorenne = d.Maggiorenne,
            NascitaDataTipo = d.NascitaDataTipo,
            Codice = d.Codice,
            CodiceFiscale = d.CodiceFiscale ?? "",
            Cognome = d.Cognome ?? "",
            Nome = d.Nome ?? "",
            Sesso = d.Sesso,
            Padre = d.Padre,
            PadreCognome = d.PadreCognome ?? "",
            PadreNome = d.PadreNome ?? "",
            Madre = d.Madre,
            MadreCognome = d.MadreCognome ?? "",
            MadreNome = d.MadreNome ?? "",
            ConiugeCodice = d.ConiugeCodice,
            NascitaData = d.NascitaData ?? new DateTime(1799, 01, 01),
            NascitaDataPerfezionamento = d.NascitaDataPerfezionamento ?? new DateTime(1799, 01, 01),
            NascitaComune = d.NascitaComune,
            NascitaAtti = d.NascitaAtti,
            Risiede = d.Risiede,
            InVita = d.InVita,
            Professione = d.Professione,
            TitoloStudio = d.TitoloStudio,
            PraticaInCorso = d.PraticaInCorso,
            Cittadinanza = d.Cittadinanza,
            AIRE = d.AIRE,
        };
    }
}
/// <summary>
/// A record card with its archive location fields. Both operators copy every field straight across,
/// so null strings stay null, and XmlSerializer leaves out elements for null strings by default.
/// </summary>
[XmlType(Namespace =  "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public class Cartellini: Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData
{
    [XmlElement(Order = 0)]
    public int ID { get; set; }
    [XmlElement(Order = 1)]
    public string Cartellino { get; set; }
    [XmlElement(Order = 2)]
    public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoCartellino Tipo { get; set; }
    [XmlElement(Order = 3)]
    public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoAssociazione Associazione { get; set; }
    [XmlElement(Order = 4)]
    public string Cognome { get; set; }
    [XmlElement(Order = 5)]
    public string Nome { get; set; }
    [XmlElement(Order = 6)]
    public System.DateTime DataNascita { get; set; }
    [XmlElement(Order = 7)]
    public string Padre { get; set; }
    [XmlElement(Order = 8)]
    public string Madre { get; set; }
    [XmlElement(Order = 9)]
    public string ProgressivoLavorazione { get; set; }
    [XmlElement(Order = 10)]
    public string Scatola { get; set; }
    [XmlElement(Order = 11)]
    public string Pacco { get; set; }
    [XmlElement(Order = 12)]
    public string NoteDiVerifica { get; set; }
    [XmlElement(Order = 13)]
    public string CampoLibero1 { get; set; }
    /// <summary>
    /// A null card gives a null DTO. Otherwise all fourteen fields are copied with no placeholders
    /// or null mapping.
    /// </summary>
    public static implicit operator CartelliniDTO?(Cartellini? d) { 
        if (d == null) return null;
        return new CartelliniDTO
        {
            ID = d.ID, 
            Cartellino = d.Cartellino, 
            Tipo = d.Tipo, 
            Associazione = d.Associazione, 
            Cognome = d.Cognome, 
            Nome = d.Nome, 
            DataNascita = d.DataNascita, 
            Padre = d.Padre, 
            Madre = d.Madre, 
            ProgressivoLavorazione = d.ProgressivoLavorazione, 
            Scatola = d.Scatola, 
            Pacco = d.Pacco, 
            NoteDiVerifica = d.NoteDiVerifica, 
            CampoLibero1 = d.CampoLibero1, 
        };
    }

    public static implicit operator Cartellini?(CartelliniDTO? d) { 
        // A null DTO yields an empty card: ID 0, DataNascita at DateTime.MinValue, and every
        // string and both enum fields at their defaults.
        if (d is null) return new Cartellini();
        return new Cartellini
        {
            ID = d.ID,
            Cartellino = d.Cartellino,
            Tipo = d.Tipo,
            Associazione = d.Associazione,
            Cognome = d.Cognome,
            Nome = d.Nome,
            DataNascita = d.DataNascita,
            Padre = d.Padre,
            Madre = d.Madre,
            ProgressivoLavorazione = d.ProgressivoLavorazione,
            Scatola = d.Scatola,
            Pacco = d.Pacco,
            NoteDiVerifica = d.NoteDiVerifica,
            CampoLibero1 = d.CampoLibero1,
        };
    }
}
/// <summary>
/// Identity-card data, including the photo and signature bytes and the issuing-office fields.
/// </summary>
[XmlType(Namespace =  "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public class DatiCartaIdentita: Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData
{
    [XmlElement(Order = 0)]
    public string Note { get; set; }
    [XmlElement(Order = 1)]
    public string NoteDiQuarta { get; set; }
    [XmlElement(Order = 2)]
    public bool RiportaCognomeMarito { get; set; }
    [XmlElement(Order = 3)]
    public bool RiportaStatoCivile { get; set; }
    [XmlElement(Order = 4)]
    public Torlanex.ProgettoAnagrafe.Common.Models.Base.StatusCarta Stato { get; set; }
    [XmlElement(Order = 5)]
    public short Statura { get; set; }
    [XmlElement(Order = 6)]
    public string Segni { get; set; }
    [XmlElement(Order = 7)]
    public string Occhi { get; set; }
    [XmlElement(Order = 8)]
    public string Capelli { get; set; }
    [XmlElement(Order = 9)]
    public int Professione { get; set; }
    [XmlElement(Order = 10)]
    public bool CIE { get; set; }
    [XmlElement(Order = 11)]
    public bool ValidaEspatrio { get; set; }
    [XmlElement(Order = 12)]
    public System.DateTime DataScadenza { get; set; }
    [XmlElement(Order = 13)]
    public System.DateTime DataEmissione { get; set; }
    [XmlElement(Order = 14)]
    public int IDComuneRilascio { get; set; }
    [XmlElement(Order = 15)]
    public string Numero { get; set; }
    [XmlElement(Order = 16)]
    public int IDCittadino { get; set; }
    /// <summary>
    /// The photo bytes are written as base64 text inside a single XML element rather than as a list
    /// of byte elements.
    /// </summary>
    [XmlElement(DataType = "base64Binary", Order = 17)]
    public byte[] Foto { get; set; }
    /// <summary>
    /// The signature is encoded the same way as Foto.
    /// </summary>
    [XmlElement(DataType = "base64Binary", Order = 18)]
    public byte[] Firma { get; set; }
    [XmlElement(Order = 19)]
    public bool RilascioDaConsolato { get; set; }
    [XmlElement(Order = 20)]
    public int RilascioIDConsolato { get; set; }
    [XmlElement(Order = 21)]
    public string Sostituisce { get; set; }
    [XmlElement(Order = 22)]
    public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoDichiarazioneDonazioneOrgani DichiarazioneDonazioneOrgani { get; set; }
    /// <summary>
    /// Copies all twenty-three fields one to one. No placeholder values are inserted or removed in
    /// either direction for this type.
    /// </summary>
    public static implicit operator DatiCartaIdentitaDTO?(DatiCartaIdentita? d) { 
        if (d == null) return null;
        return new DatiCartaIdentitaDTO
        {
            Note = d.Note, 
            NoteDiQuarta = d.NoteDiQuarta, 
            RiportaCognomeMarito = d.RiportaCognomeMarito, 
            RiportaStatoCivile = d.RiportaStatoCivile, 
            Stato = d.Stato, 
            Statura = d.Statura, 
            Segni = d.Segni, 
            Occhi = d.Occhi, 
            Capelli = d.Capelli, 
            Professione = d.Professione, 
            CIE = d.CIE, 
            ValidaEspatrio = d.ValidaEspatrio, 
            DataScadenza = d.DataScadenza, 
            DataEmissione = d.DataEmissione, 
            IDComuneRilascio = d.IDComuneRilascio, 
            Numero = d.Numero, 
            IDCittadino = d.IDCittadino, 
            Foto = d.Foto, 
            Firma = d.Firma, 
            RilascioDaConsolato = d.RilascioDaConsolato, 
            RilascioIDConsolato = d.RilascioIDConsolato, 
            Sostituisce = d.Sostituisce, 
            DichiarazioneDonazioneOrgani = d.DichiarazioneDonazioneOrgani, 
        };
    }

    /// <summary>
    /// A null DTO yields an empty card. Its dates are DateTime.MinValue, its numbers are 0, its
    /// flags are false, and its strings and byte arrays are null.
    /// </summary>
    public static implicit operator DatiCartaIdentita?(DatiCartaIdentitaDTO? d) { 
        if (d is null) return new DatiCartaIdentita();
        return new DatiCartaIdentita
        {
            Note = d.Note,
            NoteDiQuarta = d.NoteDiQuarta,
            RiportaCognomeMarito = d.RiportaCognomeMarito,
            RiportaStatoCivile = d.RiportaStatoCivile,
            Stato = d.Stato,
            Statura = d.Statura,
            Segni = d.Segni,
            Occhi = d.Occhi,
            Capelli = d.Capelli,
            Professione = d.Professione,
            CIE = d.CIE,
            ValidaEspatrio = d.ValidaEspatrio,
            DataScadenza = d.DataScadenza,
            DataEmissione = d.DataEmissione,
            IDComuneRilascio = d.IDComuneRilascio,
            Numero = d.Numero,
            IDCittadino = d.IDCittadino,
            Foto = d.Foto,
            Firma = d.Firma,
            RilascioDaConsolato = d.RilascioDaConsolato,
            RilascioIDConsolato = d.RilascioIDConsolato,
            Sostituisce = d.Sostituisce,
            DichiarazioneDonazioneOrgani = d.DichiarazioneDonazioneOrgani,
        };
    }
}
/// <summary>
/// Census placement for one resident, linked through IDCittadino.
/// </summary>
[XmlType(Namespace =  "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public class DatiCensimento: Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData
{
    [XmlElement(Order = 0)]
    public int IDCittadino { get; set; }
    [XmlElement(Order = 1)]
    public int Censimento { get; set; }
    [XmlElement(Order = 2)]
    public int Sezione { get; set; }
    [XmlElement(Order = 3)]
    public int Foglio { get; set; }
    /// <summary>
    /// Copies the four integers unchanged, and a null input gives null.
    /// </summary>
    public static implicit operator DatiCensimentoDTO?(DatiCensimento? d) { 
        if (d == null) return null;
        return new DatiCensimentoDTO
        {
            IDCittadino = d.IDCittadino, 
            Censimento = d.Censimento, 
            Sezione = d.Sezione, 
            Foglio = d.Foglio, 
        };
    }

    /// <summary>
    /// A null DTO yields a record with all four integers at 0.
    /// </summary>
    public static implicit operator DatiCensimento?(DatiCensimentoDTO? d) { 
        if (d is null) return new DatiCensimento();
        return new DatiCensimento
        {
            IDCittadino = d.IDCittadino,
            Censimento = d.Censimento,
            Sezione = d.Sezione,
            Foglio = d.Foglio,
        };
    }
}
/// <summary>
/// Contact details and the data-processing consent for one resident.
/// </summary>
[XmlType(Namespace =  "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public class DatiContatti: Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData
{
    [XmlElement(Order = 0)]
    public System.DateTime ConsensoTrattamentoData { get; set; }
    [XmlElement(Order = 1)]
    public bool ConsensoTrattamento { get; set; }
    [XmlElement(Order = 2)]
    public int IDCittadino { get; set; }
    [XmlElement(Order = 3)]
    public string Telefono1 { get; set; }
    [XmlElement(Order = 4)]
    public string Telefono2 { get; set; }
    [XmlElement(Order = 5)]
    public string Cellulare { get; set; }
    [XmlElement(Order = 6)]
    public string EMail { get; set; }
    [XmlElement(Order = 7)]
    public string Fax { get; set; }
    [XmlElement(Order = 8)]
    public string Note { get; set; }
    [XmlElement(Order = 9)]
    public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoContatto ContattoTramite { get; set; }
    /// <summary>
    /// ConsensoTrattamentoData goes out as stored, so a value filled in by the inbound operator
    /// below reaches the DTO as DateTime.MinValue rather than null.
    /// </summary>
    public static implicit operator DatiContattiDTO?(DatiContatti? d) { 
        if (d == null) return null;
        return new DatiContattiDTO
        {
            ConsensoTrattamentoData = d.ConsensoTrattamentoData, 
            ConsensoTrattamento = d.ConsensoTrattamento, 
            IDCittadino = d.IDCittadino, 
            Telefono1 = d.Telefono1, 
            Telefono2 = d.Telefono2, 
            Cellulare = d.Cellulare, 
            EMail = d.EMail, 
            Fax = d.Fax, 
            Note = d.Note, 
            ContattoTramite = d.ContattoTramite, 
        };
    }

    /// <summary>
    /// A null DTO yields an empty object whose strings are null and whose consent flag is false.
    /// </summary>
    public static implicit operator DatiContatti?(DatiContattiDTO? d) { 
        if (d is null) return new DatiContatti();
        // A missing consent date becomes DateTime.MinValue (0001-01-01 00:00) through
        // GetValueOrDefault. This differs from the 1799-01-01 placeholder used by
        // CittadinoAnagrafe.
        return new DatiContatti
        {
            ConsensoTrattamentoData = d.ConsensoTrattamentoData.GetValueOrDefault(),
            ConsensoTrattamento = d.ConsensoTrattamento,
            IDCittadino = d.IDCittadino,
            Telefono1 = d.Telefono1,
            Telefono2 = d.Telefono2,
            Cellulare = d.Cellulare,
            EMail = d.EMail,
            Fax = d.Fax,
            Note = d.Note,
            ContattoTramite = d.ContattoTramite,
        };
    }
}
