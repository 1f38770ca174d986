/*
 * One row of a section's enrolment list. It pairs the citizen's name, birth date and split address
 * with the application behind it: its date, protocol, status text and key.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
public class CompartimentiIscrivendiRowDTO : BaseDTO
{
    public int IDCittadino { get; set; }

    public string? Albo { get; set; }

    [Display(Name = "Data Domanda")]
    public DateTime DataDomanda { get; set; }

    [Display(Name = "Protocollo Domanda")]
    public string? ProtocolloDomanda { get; set; }

    /// <summary>
    /// A plain string here, not the TipoStatusDomandeAlbo enum that CompartimentoRequestDTO filters
    /// on.
    /// </summary>
    public string? Status { get; set; }

    public string? Cognome { get; set; }

    public string? Nome { get; set; }

    [Display(Name = "Data Nascita")]
    public DateTime DataNascita { get; set; }

    public string? Toponimo { get; set; }

    [Display(Name = "Area Circolazione")]
    public string? AreaCircolazione { get; set; }

    public int Civico { get; set; }

    public string? Barrato { get; set; }

    public string? Scala { get; set; }

    public string? Piano { get; set; }

    public string? Interno { get; set; }
    /// <summary>
    /// Application key; it is 0 when unset.
    /// </summary>
    public int IDDomanda { get; set; }
}
