/*
 * Defines the XML wire form of a DocumentoAllegatoDati record and converts it to and from
 * DocumentoAllegatoDatiDTO. The two conversions are not symmetric. Toward the DTO, a null record
 * or one whose Key is null, empty or whitespace yields null. From the DTO, a null input yields a
 * new, empty DocumentoAllegatoDati. For example, a null DTO becomes an empty wire object, and that
 * object converts back to a null DTO because its Key is null.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

[XmlType("DocumentoAllegatoDati", Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
public class DocumentoAllegatoDati
{
    /// <summary>
    /// Key decides whether the record converts to a DTO at all. A Key of "" or "   " makes the
    /// conversion return null, even if the other fields are set.
    /// </summary>
    [XmlElement(Order = 0)] public string? Key { get; set; }
    [XmlElement(Order = 1)] public int IdTipoFile { get; set; } = 0;
    [XmlElement(Order = 2)] public string? FileNome { get; set; }
    [XmlElement(Order = 3)] public TipoFile FileTipo { get; set; }
    [XmlElement(Order = 4)] public string? FileTipoDescrizione { get; set; }
    [XmlElement(Order = 5)] public string? FileNomeOriginale { get; set; }
    [XmlElement(Order = 6)] public string? Oggetto { get; set; }
    [XmlElement(Order = 7)] public string? Note { get; set; } = null;
    /// <summary>
    /// DataType base64Binary makes XmlSerializer write the bytes as base64 text. A null Buffer
    /// produces no element.
    /// </summary>
    [XmlElement(Order = 8, DataType = "base64Binary")]
    public byte[]? Buffer { get; set; }
    [XmlElement(Order = 9)] public bool Obbligatorio { get; set; } = false;
    [XmlElement(Order = 10)] public string? TipoAllegatoDescrizione { get; set; }
    [XmlElement(Order = 11)] public bool AllegatoPresente { get; set; } = false;
    [XmlElement(Order = 12)] public bool InErrore { get; set; } = false;
    [XmlElement(Order = 13)] public string? ANSCIdAllegato { get; set; }
    [XmlElement(Order = 14)] public string? ANSCHash { get; set; }
    [XmlElement(Order = 15)] public string? ANSCIdStatoAllegato { get; set; }
    [XmlElement(Order = 16)] public string? ANSCStatoAllegato { get; set; }

    /// <summary>
    /// The string.IsNullOrWhiteSpace check treats keys such as "" or "\t" like a missing record, so
    /// callers of this conversion must handle a null result.
    /// </summary>
    public static implicit operator DocumentoAllegatoDatiDTO?(DocumentoAllegatoDati? d) =>
        d == null || string.IsNullOrWhiteSpace(d.Key)
            ? null
            : new DocumentoAllegatoDatiDTO()
            {
                Key = d.Key,
                IdTipoFile = d.IdTipoFile,
                FileNome = d.FileNome,
                FileTipo = d.FileTipo,
                FileTipoDescrizione = d.FileTipoDescrizione,
                FileNomeOriginale = d.FileNomeOriginale,
                Oggetto = d.Oggetto,
                Note = d.Note,
                Buffer = d.Buffer,
                Obbligatorio = d.Obbligatorio,
                TipoAllegatoDescrizione = d.TipoAllegatoDescrizione,
                AllegatoPresente = d.AllegatoPresente,
                InErrore = d.InErrore,
                ANSCIdAllegato = d.ANSCIdAllegato,
                ANSCHash = d.ANSCHash,
                ANSCIdStatoAllegato = d.ANSCIdStatoAllegato,
                ANSCStatoAllegato = d.ANSCStatoAllegato
            };

    /// <summary>
    /// A null DTO produces an object with every property at its default: null strings and Buffer,
    /// zero IdTipoFile, false flags and default FileTipo. The result is never null, although the
    /// return type is nullable.
    /// </summary>
    public static implicit operator DocumentoAllegatoDati?(DocumentoAllegatoDatiDTO? d) =>
        d == null
            ? new DocumentoAllegatoDati()
            : new DocumentoAllegatoDati()
            {
                Key = d.Key,
                IdTipoFile = d.IdTipoFile,
                FileNome = d.FileNome,
                FileTipo = d.FileTipo,
                FileTipoDescrizione = d.FileTipoDescrizione,
                FileNomeOriginale = d.FileNomeOriginale,
                Oggetto = d.Oggetto,
                Note = d.Note,
                Buffer = d.Buffer,
                Obbligatorio = d.Obbligatorio,
                TipoAllegatoDescrizione = d.TipoAllegatoDescrizione,
                AllegatoPresente = d.AllegatoPresente,
                InErrore = d.InErrore,
                ANSCIdAllegato = d.ANSCIdAllegato,
                ANSCHash = d.ANSCHash,
                ANSCIdStatoAllegato = d.ANSCIdStatoAllegato,
                ANSCStatoAllegato = d.ANSCStatoAllegato
            };
}
