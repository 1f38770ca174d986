using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Certificati;

/// <summary>
/// Certificato database table mapping
/// 
/// Ref. to ProgettoAnagrafe.Tabelle.Certificato 
/// </summary>
public class CertificatoDTO : BaseDTO
{
    /// <summary>
    /// Firma  
    /// </summary>
    /// <value>ID chiave Firma</value>
    [Display(Name = "Firma")]
    public int? IDFirma { get; set; }


    /// <summary>
    /// Posizione stampa a sinistra di un certificato Non Standard
    /// </summary>
    /// <value></value>
    [Display(Name = "Sinistro")]
    public int NonStandardLeft { get; set; }

    /// <summary>
    /// Posizione stampa superiore di un certificato Non Standard
    /// </summary>
    /// <value></value>
    [Display(Name = "Superiore")]
    public int NonStandardTop { get; set; }

    /// <summary>
    /// Modulo
    /// </summary>
    /// <value>0 - Anagrafe, 1 - Stato Civile, 2 - AIRE</value>
    public TipoModulo Modulo { get; set; }

    /// <summary>
    /// Larghezza stampa di un certificato non standard
    /// </summary>
    /// <value></value>
    [Display(Name = "Larghezza")]
    public int NonStandardWidth { get; set; }

    /// <summary>
    /// Altezza stampa di un certificato non Standard
    /// </summary>
    /// <value></value>
    [Display(Name = "Altezza")]
    public int NonStandardHeight { get; set; }

    /// <summary>
    /// Raggruppamento stampa differita  
    /// </summary>
    /// <value></value>
    [Display(Name = "Raggruppamento in Stampa Differita")]
    public string RaggruppamentoStampaDifferita { get; set; }

    /// <summary>
    /// Dichiarazione sostitutiva 
    /// </summary>
    /// <value></value>
    [Display(Name = "Dichiarazione Sostitutiva")]
    public bool DichiarazioneSostitutiva { get; set; }

    /// <summary>
    /// Elenco dei vincoli da applicare alla stampa
    /// </summary>
    /// <value></value>
    public List<CertificatiVincoliDTO> CertificatiVincoli { get; set; }

    /// <summary>
    /// Titolo Report
    /// </summary>
    /// <value></value>
    [Display(Name = "Titolo Report")]
    [Required]
    public string Titolo { get; set; }

    /// <summary>
    /// Codice del certificato
    /// </summary>
    /// <value>unique key</value>
    [Required]
    public int Codice { get; set; }

    /// <summary>
    /// Descrizione del certificato 
    /// </summary>
    /// <value>max 150 chars</value>
    [Required]
    public string Descrizione { get; set; }

    /// <summary>
    /// Nome del file di report da utilizzare per stampare il certificato 
    /// </summary>
    /// <value>max 200 chars</value>
    [Required]
    public string Report { get; set; }

    /// <summary>
    /// Determina se il certificato è standard o su misura 
    /// </summary>
    /// <value>boolean</value>
    [Display(Name = "Stampa Standard")]
    public bool Standard { get; set; }

}
