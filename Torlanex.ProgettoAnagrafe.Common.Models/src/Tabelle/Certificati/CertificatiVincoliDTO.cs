using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Certificati;

/// <summary>
/// Certificati Vincoli database table mapping
/// 
/// Ref. to ProgettoAnagrafe.Tabelle.CertificatiVincoli 
/// </summary>
public class CertificatiVincoliDTO : BaseDTO
{
    /// <summary>
    /// Codice del certificato
    /// </summary>
    /// <value>unique key</value>
    public int Certificato { get; set; }

    /// <summary>
    /// Codice Vincolo
    /// </summary>
    /// <value>max 10 chars</value>
    [MaxLength(10)]
    public string Vincolo { get; set; }

    /// <summary>
    /// Fonte
    /// </summary>
    /// <value></value>
    public short Fonte { get; set; }

}
