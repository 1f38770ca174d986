/*
 * Row pairing new and old cognome and nome values, each capped at 70 characters, with Data,
 * Perfezionamento and VecchioCognomeDal dates.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;

public class VariazioneCognomeNomeRowDTO : BaseDTO {
    public DateTime Data { get; set; }
    public DateTime Perfezionamento { get; set; }

    /// <summary>
    /// Two attributes in one list set a 70-character cap and a form label, so a 71-character name
    /// fails validation.
    /// </summary>
    [MaxLength(70), Display(Name = "Nuovo Cognome")]
    public string NuovoCognome { get; set; }

    [MaxLength(70), Display(Name = "Nuovo Nome")]
    public string NuovoNome { get; set; }

    [Display(Name = "Vecchio Cognome Dal")]
    public DateTime VecchioCognomeDal { get; set; }

    [MaxLength(70), Display(Name = "Vecchio Cognome")]
    public string VecchioCognome { get; set; }

    [MaxLength(70), Display(Name = "Vecchio Nome")]
    public string VecchioNome { get; set; }
}
