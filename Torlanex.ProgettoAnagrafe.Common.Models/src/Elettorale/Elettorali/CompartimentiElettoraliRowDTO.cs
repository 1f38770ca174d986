/*
 * Describes one data row: an int Codice, Tipo, Cognome, Nome and Sesso, then nullable dates and
 * numbers that stay null when absent instead of reading as 0. The Display attributes give
 * multi-word properties spaced labels, which DataAnnotations-aware UI and validation messages show
 * in place of the property names.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class CompartimentiElettoraliRowDTO : BaseDTO
{
    public int Codice { get; set; }
    public string Tipo { get; set; }
    public string Cognome { get; set; }
    public string Nome { get; set; }
    public string Sesso { get; set; }

    [Display(Name = "Data Nascita")] public DateTime? DataNascita { get; set; }

    /// <summary>
    /// Nullable short, so a missing value is null and cannot be mistaken for 0.
    /// </summary>
    public short? TipoProcedimento { get; set; }
    public int? IDComuneProvenienza { get; set; }

    [Display(Name = "Modello 3d Ricevuto")]
    public string Modello3dRicevuto { get; set; }

    [Display(Name = "Proveniente Da")] public string ProvenienteDa { get; set; }

    public int? Sezione { get; set; }

    [Display(Name = "Sezionale Progressivo")]
    public int? SezionaleProgressivo { get; set; }

    [Display(Name = "Generale Progressivo")]
    public int? GeneraleProgressivo { get; set; }

    public int? Fascicolo { get; set; }

    [Display(Name = "Comune Emigrazione")] public string ComuneEmigrazione { get; set; }
}
