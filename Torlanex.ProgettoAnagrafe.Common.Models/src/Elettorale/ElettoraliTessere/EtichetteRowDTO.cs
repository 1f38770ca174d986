/*
 * Row with ID, NrTessera, StatoStampa (at most 18 characters), a date, Cognome and Nome (70 each),
 * DataNascita, StatusTessera (at most 50), emission date and Duplicato. Validation rejects strings
 * over these MaxLength limits, and Display attributes supply the spaced labels.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;

public class EtichetteRowDTO : BaseDTO
{
    public int ID { get; set; }
    [Display(Name = "Nr Tessera")]
    public int NrTessera { get; set; }
    [Display(Name = "Stato Stampa")]
    [MaxLength(18)]
    public string StatoStampa { get; set; }
    public DateTime Data { get; set; }
    [MaxLength(70)]
    public string Cognome { get; set; }
    [MaxLength(70)]
    public string Nome { get; set; }
    [Display(Name = "Data Nascita")]
    public DateTime DataNascita { get; set; }
    [Display(Name = "Status Tessera")]
    [MaxLength(50)]
    public string StatusTessera { get; set; }
    [Display(Name = "Data Emissione")]
    public DateTime DataEmissione { get; set; }
    public bool Duplicato { get; set; }
}
