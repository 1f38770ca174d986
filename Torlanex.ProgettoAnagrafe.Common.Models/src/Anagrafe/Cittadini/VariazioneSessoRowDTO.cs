/*
 * Row pairing new and old sesso and nome values with Data, Perfezionamento and VecchioDal dates.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;

public class VariazioneSessoRowDTO : BaseDTO {
    public DateTime Data { get; set; }
    public DateTime Perfezionamento { get; set; }

    /// <summary>
    /// The sesso fields are strings capped at one character, so any longer value fails validation.
    /// </summary>
    [MaxLength(1), Display(Name = "Nuovo Sesso")]
    public string NuovoSesso { get; set; }

    [MaxLength(70), Display(Name = "Nuovo Nome")]
    public string NuovoNome { get; set; }

    [Display(Name = "Vecchio Dal")]
    public DateTime VecchioDal { get; set; }

    [MaxLength(1), Display(Name = "Vecchio Sesso")]
    public string VecchioSesso { get; set; }

    [MaxLength(70), Display(Name = "Vecchio Nome")]
    public string VecchioNome { get; set; }
}
