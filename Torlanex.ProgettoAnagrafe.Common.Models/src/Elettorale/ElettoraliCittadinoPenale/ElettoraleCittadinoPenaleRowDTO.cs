/*
 * List row that combines the record's own fields with a person's Cognome, Nome, Sesso, DataNascita
 * and CodiceElettore. MaxLength limits of 20, 70, 70, 1, 20 and 100 characters make validation
 * reject longer Motivo, Cognome, Nome, Sesso, Attestazione and Comune values, so Sesso holds at
 * most a single character.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliCittadinoPenale;

public class ElettoraleCittadinoPenaleRowDTO : BaseDTO
{
    public int ID { get; set; }
    [MaxLength(20)]
    public string Motivo { get; set; }
    [MaxLength(70)]
    public string Cognome { get; set; }
    [MaxLength(70)]
    public string Nome { get; set; }
    [MaxLength(1)]
    public string Sesso { get; set; }
    [Display(Name = "Data Nascita")]
    public DateTime DataNascita { get; set; }
    [MaxLength(20)]
    public string Attestazione { get; set; }
    public DateTime Data { get; set; }
    [MaxLength(100)]
    public string Comune { get; set; }
    public DateTime Scadenza { get; set; }
    [Display(Name = "Escludi Giudici Popolari")]
    public bool EscludiGiudiciPopolari { get; set; }
    [Display(Name = "Codice Elettore")]
    public int CodiceElettore { get; set; }
}
