/*
 * Defines four XML-serialized message types for the SOAP service and converts each one to and from
 * its DTO counterpart through paired implicit operators. The serialization attributes fix the
 * namespace and the element sequence of every property, so the wire layout is set here while the
 * conversions only move values. Each operator copies every property one by one. Converting to a
 * DTO maps null to null, while converting back maps a null DTO to a fresh empty instance. No state
 * is shared between the types and no call order is required, and nullable annotations are off, so
 * string and array properties raise no null-state warnings.
 */
#nullable disable
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices;


/// <summary>
/// Holds a flat record with no validation: an address block with an AIRE prefix, three status
/// enums, revision and citizen identifiers, then cancellation, enrolment and address fields. The
/// XmlType namespace puts the type in the service's schema namespace, so changing it changes the
/// qualified element names clients see in the XML.
/// </summary>
[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class DettaglioRevisione : IData
{
    /// <summary>
    /// Order values run from 0 to 29 and set the sequence of child elements. With XmlSerializer,
    /// once one member has an explicit Order every serialized member needs one, so a new property
    /// must also be given a number.
    /// </summary>
    [XmlElement(Order = 0)]
    public int AIREIDConsolato { get; set; }

    [XmlElement(Order = 1)]
    public string AIREProvinciaContea { get; set; }

    [XmlElement(Order = 2)]
    public string AIREPresso { get; set; }

    [XmlElement(Order = 3)]
    public string AIREIndirizzo { get; set; }

    [XmlElement(Order = 4)]
    public string AIRECivico { get; set; }

    [XmlElement(Order = 5)]
    public string AIRECAP { get; set; }

    [XmlElement(Order = 6)]
    public int AIREIDComuneEstero { get; set; }

    [XmlElement(Order = 7)]
    public TipoResidenza StatusRisiede { get; set; }

    [XmlElement(Order = 8)]
    public TipoInVita StatusInVita { get; set; }

    [XmlElement(Order = 9)]
    public TipoAIRE StatusAIRE { get; set; }

    [XmlElement(Order = 10)]
    public TipoANPRStatoInvio ANPRStatoInvio { get; set; }

    /// <summary>
    /// These identifiers are non-nullable ints, so a missing element leaves them at 0 after
    /// deserialization, which looks the same as an explicit zero.
    /// </summary>
    [XmlElement(Order = 11)]
    public int IDRevisione { get; set; }

    [XmlElement(Order = 12)]
    public int IDCittadino { get; set; }

    [XmlElement(Order = 13)]
    public TipoRevisioneDettaglio Tipo { get; set; }

    /// <summary>
    /// The cancellation fields and the enrolment fields below are independent properties, and
    /// nothing here ties either group to the Tipo value, so both groups may be filled or left
    /// empty.
    /// </summary>
    [XmlElement(Order = 14)]
    public int CancellazioneSezione { get; set; }

    [XmlElement(Order = 15)]
    public int CancellazioneProgressivo { get; set; }

    [XmlElement(Order = 16)]
    public int CancellazioneIDListaSezionale { get; set; }

    [XmlElement(Order = 17)]
    public string CancellazioneMotivo { get; set; }

    [XmlElement(Order = 18)]
    public int IscrizioneSezione { get; set; }

    [XmlElement(Order = 19)]
    public int IscrizioneSezionaleProgressivo { get; set; }

    [XmlElement(Order = 20)]
    public string IscrizioneMotivo { get; set; }

    [XmlElement(Order = 21)]
    public int Fascicolo { get; set; }

    [XmlElement(Order = 22)]
    public int IscrizioneGeneraleProgressivo { get; set; }

    [XmlElement(Order = 23)]
    public int AreaCircolazione { get; set; }

    [XmlElement(Order = 24)]
    public int Civico { get; set; }

    [XmlElement(Order = 25)]
    public string Barrato { get; set; }

    [XmlElement(Order = 26)]
    public string Scala { get; set; }

    [XmlElement(Order = 27)]
    public string Piano { get; set; }

    [XmlElement(Order = 28)]
    public string CivicoInterno { get; set; }

    [XmlElement(Order = 29)]
    public string Indirizzo { get; set; }

    /// <summary>
    /// Builds a DTO by copying each of the 30 properties. A null input yields null, so a missing
    /// message stays missing on the DTO side.
    /// </summary>
    public static implicit operator DettaglioRevisioneDTO(DettaglioRevisione d)
    {
        // Without this guard the initializer below would dereference d and throw a
        // NullReferenceException.
        if (d == null)
        {
            return null;
        }

        // Values move one to one with no conversion. Strings are shared as references, which
        // causes no harm because strings are immutable. Any property added to either class but not
        // listed here is left at its default.
        return new DettaglioRevisioneDTO
        {
            AIREIDConsolato = d.AIREIDConsolato,
            AIREProvinciaContea = d.AIREProvinciaContea,
            AIREPresso = d.AIREPresso,
            AIREIndirizzo = d.AIREIndirizzo,
            AIRECivico = d.AIRECivico,
            AIRECAP = d.AIRECAP,
            AIREIDComuneEstero = d.AIREIDComuneEstero,
            StatusRisiede = d.StatusRisiede,
            StatusInVita = d.StatusInVita,
            StatusAIRE = d.StatusAIRE,
            ANPRStatoInvio = d.ANPRStatoInvio,
            IDRevisione = d.IDRevisione,
            IDCittadino = d.IDCittadino,
            Tipo = d.Tipo,
            CancellazioneSezione = d.CancellazioneSezione,
            CancellazioneProgressivo = d.CancellazioneProgressivo,
            CancellazioneIDListaSezionale = d.CancellazioneIDListaSezionale,
            CancellazioneMotivo = d.CancellazioneMotivo,
            IscrizioneSezione = d.IscrizioneSezione,
            IscrizioneSezionaleProgressivo = d.IscrizioneSezionaleProgressivo,
            IscrizioneMotivo = d.IscrizioneMotivo,
            Fascicolo = d.Fascicolo,
            IscrizioneGeneraleProgressivo = d.IscrizioneGeneraleProgressivo,
            AreaCircolazione = d.AreaCircolazione,
            Civico = d.Civico,
            Barrato = d.Barrato,
            Scala = d.Scala,
            Piano = d.Piano,
            CivicoInterno = d.CivicoInterno,
            Indirizzo = d.Indirizzo
        };
    }

    /// <summary>
    /// Converts back from the DTO. Unlike the opposite direction, a null DTO gives a new empty
    /// object, so callers of this conversion never receive null.
    /// </summary>
    public static implicit operator DettaglioRevisione(DettaglioRevisioneDTO d)
    {
        if (d == null)
        {
            // For example, a null DTO produces an instance whose ints are 0 and whose strings are
            // null. When it is serialized, the int elements are written as 0 and the null strings
            // are left out.
            return new DettaglioRevisione();
        }

        // This list must contain the same properties as the operator above. Keeping the two lists
        // in step is what lets a round trip through the DTO return the same values.
        return new DettaglioRevisione
        {
            AIREIDConsolato = d.AIREIDConsolato,
            AIREProvinciaContea = d.AIREProvinciaContea,
            AIREPresso = d.AIREPresso,
            AIREIndirizzo = d.AIREIndirizzo,
            AIRECivico = d.AIRECivico,
            AIRECAP = d.AIRECAP,
            AIREIDComuneEstero = d.AIREIDComuneEstero,
            StatusRisiede = d.StatusRisiede,
            StatusInVita = d.StatusInVita,
            StatusAIRE = d.StatusAIRE,
            ANPRStatoInvio = d.ANPRStatoInvio,
            IDRevisione = d.IDRevisione,
            IDCittadino = d.IDCittadino,
            Tipo = d.Tipo,
            CancellazioneSezione = d.CancellazioneSezione,
            CancellazioneProgressivo = d.CancellazioneProgressivo,
            CancellazioneIDListaSezionale = d.CancellazioneIDListaSezionale,
            CancellazioneMotivo = d.CancellazioneMotivo,
            IscrizioneSezione = d.IscrizioneSezione,
            IscrizioneSezionaleProgressivo = d.IscrizioneSezionaleProgressivo,
            IscrizioneMotivo = d.IscrizioneMotivo,
            Fascicolo = d.Fascicolo,
            IscrizioneGeneraleProgressivo = d.IscrizioneGeneraleProgressivo,
            AreaCircolazione = d.AreaCircolazione,
            Civico = d.Civico,
            Barrato = d.Barrato,
            Scala = d.Scala,
            Piano = d.Piano,
            CivicoInterno = d.CivicoInterno,
            Indirizzo = d.Indirizzo
        };
    }
}

/// <summary>
/// Holds a correction record with paired Vecchio and Nuovo values for the same fields. The pairs
/// cover the AIRE address block, the original birth record and a set of personal fields. No field
/// is compared or checked against its partner.
/// </summary>
[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class DettaglioRettifica : IData
{
    /// <summary>
    /// Order runs from 0 to 41: seven Vecchio AIRE fields, then the seven matching Nuovo ones, then
    /// ten birth record fields in Vecchio/Nuovo pairs, then nine Vecchio personal fields followed
    /// by the nine matching Nuovo ones.
    /// </summary>
    [XmlElement(Order = 0)]
    public int VecchioAIREIDConsolato { get; set; }

    [XmlElement(Order = 1)]
    public string VecchioAIREProvinciaContea { get; set; }

    [XmlElement(Order = 2)]
    public string VecchioAIREPresso { get; set; }

    [XmlElement(Order = 3)]
    public string VecchioAIREIndirizzo { get; set; }

    [XmlElement(Order = 4)]
    public string VecchioAIRECivico { get; set; }

    [XmlElement(Order = 5)]
    public string VecchioAIRECAP { get; set; }

    [XmlElement(Order = 6)]
    public int VecchioAIREIDComuneEstero { get; set; }

    [XmlElement(Order = 7)]
    public int NuovoAIREIDConsolato { get; set; }

    [XmlElement(Order = 8)]
    public string NuovoAIREProvinciaContea { get; set; }

    [XmlElement(Order = 9)]
    public string NuovoAIREPresso { get; set; }

    [XmlElement(Order = 10)]
    public string NuovoAIREIndirizzo { get; set; }

    [XmlElement(Order = 11)]
    public string NuovoAIRECivico { get; set; }

    [XmlElement(Order = 12)]
    public string NuovoAIRECAP { get; set; }

    [XmlElement(Order = 13)]
    public int NuovoAIREIDComuneEstero { get; set; }

    /// <summary>
    /// Here the pairs are interleaved, Vecchio then Nuovo for each field, unlike the blocks above
    /// and below. A new field needs an Order value that fits its position, and the later numbers
    /// shift if needed.
    /// </summary>
    [XmlElement(Order = 14)]
    public int VecchioComuni_NascitaOriginaleAtto { get; set; }

    [XmlElement(Order = 15)]
    public int NuovoComuni_NascitaOriginaleAtto { get; set; }

    [XmlElement(Order = 16)]
    public int VecchioNascitaOriginaleAtto { get; set; }

    [XmlElement(Order = 17)]
    public int NuovoNascitaOriginaleAtto { get; set; }

    [XmlElement(Order = 18)]
    public string VecchioNascitaOriginaleParte { get; set; }

    [XmlElement(Order = 19)]
    public string NuovoNascitaOriginaleParte { get; set; }

    [XmlElement(Order = 20)]
    public string VecchioNascitaOriginaleSerie { get; set; }

    [XmlElement(Order = 21)]
    public string NuovoNascitaOriginaleSerie { get; set; }

    [XmlElement(Order = 22)]
    public int VecchioNascitaOriginaleAnno { get; set; }

    [XmlElement(Order = 23)]
    public int NuovoNascitaOriginaleAnno { get; set; }

    [XmlElement(Order = 24)]
    public string VecchioCognome { get; set; }

    [XmlElement(Order = 25)]
    public string VecchioNome { get; set; }

    [XmlElement(Order = 26)]
    public TipoSesso VecchioSesso { get; set; }

    /// <summary>
    /// DateTime properties are non-nullable. A missing date deserializes to DateTime.MinValue, and
    /// converting from a null DTO also leaves DateTime.MinValue here.
    /// </summary>
    [XmlElement(Order = 27)]
    public DateTime VecchioNascitaData { get; set; }

    [XmlElement(Order = 28)]
    public int VecchioComuneNascita { get; set; }

    [XmlElement(Order = 29)]
    public string VecchioIndirizzo { get; set; }

    /// <summary>
    /// VecchioIDStatoCivile and its Nuovo partner are strings, while the other identifiers in this
    /// class are ints, so their element text passes through without being parsed.
    /// </summary>
    [XmlElement(Order = 30)]
    public string VecchioIDStatoCivile { get; set; }

    [XmlElement(Order = 31)]
    public string VecchioConiugeCognome { get; set; }

    [XmlElement(Order = 32)]
    public TipoAIRE VecchioAIRE { get; set; }

    [XmlElement(Order = 33)]
    public string NuovoCognome { get; set; }

    [XmlElement(Order = 34)]
    public string NuovoNome { get; set; }

    [XmlElement(Order = 35)]
    public TipoSesso NuovoSesso { get; set; }

    [XmlElement(Order = 36)]
    public DateTime NuovoNascitaData { get; set; }

    [XmlElement(Order = 37)]
    public int NuovoComuneNascita { get; set; }

    [XmlElement(Order = 38)]
    public string NuovoIndirizzo { get; set; }

    [XmlElement(Order = 39)]
    public string NuovoIDStatoCivile { get; set; }

    [XmlElement(Order = 40)]
    public string NuovoConiugeCognome { get; set; }

    [XmlElement(Order = 41)]
    public TipoAIRE NuovoAIRE { get; set; }

    /// <summary>
    /// Copies all 42 properties into a new DTO and returns null for null input. The paired values
    /// stay in separate properties, so nothing is merged or compared.
    /// </summary>
    public static implicit operator DettaglioRettificaDTO(DettaglioRettifica d)
    {
        if (d == null)
        {
            return null;
        }

        // Dates and enums are value types and are copied by value. A property left out of this
        // list would arrive on the DTO at its default, with no error raised.
        return new DettaglioRettificaDTO
        {
            VecchioAIREIDConsolato = d.VecchioAIREIDConsolato,
            VecchioAIREProvinciaContea = d.VecchioAIREProvinciaContea,
            VecchioAIREPresso = d.VecchioAIREPresso,
            VecchioAIREIndirizzo = d.VecchioAIREIndirizzo,
            VecchioAIRECivico = d.VecchioAIRECivico,
            VecchioAIRECAP = d.VecchioAIRECAP,
            VecchioAIREIDComuneEstero = d.VecchioAIREIDComuneEstero,
            NuovoAIREIDConsolato = d.NuovoAIREIDConsolato,
            NuovoAIREProvinciaContea = d.NuovoAIREProvinciaContea,
            NuovoAIREPresso = d.NuovoAIREPresso,
            NuovoAIREIndirizzo = d.NuovoAIREIndirizzo,
            NuovoAIRECivico = d.NuovoAIRECivico,
            NuovoAIRECAP = d.NuovoAIRECAP,
            NuovoAIREIDComuneEstero = d.NuovoAIREIDComuneEstero,
            VecchioComuni_NascitaOriginaleAtto = d.VecchioComuni_NascitaOriginaleAtto,
            NuovoComuni_NascitaOriginaleAtto = d.NuovoComuni_NascitaOriginaleAtto,
            VecchioNascitaOriginaleAtto = d.VecchioNascitaOriginaleAtto,
            NuovoNascitaOriginaleAtto = d.NuovoNascitaOriginaleAtto,
            VecchioNascitaOriginaleParte = d.VecchioNascitaOriginaleParte,
            NuovoNascitaOriginaleParte = d.NuovoNascitaOriginaleParte,
            VecchioNascitaOriginaleSerie = d.VecchioNascitaOriginaleSerie,
            NuovoNascitaOriginaleSerie = d.NuovoNascitaOriginaleSerie,
            VecchioNascitaOriginaleAnno = d.VecchioNascitaOriginaleAnno,
            NuovoNascitaOriginaleAnno = d.NuovoNascitaOriginaleAnno,
            VecchioCognome = d.VecchioCognome,
            VecchioNome = d.VecchioNome,
            VecchioSesso = d.VecchioSesso,
            VecchioNascitaData = d.VecchioNascitaData,
            VecchioComuneNascita = d.VecchioComuneNascita,
            VecchioIndirizzo = d.VecchioIndirizzo,
            VecchioIDStatoCivile = d.VecchioIDStatoCivile,
            VecchioConiugeCognome = d.VecchioConiugeCognome,
            VecchioAIRE = d.VecchioAIRE,
            NuovoCognome = d.NuovoCognome,
            NuovoNome = d.NuovoNome,
            NuovoSesso = d.NuovoSesso,
            NuovoNascitaData = d.NuovoNascitaData,
            NuovoComuneNascita = d.NuovoComuneNascita,
            NuovoIndirizzo = d.NuovoIndirizzo,
            NuovoIDStatoCivile = d.NuovoIDStatoCivile,
            NuovoConiugeCognome = d.NuovoConiugeCognome,
            NuovoAIRE = d.NuovoAIRE
        };
    }

    /// <summary>
    /// This is the reverse conversion. A null DTO becomes an empty record, so both DateTime pairs
    /// hold DateTime.MinValue and every int field holds 0.
    /// </summary>
    public static implicit operator DettaglioRettifica(DettaglioRettificaDTO d)
    {
        if (d == null)
        {
            return new DettaglioRettifica();
        }

        // Mirrors the list above. Both lists must change together so that converting to a DTO and
        // back keeps all 42 values.
        return new DettaglioRettifica
        {
            VecchioAIREIDConsolato = d.VecchioAIREIDConsolato,
            VecchioAIREProvinciaContea = d.VecchioAIREProvinciaContea,
            VecchioAIREPresso = d.VecchioAIREPresso,
            VecchioAIREIndirizzo = d.VecchioAIREIndirizzo,
            VecchioAIRECivico = d.VecchioAIRECivico,
            VecchioAIRECAP = d.VecchioAIRECAP,
            VecchioAIREIDComuneEstero = d.VecchioAIREIDComuneEstero,
            NuovoAIREIDConsolato = d.NuovoAIREIDConsolato,
            NuovoAIREProvinciaContea = d.NuovoAIREProvinciaContea,
            NuovoAIREPresso = d.NuovoAIREPresso,
            NuovoAIREIndirizzo = d.NuovoAIREIndirizzo,
            NuovoAIRECivico = d.NuovoAIRECivico,
            NuovoAIRECAP = d.NuovoAIRECAP,
            NuovoAIREIDComuneEstero = d.NuovoAIREIDComuneEstero,
            VecchioComuni_NascitaOriginaleAtto = d.VecchioComuni_NascitaOriginaleAtto,
            NuovoComuni_NascitaOriginaleAtto = d.NuovoComuni_NascitaOriginaleAtto,
            VecchioNascitaOriginaleAtto = d.VecchioNascitaOriginaleAtto,
            NuovoNascitaOriginaleAtto = d.NuovoNascitaOriginaleAtto,
            VecchioNascitaOriginaleParte = d.VecchioNascitaOriginaleParte,
            NuovoNascitaOriginaleParte = d.NuovoNascitaOriginaleParte,
            VecchioNascitaOriginaleSerie = d.VecchioNascitaOriginaleSerie,
            NuovoNascitaOriginaleSerie = d.NuovoNascitaOriginaleSerie,
            VecchioNascitaOriginaleAnno = d.VecchioNascitaOriginaleAnno,
            NuovoNascitaOriginaleAnno = d.NuovoNascitaOriginaleAnno,
            VecchioCognome = d.VecchioCognome,
            VecchioNome = d.VecchioNome,
            VecchioSesso = d.VecchioSesso,
            VecchioNascitaData = d.VecchioNascitaData,
            VecchioComuneNascita = d.VecchioComuneNascita,
            VecchioIndirizzo = d.VecchioIndirizzo,
            VecchioIDStatoCivile = d.VecchioIDStatoCivile,
            VecchioConiugeCognome = d.VecchioConiugeCognome,
            VecchioAIRE = d.VecchioAIRE,
            NuovoCognome = d.NuovoCognome,
            NuovoNome = d.NuovoNome,
            NuovoSesso = d.NuovoSesso,
            NuovoNascitaData = d.NuovoNascitaData,
            NuovoComuneNascita = d.NuovoComuneNascita,
            NuovoIndirizzo = d.NuovoIndirizzo,
            NuovoIDStatoCivile = d.NuovoIDStatoCivile,
            NuovoConiugeCognome = d.NuovoConiugeCognome,
            NuovoAIRE = d.NuovoAIRE
        };
    }
}

/// <summary>
/// Holds formation and closing data (reason, revision string, minutes number and date), a status
/// enum, and integer links to a previous record and to a citizen. Like the other types, it carries
/// values without any consistency checks.
/// </summary>
[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class Fascicolo : IData
{
    [XmlElement(Order = 0)]
    public int ID { get; set; }

    [XmlElement(Order = 1)]
    public int NumeroFascicolo { get; set; }

    /// <summary>
    /// NumeroFascicoloPrecedente and FascicoloPrecedente are separate int properties. Both
    /// conversions copy them independently, and nothing here keeps them consistent.
    /// </summary>
    [XmlElement(Order = 2)]
    public int NumeroFascicoloPrecedente { get; set; }

    [XmlElement(Order = 3)]
    public string MotivoFormazione { get; set; }
    [XmlElement(Order = 4)]
    public string RevisioneFormazione { get; set; }

    [XmlElement(Order = 5)]
    public int FormazioneVerbaleNr { get; set; }

    /// <summary>
    /// The formation and closing dates are non-nullable, so an unset date holds DateTime.MinValue
    /// rather than being absent. XmlSerializer still writes it as an element.
    /// </summary>
    [XmlElement(Order = 6)]
    public DateTime FormazioneVerbaleData { get; set; }

    /// <summary>
    /// Both conversions copy Stato as it is. Nothing here checks it against whether the closing
    /// fields are filled.
    /// </summary>
    [XmlElement(Order = 7)]
    public StatusFascicolo Stato { get; set; }

    [XmlElement(Order = 8)]
    public string RevisioneChiusura { get; set; }

    [XmlElement(Order = 9)]
    public string MotivoChiusura { get; set; }

    [XmlElement(Order = 10)]
    public int ChiusuraVerbaleNr { get; set; }

    [XmlElement(Order = 11)]
    public DateTime ChiusuraVerbaleData { get; set; }

    [XmlElement(Order = 12)]
    public int FascicoloPrecedente { get; set; }

    [XmlElement(Order = 13)]
    public int IDCittadino { get; set; }

    /// <summary>
    /// Copies the 14 properties into a FascicoloDTO, and a null input maps to null.
    /// </summary>
    public static implicit operator FascicoloDTO(Fascicolo d)
    {
        if (d == null)
        {
            return null;
        }

        return new FascicoloDTO
        {
            ID = d.ID,
            NumeroFascicolo = d.NumeroFascicolo,
            NumeroFascicoloPrecedente = d.NumeroFascicoloPrecedente,
            MotivoFormazione = d.MotivoFormazione,
            RevisioneFormazione = d.RevisioneFormazione,
            FormazioneVerbaleNr = d.FormazioneVerbaleNr,
            FormazioneVerbaleData = d.FormazioneVerbaleData,
            Stato = d.Stato,
            RevisioneChiusura = d.RevisioneChiusura,
            MotivoChiusura = d.MotivoChiusura,
            ChiusuraVerbaleNr = d.ChiusuraVerbaleNr,
            ChiusuraVerbaleData = d.ChiusuraVerbaleData,
            FascicoloPrecedente = d.FascicoloPrecedente,
            IDCittadino = d.IDCittadino
        };
    }

    /// <summary>
    /// A null DTO gives a new Fascicolo whose ID is 0 instead of null. Code reading the result
    /// needs no null check, but it then gets zeros, null strings and MinValue dates.
    /// </summary>
    public static implicit operator Fascicolo(FascicoloDTO d)
    {
        if (d == null)
        {
            return new Fascicolo();
        }

        return new Fascicolo
        {
            ID = d.ID,
            NumeroFascicolo = d.NumeroFascicolo,
            NumeroFascicoloPrecedente = d.NumeroFascicoloPrecedente,
            MotivoFormazione = d.MotivoFormazione,
            RevisioneFormazione = d.RevisioneFormazione,
            FormazioneVerbaleNr = d.FormazioneVerbaleNr,
            FormazioneVerbaleData = d.FormazioneVerbaleData,
            Stato = d.Stato,
            RevisioneChiusura = d.RevisioneChiusura,
            MotivoChiusura = d.MotivoChiusura,
            ChiusuraVerbaleNr = d.ChiusuraVerbaleNr,
            ChiusuraVerbaleData = d.ChiusuraVerbaleData,
            FascicoloPrecedente = d.FascicoloPrecedente,
            IDCittadino = d.IDCittadino
        };
    }
}

/// <summary>
/// Pairs a File string with a byte buffer. Unlike the other three types, it does not implement
/// IData.
/// </summary>
[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class FileModelli
{
    [XmlElement(Order = 0)]
    public string File { get; set; }

    /// <summary>
    /// DataType base64Binary makes XmlSerializer write the array as base64 text inside the element,
    /// so the payload grows by about a third. For example, 3 bytes become 4 characters, and 300
    /// bytes become 400.
    /// </summary>
    [XmlElement(DataType = "base64Binary", Order = 1)]
    public byte[] Buffer { get; set; }

    /// <summary>
    /// The array is assigned, not copied, so the DTO and this object share one buffer. A change to
    /// its bytes made through either one is seen by the other.
    /// </summary>
    public static implicit operator FileModelliDTO(FileModelli d)
    {
        if (d == null)
        {
            return null;
        }

        return new FileModelliDTO
        {
            File = d.File,
            Buffer = d.Buffer
        };
    }

    /// <summary>
    /// A null DTO yields an object with both File and Buffer null, so code that reads Buffer.Length
    /// still needs a null check.
    /// </summary>
    public static implicit operator FileModelli(FileModelliDTO d)
    {
        if (d == null)
        {
            return new FileModelli();
        }

        // The same shared-reference rule applies here: Buffer points to the DTO's own array, and
        // the File string is shared.
        return new FileModelli
        {
            File = d.File,
            Buffer = d.Buffer
        };
    }
}
