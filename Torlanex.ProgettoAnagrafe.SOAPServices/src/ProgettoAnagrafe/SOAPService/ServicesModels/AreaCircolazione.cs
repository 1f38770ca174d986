/*
 * Defines three SOAP data contracts: a street area, one of its house numbers, and one internal
 * unit of a house number. Each is paired with a DTO from the common model library by two
 * conversions. Conversion toward the DTO turns empty strings and default dates into null, and for
 * the two detail types drops records whose ID is 0. Conversion from the DTO fills nulls with empty
 * strings, zeros, new nested objects or fixed dates, and a null DTO gives an empty instance
 * instead of null. Every property has an XmlElement order, which XmlSerializer uses to fix the
 * element sequence on the wire.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.SOAPServices;

namespace ProgettoAnagrafe.SOAPService.ServicesModels;

/// <summary>
/// Puts the type's elements in the service's XML namespace, so incoming XML must use that namespace
/// for these properties to bind.
/// </summary>
[XmlType(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
public class AreaCircolazione: IData
{
    [XmlElement(Order = 0)] public int Localita { get; set; }
    [XmlElement(Order = 1)] public string CodiceTopografico { get; set; }
    /// <summary>
    /// The four house-number bounds are copied as plain ints in both directions, with no null
    /// fallback in either operator.
    /// </summary>
    [XmlElement(Order = 2)] public int CiviciPariDal { get; set; }
    [XmlElement(Order = 3)] public int CiviciDispariDal { get; set; }
    [XmlElement(Order = 4)] public int CiviciDispariFinoAl { get; set; }
    [XmlElement(Order = 5)] public int CiviciPariFinoAl { get; set; }
    [XmlElement(Order = 6)] public bool CiviciGestione { get; set; }
    /// <summary>
    /// Gets DateTime.MinValue when the DTO holds null, and is copied back to the DTO without any
    /// year check.
    /// </summary>
    [XmlElement(Order = 7)] public DateTime VecchiaAreaCircolazioneUsaFinoAl { get; set; }
    [XmlElement(Order = 8)] public int VecchiaAreaCircolazione { get; set; }
    /// <summary>
    /// Travels as a string here, but the DTO side holds a number, so the two operators parse and
    /// format it.
    /// </summary>
    [XmlElement(Order = 9)] public string Codice { get; set; }
    [XmlElement(Order = 10)] public int Toponimo { get; set; }
    [XmlElement(Order = 11)] public string Denominazione { get; set; }
    [XmlElement(Order = 12)] public string Ordinamento { get; set; }
    [XmlElement(Order = 13)] public string Ubicazione { get; set; }
    [XmlElement(Order = 14)] public Quartiere Quartiere { get; set; }
    [XmlElement(Order = 15)] public Circoscrizione Circoscrizione { get; set; }
    [XmlElement(Order = 16)] public Frazione Frazione { get; set; }
    [XmlElement(Order = 17)] public string CAP { get; set; }
    /// <summary>
    /// DateTime.MinValue (year 1) marks a missing start date: the DTO-to-SOAP side writes it for
    /// null, and the SOAP-to-DTO side turns any year-1 date back into null.
    /// </summary>
    [XmlElement(Order = 18)] public DateTime DataInizio { get; set; }
    /// <summary>
    /// A null DTO end date becomes 31 December 1799 here, and the reverse operator copies this
    /// field with no check, so that date reaches the DTO as it is.
    /// </summary>
    [XmlElement(Order = 19)] public DateTime DataFine { get; set; }
    [XmlElement(Order = 20)] public bool Attiva { get; set; }
    
    /// <summary>
    /// Returns null for a null input. An empty CodiceTopografico or Ubicazione becomes null, and a
    /// null one stays null because the test is only against "". Codice goes through int.TryParse,
    /// so "123" gives 123 while "", "12A" or null give 0 without an error. DataInizio becomes null
    /// when its year is 1, so an element left out of the request, which deserializes to
    /// DateTime.MinValue, reaches the DTO as null.
    /// </summary>
    public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreaCircolazioneDTO?(AreaCircolazione d) => d != null ? new()
    {
        Localita = d.Localita,
        CodiceTopografico = d.CodiceTopografico == "" ? null : d.CodiceTopografico,
        CiviciPariDal = d.CiviciPariDal,
        CiviciDispariDal = d.CiviciDispariDal,
        CiviciDispariFinoAl = d.CiviciDispariFinoAl,
        CiviciPariFinoAl = d.CiviciPariFinoAl,
        CiviciGestione = d.CiviciGestione,
        VecchiaAreaCircolazioneUsaFinoAl = d.VecchiaAreaCircolazioneUsaFinoAl,
        VecchiaAreaCircolazione = d.VecchiaAreaCircolazione,
        Codice = (int.TryParse(d.Codice, out int c) ? c : 0),
        Toponimo = d.Toponimo,
        Denominazione = d.Denominazione,
        Ordinamento = d.Ordinamento,
        Ubicazione = (d.Ubicazione == "" ? null : d.Ubicazione),
        Quartiere = d.Quartiere,
        Circoscrizione = d.Circoscrizione,
        Frazione = d.Frazione,
        CAP = d.CAP,
        DataInizio = (d.DataInizio.Year != 1 ? d.DataInizio : null),
        DataFine = d.DataFine,
        Attiva = d.Attiva
    } : null;
    
    /// <summary>
    /// Never returns null. A null DTO gives a default instance whose strings and nested objects are
    /// still null, because the fallbacks below run only for a non-null DTO. For a non-null DTO,
    /// null strings become "", a null Quartiere, Circoscrizione or Frazione becomes a new empty
    /// object, and null numbers and flags become 0 or false, so none of these properties is null in
    /// the reply.
    /// </summary>
    public static implicit operator AreaCircolazione(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreaCircolazioneDTO? d) => d != null ? new()
    {
        Localita = d.Localita ?? 0,
        CodiceTopografico = d.CodiceTopografico ?? "",
        CiviciPariDal = d.CiviciPariDal,
        CiviciDispariDal = d.CiviciDispariDal,
        CiviciDispariFinoAl = d.CiviciDispariFinoAl,
        CiviciPariFinoAl = d.CiviciPariFinoAl,
        CiviciGestione = d.CiviciGestione ?? false,
        VecchiaAreaCircolazioneUsaFinoAl = d.VecchiaAreaCircolazioneUsaFinoAl ?? DateTime.MinValue,
        VecchiaAreaCircolazione = d.VecchiaAreaCircolazione,
        Codice = d.Codice.ToString(),
        Toponimo = d.Toponimo ?? 0,
        Denominazione = d.Denominazione ?? "",
        Ordinamento = d.Ordinamento ?? "",
        Ubicazione = d.Ubicazione ?? "",
        Quartiere = d.Quartiere ?? new Quartiere(),
        Circoscrizione = d.Circoscrizione ?? new Circoscrizione(),
        Frazione = d.Frazione ?? new Frazione(),
        CAP = d.CAP ?? "",
        DataInizio = d.DataInizio ?? DateTime.MinValue,
        DataFine = d.DataFine ?? new(1799, 12, 31),
        Attiva = d.Attiva
    } : new();
}

[XmlType(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
public class DettaglioCivici: IData
{
    /// <summary>
    /// An ID of 0 counts as no record: the conversion to the DTO returns null for it.
    /// </summary>
    [XmlElement(Order = 0)] public int ID { get; set; }
    [XmlElement(Order = 1)] public int AreaCircolazione { get; set; }
    [XmlElement(Order = 2)] public int Civico { get; set; }
    [XmlElement(Order = 3)] public string Barrato { get; set; }
    [XmlElement(Order = 4)] public string DescrizioneSupplementare { get; set; }
    [XmlElement(Order = 5)] public bool Mancante { get; set; }
    [XmlElement(Order = 6)] public TipoLato Lato { get; set; }
    [XmlElement(Order = 7)] public string Isolato { get; set; }
    [XmlElement(Order = 8)] public int Uso { get; set; }
    [XmlElement(Order = 9)] public string Note { get; set; }
    /// <summary>
    /// Owner and tenant each travel as an ID plus a name string, and both operators copy the pair
    /// without relating one to the other.
    /// </summary>
    [XmlElement(Order = 10)] public int IDProprietario { get; set; }
    [XmlElement(Order = 11)] public string Proprietario { get; set; }
    [XmlElement(Order = 12)] public int IDConduttore { get; set; }
    [XmlElement(Order = 13)] public string Conduttore { get; set; }
    [XmlElement(Order = 14)] public string CodiceEsterno { get; set; }
    
    /// <summary>
    /// Returns null both for a null input and for an ID of 0, so an entry sent with ID 0 converts
    /// to null even when every other field is filled. Strings pass through as they are, empty or
    /// null.
    /// </summary>
    public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.DettaglioCiviciDTO?(DettaglioCivici d) => d != null && d.ID != 0 ? new()
    {
        ID = d.ID,
        AreaCircolazione = d.AreaCircolazione,
        Civico = d.Civico,
        Barrato = d.Barrato,
        DescrizioneSupplementare = d.DescrizioneSupplementare,
        Mancante = d.Mancante,
        Lato = d.Lato,
        Isolato = d.Isolato,
        Uso = d.Uso,
        Note = d.Note,
        IDProprietario = d.IDProprietario,
        Proprietario = d.Proprietario,
        IDConduttore = d.IDConduttore,
        Conduttore = d.Conduttore,
        CodiceEsterno = d.CodiceEsterno
    } : null;
    /// <summary>
    /// Never returns null. Null DTO strings become "" and a null Civico becomes 0, while ID,
    /// AreaCircolazione, Mancante, Lato, Uso and the two party IDs are copied unchanged.
    /// </summary>
    public static implicit operator DettaglioCivici(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.DettaglioCiviciDTO? d) => d != null ? new()
    {
        ID = d.ID,
        AreaCircolazione = d.AreaCircolazione,
        Civico = d.Civico ?? 0,
        Barrato = d.Barrato ?? "",
        DescrizioneSupplementare = d.DescrizioneSupplementare ?? "",
        Mancante = d.Mancante,
        Lato = d.Lato,
        Isolato = d.Isolato ?? "",
        Uso = d.Uso,
        Note = d.Note ?? "",
        IDProprietario = d.IDProprietario,
        Proprietario = d.Proprietario ?? "",
        IDConduttore = d.IDConduttore,
        Conduttore = d.Conduttore ?? "",
        CodiceEsterno = d.CodiceEsterno ?? ""
    } : new();
}

[XmlType(Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
public class DettaglioCiviciInterni: IData
{
    /// <summary>
    /// As with DettaglioCivici, an ID of 0 makes the conversion to the DTO return null.
    /// </summary>
    [XmlElement(Order = 0)] public int ID { get; set; }
    /// <summary>
    /// Links this unit to its house number by that number's ID, copied unchanged in both
    /// directions.
    /// </summary>
    [XmlElement(Order = 1)] public int IDCivico { get; set; }
    [XmlElement(Order = 2)] public string Scala { get; set; }
    [XmlElement(Order = 3)] public string Piano { get; set; }
    [XmlElement(Order = 4)] public string Interno { get; set; }
    [XmlElement(Order = 5)] public int Uso { get; set; }
    [XmlElement(Order = 6)] public string Note { get; set; }
    [XmlElement(Order = 7)] public int IDProprietario { get; set; }
    [XmlElement(Order = 8)] public string Proprietario { get; set; }
    [XmlElement(Order = 9)] public int IDConduttore { get; set; }
    [XmlElement(Order = 10)] public string Conduttore { get; set; }
    [XmlElement(Order = 11)] public string CodiceEsterno { get; set; }
    
    /// <summary>
    /// Returns null for a null input or an ID of 0. Otherwise all twelve fields are copied
    /// unchanged, including empty strings.
    /// </summary>
    public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione.DettaglioCiviciInterniDTO?(DettaglioCiviciInterni d) => d != null && d.ID != 0 ? new()
    {
        ID = d.ID,
        IDCivico = d.IDCivico,
        Scala = d.Scala,
        Piano = d.Piano,
        Interno = d.Interno,
        Uso = d.Uso,
        Note = d.Note,
        IDProprietario = d.IDProprietario,
        Proprietario = d.Proprietario,
        IDConduttore = d.IDConduttore,
        Conduttore = d.Conduttore,
        CodiceEsterno = d.CodiceEsterno
    } : null;
    /// <summary>
    /// Never returns null. Null Scala, Piano, Interno, Note, Proprietario, Conduttore and
    /// CodiceEsterno become "", and the numeric IDs and Uso are copied unchanged.
    /// </summary>
    public static implicit operator DettaglioCiviciInterni(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione.DettaglioCiviciInterniDTO? d) => d != null ? new()
    {
        ID = d.ID,
        IDCivico = d.IDCivico,
        Scala = d.Scala ?? "",
        Piano = d.Piano ?? "",
        Interno = d.Interno ?? "",
        Uso = d.Uso,
        Note = d.Note ?? "",
        IDProprietario = d.IDProprietario,
        Proprietario = d.Proprietario ?? "",
        IDConduttore = d.IDConduttore,
        Conduttore = d.Conduttore ?? "",
        CodiceEsterno = d.CodiceEsterno ?? ""
    } : new();
}
