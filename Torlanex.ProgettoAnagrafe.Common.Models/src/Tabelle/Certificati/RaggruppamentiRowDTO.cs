using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Certificati;

/// <summary>
/// Certificati database table mapping
/// 
/// Ref. to ProgettoAnagrafe.Tabelle.Certificati 
/// </summary>
public class RaggruppamentiRowDTO : BaseDTO
{
    /// <summary>
    /// Descrizione Raggruppamento di Stampa Differita 
    /// </summary>
    /// <value></value>
    [Display(Name = "Raggruppamento Stampa Differita")]
    public string RaggruppamentoStampaDifferita { get; set; }

}
