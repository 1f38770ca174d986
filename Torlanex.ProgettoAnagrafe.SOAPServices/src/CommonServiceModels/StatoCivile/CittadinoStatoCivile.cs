/*
 * Holds a citizen's civil-status record in the XML form used by the SOAP service and converts it
 * to and from CittadiniStatoCivileDTO through two implicit operators. The wire form uses plain
 * int, DateTime and string, while the DTO uses nullable values. Converting to the DTO turns int
 * fields other than Codice that are zero or less into null, and does the same for birth dates in
 * year 1753 or earlier and for empty strings. Converting back replaces those nulls with 0, a fixed
 * DateTime in year 1753 and mostly empty strings. A null input yields null in one direction but an
 * empty default instance in the other.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

using System;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

[XmlType(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
public class CittadinoStatoCivile : IData
{
    /// <summary>
    /// Every property has an explicit Order from 0 to 16, which fixes the element sequence in the
    /// XML. XmlSerializer requires Order on all elements once any element has it, so a new property
    /// needs its own value.
    /// </summary>
    [XmlElement(Order = 0)]
    public int Codice { get; set; }
    [XmlElement(Order = 1)]
    public int IDCittadino { get; set; }
    [XmlElement(Order = 2)]
    public string Cognome { get; set; }
    [XmlElement(Order = 3)]
    public string Nome { get; set; }
    [XmlElement(Order = 4)]
    public TipoSesso Sesso { get; set; }
    /// <summary>
    /// NascitaData cannot be null, so an unset value is DateTime.MinValue in year 1. The conversion
    /// to the DTO treats it as missing because its year is 1753 or earlier.
    /// </summary>
    [XmlElement(Order = 5)]
    public DateTime NascitaData { get; set; }
    [XmlElement(Order = 6)]
    public int NascitaComune { get; set; }
    [XmlElement(Order = 7)]
    public TipoData NascitaDataTipo { get; set; }
    [XmlElement(Order = 8)]
    public string NascitaDataNote { get; set; }
    [XmlElement(Order = 9)]
    public int ResidenzaComune { get; set; }
    [XmlElement(Order = 10)]
    public string ResidenzaIndirizzo { get; set; }
    [XmlElement(Order = 11)]
    public string Cittadinanza { get; set; }
    [XmlElement(Order = 12)]
    public Atto NascitaAtti { get; set; }
    [XmlElement(Order = 13)]
    public string IDStatoCivileAnagrafico { get; set; }
    [XmlElement(Order = 14)]
    public int AIREIscrizioneComune { get; set; }
    [XmlElement(Order = 15)]
    public string CodiceFiscale { get; set; }
    [XmlElement(Order = 16)]
    public string IdAnsc { get; set; }

    /// <summary>
    /// For example, IDCittadino 0 or -3 becomes null, and a NascitaData in year 1 becomes null with
    /// NascitaDataTipo forced to DataInvalida whatever it held. Only exactly empty strings become
    /// null, so whitespace is kept and null stays null. Cognome, Nome, Cittadinanza and
    /// NascitaDataNote are copied unchanged.
    /// </summary>
    static public implicit operator CittadiniStatoCivileDTO(CittadinoStatoCivile d)
    {
        if (d == null) return null;
        return new CittadiniStatoCivileDTO
        {
            Codice = d.Codice,
            IDCittadino = d.IDCittadino <= 0 ? (int?)null : d.IDCittadino,
            Cognome = d.Cognome,
            Nome = d.Nome,
            Sesso = d.Sesso,
            NascitaData = d.NascitaData.Year <= 1753 ? null : d.NascitaData,
            NascitaComune = d.NascitaComune <= 0 ? (int?)null : d.NascitaComune,
            NascitaDataTipo = d.NascitaData.Year <= 1753 ? TipoData.DataInvalida : d.NascitaDataTipo,
            NascitaDataNote = d.NascitaDataNote,
            ResidenzaComune = d.ResidenzaComune <= 0 ? (int?)null : d.ResidenzaComune,
            ResidenzaIndirizzo = d.ResidenzaIndirizzo == "" ? null : d.ResidenzaIndirizzo,
            Cittadinanza = d.Cittadinanza,
            NascitaAtti = d.NascitaAtti,
            IDStatoCivileAnagrafico = d.IDStatoCivileAnagrafico == "" ? null : d.IDStatoCivileAnagrafico,
            AIREIscrizioneComune = d.AIREIscrizioneComune <= 0 ? (int?)null : d.AIREIscrizioneComune,
            CodiceFiscale = d.CodiceFiscale == "" ? null : d.CodiceFiscale,
            IdAnsc = d.IdAnsc == "" ? null : d.IdAnsc
        };
    }
    /// <summary>
    /// A DTO with a null NascitaData gets a year-1753 date here, which turns back into null on the
    /// next conversion to the DTO, so a round trip keeps the date missing. Null int fields become 0
    /// and most strings become empty, but Cognome, Nome and Cittadinanza keep a null. A null DTO
    /// gives a default instance whose NascitaData is DateTime.MinValue and whose strings are null.
    /// </summary>
    static public implicit operator CittadinoStatoCivile(CittadiniStatoCivileDTO d)
    {
        if (d == null) return new CittadinoStatoCivile();
        return new CittadinoStatoCivile
        {
            Codice = d.Codice,
            IDCittadino = d.IDCittadino.GetValueOrDefault(),
            Cognome = d.Cognome,
            Nome = d.Nome,
            Sesso = d.Sesso,
            NascitaData = d.NascitaData ?? new DateTime(1753, 12, 31),
            NascitaComune = d.NascitaComune.GetValueOrDefault(),
            NascitaDataTipo = d.NascitaData == null ? TipoData.DataInvalida : d.NascitaDataTipo,
            NascitaDataNote = d.NascitaDataNote ?? "",
            ResidenzaComune = d.ResidenzaComune.GetValueOrDefault(),
            ResidenzaIndirizzo = d.ResidenzaIndirizzo ?? "",
            Cittadinanza = d.Cittadinanza,
            NascitaAtti = d.NascitaAtti,
            IDStatoCivileAnagrafico = d.IDStatoCivileAnagrafico ?? "",
            AIREIscrizioneComune = d.AIREIscrizioneComune.GetValueOrDefault(),
            CodiceFiscale = d.CodiceFiscale ?? "",
            IdAnsc = d.IdAnsc ?? "",
        };
    }
}
