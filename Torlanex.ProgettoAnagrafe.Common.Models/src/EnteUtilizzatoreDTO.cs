/*
 * Holds the setup of the user institution: identity, address and contact details, the linked
 * offices, certificate inclusion flags, and header and footer layout. Layout comes in two parallel
 * sets, a general one and one prefixed StatoCivile, each with an on/off flag, RTF header text, top
 * margin, logo use, logo X/Y, RTF X and width, and its own RTF footers. EnteUtilizzatoreReportDTO
 * mirrors the same property names with simpler types.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

public partial class EnteUtilizzatoreDTO : BaseDTO
{
    /// <summary>
    /// One logo width and height pair exists; each header set adds only its own X/Y position.
    /// </summary>
    public int IntestazioneLogoW { get; set; }
    public int IntestazioneLogoH { get; set; }
    public bool StatoCivileIntestazione { get; set; }
    public string? StatoCivileIntestazioneRTF { get; set; }
    public int StatoCivileIntestazioneMargineSuperiore { get; set; }
    public bool StatoCivileIntestazioneUsaLogo { get; set; }
    public int StatoCivileIntestazioneLogoX { get; set; }
    public int StatoCivileIntestazioneLogoY { get; set; }
    public int StatoCivileIntestazioneRTFX { get; set; }
    public int StatoCivileIntestazioneRTFWidth { get; set; }
    public string? StatoCivilePiedeReportRTF { get; set; }
    public string? StatoCivilePiedePaginaRTF { get; set; }
    /// <summary>
    /// Typed as the TipoIncludiCodiceFiscale enum here, while EnteUtilizzatoreReportDTO stores it
    /// as int, so copying between the two needs an explicit cast.
    /// </summary>
    public TipoIncludiCodiceFiscale CertificazioneIncludiCodiceFiscale { get; set; }
    public string? PiedeReportRTF { get; set; }
    public string? PiedePaginaRTF { get; set; }        
    public string? ProvinciaCapoluogoRegione { get; set; }
    public bool CertificazioneIncludiFrazione { get; set; }
    public string? Questura { get; set; }
    public string? Prefettura { get; set; }
    public string? ASL { get; set; }
    public string? Tribunale { get; set; }
    public bool CertificazioneIncludiProvincia { get; set; }
    public int IntestazioneRTFWidth { get; set; }
    public int IntestazioneRTFX { get; set; }
    public bool Intestazione { get; set; }
    public string? IntestazioneRTF { get; set; }
    public int IntestazioneMargineSuperiore { get; set; }
    public bool IntestazioneUsaLogo { get; set; }
    public int IntestazioneLogoX { get; set; }
    public int IntestazioneLogoY { get; set; }
    public string? Sindaco { get; set; }
    public int IDComune { get; set; }
    public int IDComuneGiaComune { get; set; }
    /// <summary>
    /// Logo holds the image bytes and may be null.
    /// </summary>
    public byte[]? Logo { get; set; }
    /// <summary>
    /// Stato and Provincia are nested StatoDTO and ProvinceDTO objects here, and plain strings in
    /// EnteUtilizzatoreReportDTO.
    /// </summary>
    public StatoDTO? Stato { get; set; }
    /// <summary>
    /// CodiceISTAT has no initializer, so it is null on a new instance until assigned.
    /// </summary>
    public string CodiceISTAT { get; set; }
    public string? Ente { get; set; }
    public string? Indirizzo { get; set; }
    public string? CAP { get; set; }
    public string? Citta { get; set; }
    public ProvinceDTO? Provincia { get; set; }
    public string? Telefono { get; set; }
    public string? Fax { get; set; }
    public string? EMail { get; set; }
    public string? SitoWeb { get; set; }
}
