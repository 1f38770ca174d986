/*
 * Mirrors EnteUtilizzatoreDTO property by property in a flatter shape for reports: the same
 * header, footer, logo and certificate settings and institution details, but with Stato and
 * Provincia as plain strings, CertificazioneIncludiCodiceFiscale as an int, and every string
 * declared nullable.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

public partial class EnteUtilizzatoreReportDTO : Torlanex.ProgettoAnagrafe.Common.Models.Base.BaseDTO
{
	/// <summary>
	/// Logo size for both header sets; each set then gives only its own X/Y position.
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
	/// Holds the numeric form of the TipoIncludiCodiceFiscale enum used in EnteUtilizzatoreDTO;
	/// converting either way needs an explicit cast.
	/// </summary>
	public int CertificazioneIncludiCodiceFiscale { get; set; }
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
	public byte[]? Logo { get; set; }
	/// <summary>
	/// Stato and Provincia are single strings, so whoever fills this must reduce the nested
	/// StatoDTO and ProvinceDTO to one text each.
	/// </summary>
	public string? Stato { get; set; }
	public string? CodiceISTAT { get; set; }
	public string? Ente { get; set; }
	public string? Indirizzo { get; set; }
	public string? CAP { get; set; }
	public string? Citta { get; set; }
	public string? Provincia { get; set; }
	public string? Telefono { get; set; }
	public string? Fax { get; set; }
	public string? EMail { get; set; }
	public string? SitoWeb { get; set; }
}
