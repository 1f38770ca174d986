using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Certificati;

/// <summary>
/// Certificati database table mapping
/// 
/// Ref. to ProgettoAnagrafe.Tabelle.Certificati 
/// </summary>
public class CertificatiRowDTO : BaseDTO
{

    /// <summary>
    /// Codice del certificato
    /// </summary>
    /// <value>unique key</value>
    public int Codice { get; set; }


    /// <summary>
    /// Descrizione del certificato 
    /// </summary>
    /// <value>max 150 chars</value>
    [MaxLength(150)]
    public string Descrizione { get; set; }


    /// <summary>
    /// Nome del file di report da utilizzare per stampare il certificato 
    /// </summary>
    /// <value>max 200 chars</value>
    [MaxLength(200)]
    public string Report { get; set; }

    /// <summary>
    /// Determina se il certificato è standard o su misura 
    /// </summary>
    /// <value>boolean</value>
    public bool Standard { get; set; }

    /// <summary>
    /// Determina se è una dichiarazione sostitutiva 
    /// </summary>
    /// <value>boolean</value>
    [Display(Name = "Dichiarazione Sostitutiva")]
    public bool DichiarazioneSostitutiva { get; set; }


    /// <summary>
    /// Raggruppamento per la stampa differita 
    /// </summary>
    /// <value>max 50 chars</value>
    [MaxLength(50)]
    [Display(Name = "Ragg. Stampa Differita")]
    public string RaggStampaDifferita { get; set; }

}
