using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Certificati;

/// <summary>
/// Certificati database table mapping
/// 
/// Ref. to ProgettoAnagrafe.Tabelle.Certificati 
/// </summary>
public class CertificatiSimpleRowDTO : BaseDTO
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
}
