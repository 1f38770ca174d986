/*
 * Defines the XML-serializable table records of the SOAP service (user entity, office, external
 * entity, signature, locality, emission reason and its insert and update arguments). Each has
 * implicit operators that copy it member by member to and from a DTO in the Common models. Because
 * the operators are implicit, these conversions run wherever a DTO meets one of these types, with
 * no visible call. Toward a DTO, a null source gives null; from a DTO, a null source gives a new
 * default instance. Most members copy one to one; the exceptions are the user entity's report
 * projection, the external entity's SOAP URL and the locality's code 0.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

/// <summary>
/// Classe di output che rappresenta un Ente Utilizzatore
/// </summary>
[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class EnteUtilizzatore : IData
{
    /// <summary>
    /// Order values 0 to 44 set the sequence in which XmlSerializer writes and reads these 45
    /// elements. Once any member has an Order, every serialized member needs one, so a new property
    /// must take a free value, and renumbering changes the element sequence clients see.
    /// </summary>
    [XmlElement(Order = 0)] public int IntestazioneLogoW { get; set; }

    /// <summary>
    /// IntestazioneLogoW and IntestazioneLogoH have no StatoCivile counterpart. Every other general
    /// header member below has a StatoCivile twin with the same suffix, and each of the three
    /// operators copies all of them unchanged.
    /// </summary>
    [XmlElement(Order = 1)] public int IntestazioneLogoH { get; set; }

    [XmlElement(Order = 2)] public bool StatoCivileIntestazione { get; set; }

    /// <summary>
    /// RTF content travels as an opaque string: no operator parses, trims or checks it, so whatever
    /// the caller supplies is assigned to the DTO as it stands.
    /// </summary>
    [XmlElement(Order = 3)] public string? StatoCivileIntestazioneRTF { get; set; }

    /// <summary>
    /// MargineSuperiore and the X, Y and Width members are plain ints with no range check in this
    /// class, so zero or negative values pass through to both DTOs.
    /// </summary>
    [XmlElement(Order = 4)] public int StatoCivileIntestazioneMargineSuperiore { get; set; }

    [XmlElement(Order = 5)] public bool StatoCivileIntestazioneUsaLogo { get; set; }

    [XmlElement(Order = 6)] public int StatoCivileIntestazioneLogoX { get; set; }

    [XmlElement(Order = 7)] public int StatoCivileIntestazioneLogoY { get; set; }

    [XmlElement(Order = 8)] public int StatoCivileIntestazioneRTFX { get; set; }

    [XmlElement(Order = 9)] public int StatoCivileIntestazioneRTFWidth { get; set; }

    [XmlElement(Order = 10)] public string? StatoCivilePiedeReportRTF { get; set; }

    [XmlElement(Order = 11)] public string? StatoCivilePiedePaginaRTF { get; set; }

    /// <summary>
    /// Assigned as the same type into EnteUtilizzatoreDTO and back, but the report projection
    /// stores it through an (int) cast, so EnteUtilizzatoreReportDTO receives only its numeric
    /// value.
    /// </summary>
    [XmlElement(Order = 12)] public TipoIncludiCodiceFiscale CertificazioneIncludiCodiceFiscale { get; set; }

    [XmlElement(Order = 13)] public string? PiedeReportRTF { get; set; }

    [XmlElement(Order = 14)] public string? PiedePaginaRTF { get; set; }

    [XmlElement(Order = 15)] public string? ProvinciaCapoluogoRegione { get; set; }

    /// <summary>
    /// This flag and CertificazioneIncludiProvincia are plain bools, so an instance built from a
    /// null DTO has both set to false.
    /// </summary>
    [XmlElement(Order = 16)] public bool CertificazioneIncludiFrazione { get; set; }

    /// <summary>
    /// Questura, Prefettura, ASL and Tribunale are free strings that every operator copies
    /// unchanged; the report projection keeps them under the same names.
    /// </summary>
    [XmlElement(Order = 17)] public string? Questura { get; set; }

    [XmlElement(Order = 18)] public string? Prefettura { get; set; }

    [XmlElement(Order = 19)] public string? ASL { get; set; }

    [XmlElement(Order = 20)] public string? Tribunale { get; set; }

    [XmlElement(Order = 21)] public bool CertificazioneIncludiProvincia { get; set; }

    [XmlElement(Order = 22)] public int IntestazioneRTFWidth { get; set; }

    [XmlElement(Order = 23)] public int IntestazioneRTFX { get; set; }

    /// <summary>
    /// Intestazione is a bool and IntestazioneRTF is the string beside it. Each operator copies
    /// them separately, so setting one neither fills nor clears the other.
    /// </summary>
    [XmlElement(Order = 24)] public bool Intestazione { get; set; }

    [XmlElement(Order = 25)] public string? IntestazioneRTF { get; set; }

    [XmlElement(Order = 26)] public int IntestazioneMargineSuperiore { get; set; }

    [XmlElement(Order = 27)] public bool IntestazioneUsaLogo { get; set; }

    [XmlElement(Order = 28)] public int IntestazioneLogoX { get; set; }

    [XmlElement(Order = 29)] public int IntestazioneLogoY { get; set; }

    /// <summary>
    /// The DTO-to-EnteUtilizzatore operator applies ! to Sindaco and Ente. This only silences
    /// nullable warnings, so a null on the DTO still arrives here as null.
    /// </summary>
    [XmlElement(Order = 30)] public string? Sindaco { get; set; }

    /// <summary>
    /// IDComune and IDComuneGiaComune are copied as ints in every direction; an instance built from
    /// a null DTO has both at 0.
    /// </summary>
    [XmlElement(Order = 31)] public int IDComune { get; set; }

    [XmlElement(Order = 32)] public int IDComuneGiaComune { get; set; }

    /// <summary>
    /// DataType base64Binary makes XmlSerializer write the byte array as base64 text; when Logo is
    /// null, the element is left out of the output.
    /// </summary>
    [XmlElement(Order = 33, DataType = "base64Binary")] public byte[]? Logo { get; set; }

    /// <summary>
    /// Stato is non-nullable only through its null! initializer, so a default instance, including
    /// the one returned for a null EnteUtilizzatoreDTO, holds null here. The report projection
    /// reads Stato.Denominazione, so such an instance throws NullReferenceException when converted
    /// to EnteUtilizzatoreReportDTO, while the conversion to EnteUtilizzatoreDTO just passes
    /// d.Stato along.
    /// </summary>
    [XmlElement(Order = 34)] public Stato Stato { get; set; } = null!;

    /// <summary>
    /// Both conversions toward a DTO apply ! to CodiceISTAT. This changes no value, so a null code
    /// reaches the DTO as null.
    /// </summary>
    [XmlElement(Order = 35)] public string?  CodiceISTAT { get; set; }

    [XmlElement(Order = 36)] public string? Ente { get; set; }

    [XmlElement(Order = 37)] public string? Indirizzo { get; set; }

    [XmlElement(Order = 38)] public string? CAP { get; set; }

    [XmlElement(Order = 39)] public string? Citta { get; set; }

    /// <summary>
    /// Same precondition as Stato: the report projection keeps only Provincia.Descrizione and
    /// throws NullReferenceException when Provincia is null, whereas EnteUtilizzatoreDTO receives
    /// the Provincia object itself.
    /// </summary>
    [XmlElement(Order = 40)] public Provincia Provincia { get; set; } = null!;

    /// <summary>
    /// Telefono, Fax, EMail and SitoWeb are copied as strings by each operator with no format
    /// check, so any text, empty or null, goes through.
    /// </summary>
    [XmlElement(Order = 41)] public string? Telefono { get; set; }

    [XmlElement(Order = 42)] public string? Fax { get; set; }

    [XmlElement(Order = 43)] public string? EMail { get; set; }

    /// <summary>
    /// Last of the 45 elements. Nothing copies members by reflection, so a property added to this
    /// class reaches neither DTO until an assignment is added to each of the three operators.
    /// </summary>
    [XmlElement(Order = 44)] public string? SitoWeb { get; set; }

    /// <summary>
    /// Conversione implicita da EnteUtilizzatore a EnteUtilizzatoreReportDTO
    /// </summary>
    /// <param name="d">oggetto EnteUtilizzatore</param>
    public static implicit operator EnteUtilizzatoreReportDTO(EnteUtilizzatore d)
        => d == null
            ? null!
            : new EnteUtilizzatoreReportDTO
            {
                IntestazioneLogoW = d.IntestazioneLogoW,
                IntestazioneLogoH = d.IntestazioneLogoH,
                StatoCivileIntestazione = d.StatoCivileIntestazione,
                StatoCivileIntestazioneRTF = d.StatoCivileIntestazioneRTF,
                StatoCivileIntestazioneMargineSuperiore = d.StatoCivileIntestazioneMargineSuperiore,
                StatoCivileIntestazioneUsaLogo = d.StatoCivileIntestazioneUsaLogo,
                StatoCivileIntestazioneLogoX = d.StatoCivileIntestazioneLogoX,
                StatoCivileIntestazioneLogoY = d.StatoCivileIntestazioneLogoY,
                StatoCivileIntestazioneRTFX = d.StatoCivileIntestazioneRTFX,
                StatoCivileIntestazioneRTFWidth = d.StatoCivileIntestazioneRTFWidth,
                StatoCivilePiedeReportRTF = d.StatoCivilePiedeReportRTF,
                StatoCivilePiedePaginaRTF = d.StatoCivilePiedePaginaRTF,
                CertificazioneIncludiCodiceFiscale = (int)d.CertificazioneIncludiCodiceFiscale,
                PiedeReportRTF = d.PiedeReportRTF,
                PiedePaginaRTF = d.PiedePaginaRTF,
                ProvinciaCapoluogoRegione = d.ProvinciaCapoluogoRegione,
                CertificazioneIncludiFrazione = d.CertificazioneIncludiFrazione,
                Questura = d.Questura,
                Prefettura = d.Prefettura,
                ASL = d.ASL,
                Tribunale = d.Tribunale,
                CertificazioneIncludiProvincia = d.CertificazioneIncludiProvincia,
                IntestazioneRTFWidth = d.IntestazioneRTFWidth,
                IntestazioneRTFX = d.IntestazioneRTFX,
                Intestazione = d.Intestazione,
                IntestazioneRTF = d.IntestazioneRTF,
                IntestazioneMargineSuperiore = d.IntestazioneMargineSuperiore,
                IntestazioneUsaLogo = d.IntestazioneUsaLogo,
                IntestazioneLogoX = d.IntestazioneLogoX,
                IntestazioneLogoY = d.IntestazioneLogoY,
                Sindaco = d.Sindaco,
                IDComune = d.IDComune,
                IDComuneGiaComune = d.IDComuneGiaComune,
                Logo = d.Logo,
                Stato = d.Stato.Denominazione!,
                CodiceISTAT = d.CodiceISTAT!,
                Ente = d.Ente,
                Indirizzo = d.Indirizzo,
                CAP = d.CAP,
                Citta = d.Citta,
                Provincia = d.Provincia.Descrizione!,
                Telefono = d.Telefono,
                Fax = d.Fax,
                EMail = d.EMail,
                SitoWeb = d.SitoWeb
            };
    
    /// <summary>
    /// Conversione implicita da EnteUtilizzatore a EnteUtilizzatoreDTO
    /// </summary>
    /// <param name="d">oggetto EnteUtilizzatore</param>
    public static implicit operator EnteUtilizzatoreDTO(EnteUtilizzatore d)
        => d == null
            ? null!
            : new EnteUtilizzatoreDTO
            {
                IntestazioneLogoW = d.IntestazioneLogoW,
                IntestazioneLogoH = d.IntestazioneLogoH,
                StatoCivileIntestazione = d.StatoCivileIntestazione,
                StatoCivileIntestazioneRTF = d.StatoCivileIntestazioneRTF,
                StatoCivileIntestazioneMargineSuperiore = d.StatoCivileIntestazioneMargineSuperiore,
                StatoCivileIntestazioneUsaLogo = d.StatoCivileIntestazioneUsaLogo,
                StatoCivileIntestazioneLogoX = d.StatoCivileIntestazioneLogoX,
                StatoCivileIntestazioneLogoY = d.StatoCivileIntestazioneLogoY,
                StatoCivileIntestazioneRTFX = d.StatoCivileIntestazioneRTFX,
                StatoCivileIntestazioneRTFWidth = d.StatoCivileIntestazioneRTFWidth,
                StatoCivilePiedeReportRTF = d.StatoCivilePiedeReportRTF,
                StatoCivilePiedePaginaRTF = d.StatoCivilePiedePaginaRTF,
                CertificazioneIncludiCodiceFiscale = d.CertificazioneIncludiCodiceFiscale,
                PiedeReportRTF = d.PiedeReportRTF,
                PiedePaginaRTF = d.PiedePaginaRTF,
                ProvinciaCapoluogoRegione = d.ProvinciaCapoluogoRegione,
                CertificazioneIncludiFrazione = d.CertificazioneIncludiFrazione,
                Questura = d.Questura,
                Prefettura = d.Prefettura,
                ASL = d.ASL,
                Tribunale = d.Tribunale,
                CertificazioneIncludiProvincia = d.CertificazioneIncludiProvincia,
                IntestazioneRTFWidth = d.IntestazioneRTFWidth,
                IntestazioneRTFX = d.IntestazioneRTFX,
                Intestazione = d.Intestazione,
                IntestazioneRTF = d.IntestazioneRTF,
                IntestazioneMargineSuperiore = d.IntestazioneMargineSuperiore,
                IntestazioneUsaLogo = d.IntestazioneUsaLogo,
                IntestazioneLogoX = d.IntestazioneLogoX,
                IntestazioneLogoY = d.IntestazioneLogoY,
                Sindaco = d.Sindaco,
                IDComune = d.IDComune,
                IDComuneGiaComune = d.IDComuneGiaComune,
                Logo = d.Logo,
                Stato = d.Stato,
                CodiceISTAT = d.CodiceISTAT!,
                Ente = d.Ente,
                Indirizzo = d.Indirizzo,
                CAP = d.CAP,
                Citta = d.Citta,
                Provincia = d.Provincia,
                Telefono = d.Telefono,
                Fax = d.Fax,
                EMail = d.EMail,
                SitoWeb = d.SitoWeb
            };
    
    /// <summary>
    /// Conversione implicita da EnteUtilizzatoreDTO a EnteUtilizzatore
    /// </summary>
    /// <param name="d">oggetto EnteUtilizzatoreDTO</param>
    public static implicit operator EnteUtilizzatore(EnteUtilizzatoreDTO d)
        => d is null ? new EnteUtilizzatore() : new EnteUtilizzatore
        {
            IntestazioneLogoW = d.IntestazioneLogoW,
            IntestazioneLogoH = d.IntestazioneLogoH,
            StatoCivileIntestazione = d.StatoCivileIntestazione,
            StatoCivileIntestazioneRTF = d.StatoCivileIntestazioneRTF,
            StatoCivileIntestazioneMargineSuperiore = d.StatoCivileIntestazioneMargineSuperiore,
            StatoCivileIntestazioneUsaLogo = d.StatoCivileIntestazioneUsaLogo,
            StatoCivileIntestazioneLogoX = d.StatoCivileIntestazioneLogoX,
            StatoCivileIntestazioneLogoY = d.StatoCivileIntestazioneLogoY,
            StatoCivileIntestazioneRTFX = d.StatoCivileIntestazioneRTFX,
            StatoCivileIntestazioneRTFWidth = d.StatoCivileIntestazioneRTFWidth,
            StatoCivilePiedeReportRTF = d.StatoCivilePiedeReportRTF,
            StatoCivilePiedePaginaRTF = d.StatoCivilePiedePaginaRTF,
            CertificazioneIncludiCodiceFiscale = d.CertificazioneIncludiCodiceFiscale,
            PiedeReportRTF = d.PiedeReportRTF,
            PiedePaginaRTF = d.PiedePaginaRTF,
            ProvinciaCapoluogoRegione = d.ProvinciaCapoluogoRegione,
            CertificazioneIncludiFrazione = d.CertificazioneIncludiFrazione,
            Questura = d.Questura,
            Prefettura = d.Prefettura,
            ASL = d.ASL,
            Tribunale = d.Tribunale,
            CertificazioneIncludiProvincia = d.CertificazioneIncludiProvincia,
            IntestazioneRTFWidth = d.IntestazioneRTFWidth,
            IntestazioneRTFX = d.IntestazioneRTFX,
            Intestazione = d.Intestazione,
            IntestazioneRTF = d.IntestazioneRTF,
            IntestazioneMargineSuperiore = d.IntestazioneMargineSuperiore,
            IntestazioneUsaLogo = d.IntestazioneUsaLogo,
            IntestazioneLogoX = d.IntestazioneLogoX,
            IntestazioneLogoY = d.IntestazioneLogoY,
            Sindaco = d.Sindaco!,
            IDComune = d.IDComune,
            IDComuneGiaComune = d.IDComuneGiaComune,
            Logo = d.Logo,
            Stato = d.Stato,
            CodiceISTAT = d.CodiceISTAT,
            Ente = d.Ente!,
            Indirizzo = d.Indirizzo,
            CAP = d.CAP,
            Citta = d.Citta,
            Provincia = d.Provincia,
            Telefono = d.Telefono,
            Fax = d.Fax,
            EMail = d.EMail,
            SitoWeb = d.SitoWeb
        };
}

/// <summary>
/// Classe di output che rappresenta un Ufficio
/// </summary>
[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class EnteUfficio : IData
{
    /// <summary>
    /// CodiceISTAT, Descrizione and Ufficio are non-nullable only through null!, and the
    /// DTO-to-EnteUfficio operator copies them with !. A null from the DTO, or a null DTO turned
    /// into a default instance, therefore leaves them null.
    /// </summary>
    [XmlElement(Order = 0)] public string CodiceISTAT { get; set; } = null!;

    /// <summary>
    /// A short here, so the element holds values from -32768 to 32767; both operators assign it
    /// directly.
    /// </summary>
    [XmlElement(Order = 1)] public short CodiceUfficio { get; set; }

    [XmlElement(Order = 2)] public string Descrizione { get; set; } = null!;

    [XmlElement(Order = 3)] public string Ufficio { get; set; } = null!;

    [XmlElement(Order = 4)] public string? Indirizzo { get; set; }

    [XmlElement(Order = 5)] public string? Telefono { get; set; }

    [XmlElement(Order = 6)] public string? Fax { get; set; }

    [XmlElement(Order = 7)] public string? EMail { get; set; }

    /// <summary>
    /// The four Intestazione strings (Anagrafe, Elettorale, StatoCivile, Leva) pair by suffix with
    /// the four Sindaco flags below. The operators copy each member on its own and check no link
    /// between a string and its flag.
    /// </summary>
    [XmlElement(Order = 8)] public string? IntestazioneAnagrafe { get; set; }

    [XmlElement(Order = 9)] public string? IntestazioneElettorale { get; set; }

    [XmlElement(Order = 10)] public string? IntestazioneStatoCivile { get; set; }

    [XmlElement(Order = 11)] public string? IntestazioneLeva { get; set; }

    /// <summary>
    /// These flags default to false, which is what an EnteUfficio built from a null DTO carries.
    /// </summary>
    [XmlElement(Order = 12)] public bool SindacoAnagrafe { get; set; }

    [XmlElement(Order = 13)] public bool SindacoElettorale { get; set; }

    [XmlElement(Order = 14)] public bool SindacoStatoCivile { get; set; }

    /// <summary>
    /// Last of 16 elements, with Orders 0 to 15. Both operators copy all 16 members one to one,
    /// with no transformation or validation.
    /// </summary>
    [XmlElement(Order = 15)] public bool SindacoLeva { get; set; }

    /// <summary>
    /// Conversione implicita da EnteUfficio a EnteUfficioDTO
    /// </summary>
    /// <param name="d">oggetto EnteUfficio</param>
    public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.EnteUffici.EnteUfficioDTO(EnteUfficio d)
        => d == null
            ? null!
            : new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.EnteUffici.EnteUfficioDTO
            {
                CodiceISTAT = d.CodiceISTAT,
                CodiceUfficio = d.CodiceUfficio,
                Descrizione = d.Descrizione,
                Ufficio = d.Ufficio,
                Indirizzo = d.Indirizzo,
                Telefono = d.Telefono,
                Fax = d.Fax,
                EMail = d.EMail,
                IntestazioneAnagrafe = d.IntestazioneAnagrafe,
                IntestazioneElettorale = d.IntestazioneElettorale,
                IntestazioneStatoCivile = d.IntestazioneStatoCivile,
                IntestazioneLeva = d.IntestazioneLeva,
                SindacoAnagrafe = d.SindacoAnagrafe,
                SindacoElettorale = d.SindacoElettorale,
                SindacoStatoCivile = d.SindacoStatoCivile,
                SindacoLeva = d.SindacoLeva
            };
   
    /// <summary>
    /// Conversione implicita da EnteUfficioDTO a EnteUfficio
    /// </summary>
    /// <param name="d">oggetto EnteUfficioDTO</param>
    public static implicit operator EnteUfficio(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.EnteUffici.EnteUfficioDTO d)
        => d is null ? new EnteUfficio() : new EnteUfficio
        {
            CodiceISTAT = d.CodiceISTAT!,
            CodiceUfficio = d.CodiceUfficio,
            Descrizione = d.Descrizione!,
            Ufficio = d.Ufficio!,
            Indirizzo = d.Indirizzo,
            Telefono = d.Telefono,
            Fax = d.Fax,
            EMail = d.EMail,
            IntestazioneAnagrafe = d.IntestazioneAnagrafe,
            IntestazioneElettorale = d.IntestazioneElettorale,
            IntestazioneStatoCivile = d.IntestazioneStatoCivile,
            IntestazioneLeva = d.IntestazioneLeva,
            SindacoAnagrafe = d.SindacoAnagrafe,
            SindacoElettorale = d.SindacoElettorale,
            SindacoStatoCivile = d.SindacoStatoCivile,
            SindacoLeva = d.SindacoLeva
        };
}

/// <summary>
/// Classe di output che rappresenta un Ente
/// </summary>
[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class EnteEsterno : IData
{
    /// <summary>
    /// Converting to EnteEsternoDTO turns an exactly empty string into null, and converting back
    /// turns null into "". A DTO URL of null therefore arrives here as "" and goes back out as
    /// null. Only "" is matched, so a whitespace URL passes through unchanged. A null DTO yields a
    /// default instance whose URLSOAP is null, not "".
    /// </summary>
    [XmlElement(Order = 0)] public string URLSOAP { get; set; } = null!;

    [XmlElement(Order = 1)] public string? EMail { get; set; }

    /// <summary>
    /// Codice is a short that both operators assign directly; EMail and Descrizione beside it are
    /// copied unchanged, nulls included.
    /// </summary>
    [XmlElement(Order = 2)] public short Codice { get; set; }

    [XmlElement(Order = 3)] public string? Descrizione { get; set; }

    /// <summary>
    /// Tipo is non-nullable only through null!. The DTO-to-EnteEsterno operator copies it with !,
    /// which does not stop a null Tipo from arriving here.
    /// </summary>
    [XmlElement(Order = 4)] public string Tipo { get; set; } = null!;
    
    /// <summary>
    /// Conversione implicita da EnteEsterno a EnteEsternoDTO
    /// </summary>
    /// <param name="d">oggetto EnteEsterno</param>
    public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.EntiEsterni.EnteEsternoDTO(EnteEsterno d)
        => d == null
            ? null!
            : new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.EntiEsterni.EnteEsternoDTO
            {
                URLSOAP = d.URLSOAP == "" ? null! : d.URLSOAP,
                EMail = d.EMail,
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                Tipo = d.Tipo
            };

    /// <summary>
    /// Conversione implicita da EnteEsternoDTO a EnteEsterno
    /// </summary>
    /// <param name="d">oggetto EnteEsternoDTO</param>
    public static implicit operator EnteEsterno(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.EntiEsterni.EnteEsternoDTO d)
        => d == null
            ? new EnteEsterno()
            : new EnteEsterno
            {
                URLSOAP = d.URLSOAP ?? "",
                EMail = d.EMail,
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                Tipo = d.Tipo!
            };
}

/// <summary>
/// Classe di output che rappresenta una Firma
/// </summary>
[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class Firma : IData
{
    /// <summary>
    /// A null FirmaDTO yields a Firma with Codice 0 and both strings null rather than null, while a
    /// null Firma converts to null. Otherwise, all three members are copied unchanged.
    /// </summary>
    [XmlElement(Order = 0)] public int Codice { get; set; }

    /// <summary>
    /// Like the RTF members of EnteUtilizzatore, FirmaRTF travels as an opaque string that no
    /// operator parses or checks.
    /// </summary>
    [XmlElement(Order = 1)] public string? FirmaRTF { get; set; }

    [XmlElement(Order = 2)] public string? Descrizione { get; set; }
    
    /// <summary>
    /// Conversione implicita da Firma a FirmaDTO
    /// </summary>
    /// <param name="d">oggetto Firma</param>
    public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Firme.FirmaDTO(Firma d)
        => d == null
            ? null!
            : new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Firme.FirmaDTO
            {
                Codice = d.Codice,
                FirmaRTF = d.FirmaRTF,
                Descrizione = d.Descrizione
            };

    /// <summary>
    /// Conversione implicita da FirmaDTO a Firma
    /// </summary>
    /// <param name="d">oggetto FirmaDTO</param>
    public static implicit operator Firma(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Firme.FirmaDTO d)
        => d == null
            ? new Firma()
            : new Firma
            {
                Codice = d.Codice,
                FirmaRTF = d.FirmaRTF,
                Descrizione = d.Descrizione
            };
}

/// <summary>
/// Classe di output che rappresenta una Gestione Località
/// </summary>
[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class GestioneLocalita : IData
{
    /// <summary>
    /// Codice 0 counts as no locality: the operator toward GestioneLocalitaDTO returns null for it,
    /// just as for a null source. A null DTO gives a default instance with Codice 0, so converting
    /// that instance back yields null again, which keeps the round trip stable.
    /// </summary>
    [XmlElement(Order = 0)] public int Codice { get; set; }

    /// <summary>
    /// Descrizione is lost when Codice is 0, so Codice 0 with any description still converts to
    /// null. Codice 5 with a null description gives a DTO with Codice 5 and a null Descrizione.
    /// </summary>
    [XmlElement(Order = 1)] public string? Descrizione { get; set; }
    
    /// <summary>
    /// Conversione implicita da GestioneLocalita a GestioneLocalitaDTO
    /// </summary>
    /// <param name="d">oggetto GestioneLocalita</param>
    public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Localita.GestioneLocalitaDTO(GestioneLocalita d)
        => d == null || d.Codice == 0
            ? null!
            : new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Localita.GestioneLocalitaDTO
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione
            };

    /// <summary>
    /// Conversione implicita da GestioneLocalitaDTO a GestioneLocalita
    /// </summary>
    /// <param name="d">oggetto GestioneLocalitaDTO</param>
    public static implicit operator GestioneLocalita(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Localita.GestioneLocalitaDTO d)
        => d is null
            ? new GestioneLocalita()
            : new GestioneLocalita
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione
            };
}

/// <summary>
/// Classe di input per l'Insert di un Motivo di Emissione
/// </summary>
[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class MotiviEmissioneInsertArgs
{
    /// <summary>
    /// Input shape for an insert; unlike the output classes in this file, it does not implement
    /// IData. Codice and Descrizione are non-nullable only through null!, so a null DTO yields an
    /// instance with both null.
    /// </summary>
    [XmlElement(Order = 0)] public string Codice { get; set; } = null!;

    [XmlElement(Order = 1)] public string Descrizione { get; set; } = null!;

    /// <summary>
    /// Named TipoDiritto here and in MotiviEmissioneUpdateArgs, but MotivoEmissione holds the same
    /// TipoDiritto type under the name Tipo. The XML element name therefore differs between input
    /// and output.
    /// </summary>
    [XmlElement(Order = 2)] public TipoDiritto TipoDiritto { get; set; }

    [XmlElement(Order = 3)] public bool BolloVirtuale { get; set; }

    /// <summary>
    /// The operators copy BolloVirtualeValore whatever BolloVirtuale holds, so a value set while
    /// the flag is false still reaches the DTO; no link between the two is enforced here.
    /// </summary>
    [XmlElement(Order = 4)] public double BolloVirtualeValore { get; set; }

    [XmlElement(Order = 5)] public string? DescrizioneEstesa { get; set; }

    /// <summary>
    /// Order 6 here, while MotivoEmissione places the same member at Order 0. The element sequence
    /// of the input therefore differs from that of the output even though the members match.
    /// </summary>
    [XmlElement(Order = 6)] public string? DescrizionePiedeCertificatoRTF { get; set; }

    /// <summary>
    /// Disattivo is copied like every other member; neither operator transforms any field of this
    /// class.
    /// </summary>
    [XmlElement(Order = 7)] public bool Disattivo { get; set; }
    
    /// <summary>
    /// Conversione implicita da MotiviEmissioneInsertArgs a MotiviEmissioneInsertArgsDTO
    /// </summary>
    /// <param name="d">oggetto MotiviEmissioneInsertArgs</param>
    public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.MotiviEmissione.MotiviEmissioneInsertArgsDTO(MotiviEmissioneInsertArgs d)
        => d == null
            ? null!
            : new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.MotiviEmissione.MotiviEmissioneInsertArgsDTO
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                TipoDiritto = d.TipoDiritto,
                BolloVirtuale = d.BolloVirtuale,
                BolloVirtualeValore = d.BolloVirtualeValore,
                DescrizioneEstesa = d.DescrizioneEstesa,
                DescrizionePiedeCertificatoRTF = d.DescrizionePiedeCertificatoRTF,
                Disattivo = d.Disattivo
            };
    
    /// <summary>
    /// Conversione implicita da MotiviEmissioneInsertArgsDTO a MotiviEmissioneInsertArgs
    /// </summary>
    /// <param name="d">oggetto MotiviEmissioneInsertArgsDTO</param>
    public static implicit operator MotiviEmissioneInsertArgs(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.MotiviEmissione.MotiviEmissioneInsertArgsDTO d)
        => d is null
            ? new MotiviEmissioneInsertArgs()
            : new MotiviEmissioneInsertArgs
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                TipoDiritto = d.TipoDiritto,
                BolloVirtuale = d.BolloVirtuale,
                BolloVirtualeValore = d.BolloVirtualeValore,
                DescrizioneEstesa = d.DescrizioneEstesa,
                DescrizionePiedeCertificatoRTF = d.DescrizionePiedeCertificatoRTF,
                Disattivo = d.Disattivo
            };
}

/// <summary>
/// Classe di input per l'Update di un Motivo di Emissione
/// </summary>
[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class MotiviEmissioneUpdateArgs
{
    /// <summary>
    /// Same eight members, types and Order values as MotiviEmissioneInsertArgs, but it converts to
    /// MotiviEmissioneUpdateArgsDTO instead. The two classes share no code, so a change to one must
    /// be repeated in the other by hand.
    /// </summary>
    [XmlElement(Order = 0)] public string Codice { get; set; } = null!;

    [XmlElement(Order = 1)] public string Descrizione { get; set; } = null!;

    [XmlElement(Order = 2)] public TipoDiritto TipoDiritto { get; set; }

    [XmlElement(Order = 3)] public bool BolloVirtuale { get; set; }

    /// <summary>
    /// XmlSerializer writes a double in XML Schema form, independent of the server culture, so 2.5
    /// is written with a dot whatever the locale.
    /// </summary>
    [XmlElement(Order = 4)] public double BolloVirtualeValore { get; set; }

    [XmlElement(Order = 5)] public string? DescrizioneEstesa { get; set; }

    [XmlElement(Order = 6)] public string? DescrizionePiedeCertificatoRTF { get; set; }

    /// <summary>
    /// An UpdateArgs built from a null DTO has Disattivo false and Codice and Descrizione null, as
    /// with the insert arguments.
    /// </summary>
    [XmlElement(Order = 7)] public bool Disattivo { get; set; }
    
    /// <summary>
    /// Conversione implicita da MotiviEmissioneUpdateArgs a MotiviEmissioneUpdateArgsDTO
    /// </summary>
    /// <param name="d">oggetto MotiviEmissioneUpdateArgs</param>
    public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.MotiviEmissione.MotiviEmissioneUpdateArgsDTO(MotiviEmissioneUpdateArgs d)
        => d == null
            ? null!
            : new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.MotiviEmissione.MotiviEmissioneUpdateArgsDTO
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                TipoDiritto = d.TipoDiritto,
                BolloVirtuale = d.BolloVirtuale,
                BolloVirtualeValore = d.BolloVirtualeValore,
                DescrizioneEstesa = d.DescrizioneEstesa,
                DescrizionePiedeCertificatoRTF = d.DescrizionePiedeCertificatoRTF,
                Disattivo = d.Disattivo
            };
    
    /// <summary>
    /// Conversione implicita da MotiviEmissioneUpdateArgsDTO a MotiviEmissioneUpdateArgs
    /// </summary>
    /// <param name="d">oggetto MotiviEmissioneUpdateArgsDTO</param>
    public static implicit operator MotiviEmissioneUpdateArgs(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.MotiviEmissione.MotiviEmissioneUpdateArgsDTO d)
        => d is null
            ? new MotiviEmissioneUpdateArgs()
            : new MotiviEmissioneUpdateArgs
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                TipoDiritto = d.TipoDiritto,
                BolloVirtuale = d.BolloVirtuale,
                BolloVirtualeValore = d.BolloVirtualeValore,
                DescrizioneEstesa = d.DescrizioneEstesa,
                DescrizionePiedeCertificatoRTF = d.DescrizionePiedeCertificatoRTF,
                Disattivo = d.Disattivo
            };
}

/// <summary>
/// Classe di output che rappresenta un Motivo di Emissione
/// </summary>
[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class MotivoEmissione : IData
{
    /// <summary>
    /// Output shape implementing IData, with the two description fields first in its Order
    /// sequence; both operators copy all eight members one to one.
    /// </summary>
    [XmlElement(Order = 0)] public string? DescrizionePiedeCertificatoRTF { get; set; }

    [XmlElement(Order = 1)] public string? DescrizioneEstesa { get; set; }

    [XmlElement(Order = 2)] public string Codice { get; set; } = null!;

    [XmlElement(Order = 3)] public string Descrizione { get; set; } = null!;

    /// <summary>
    /// Both operators map Tipo to Tipo, so the name change from TipoDiritto exists only between
    /// this class and the argument classes.
    /// </summary>
    [XmlElement(Order = 4)] public TipoDiritto Tipo { get; set; }

    [XmlElement(Order = 5)] public bool BolloVirtuale { get; set; }

    [XmlElement(Order = 6)] public double BolloVirtualeValore { get; set; }

    /// <summary>
    /// A default MotivoEmissione, as returned for a null MotivoEmissioneDTO, has Disattivo false,
    /// Tipo at its type's default and Codice and Descrizione null.
    /// </summary>
    [XmlElement(Order = 7)] public bool Disattivo { get; set; }

    /// <summary>
    /// Conversione implicita da MotivoEmissione a MotivoEmissioneDTO
    /// </summary>
    /// <param name="d">oggetto MotivoEmissione</param>
    public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.MotiviEmissione.MotivoEmissioneDTO(MotivoEmissione d)
        => d == null
            ? null!
            : new Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.MotiviEmissione.MotivoEmissioneDTO
            {
                DescrizionePiedeCertificatoRTF = d.DescrizionePiedeCertificatoRTF,
                DescrizioneEstesa = d.DescrizioneEstesa,
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                Tipo = d.Tipo,
                BolloVirtuale = d.BolloVirtuale,
                BolloVirtualeValore = d.BolloVirtualeValore,
                Disattivo = d.Disattivo
            };
    
    /// <summary>
    /// Conversione implicita da MotivoEmissioneDTO a MotivoEmissione
    /// </summary>
    /// <param name="d">oggetto MotivoEmissioneDTO</param>
    public static implicit operator MotivoEmissione(Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.MotiviEmissione.MotivoEmissioneDTO d)
        => d is null
            ? new MotivoEmissione()
            : new MotivoEmissione
            {
                DescrizionePiedeCertificatoRTF = d.DescrizionePiedeCertificatoRTF,
                DescrizioneEstesa = d.DescrizioneEstesa,
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                Tipo = d.Tipo,
                BolloVirtuale = d.BolloVirtuale,
                BolloVirtualeValore = d.BolloVirtualeValore,
                Disattivo = d.Disattivo
            };
}

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
