using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

/// <summary>
/// One pratica row for a citizen: ID, number, date, type, phase, effective and completion dates,
/// declarant name with Display labels, notes, state, officer and accertamento status texts.
/// </summary>
public class PraticheByIdCittadinoRowDTO : BaseDTO
{
    public int ID { get; set; }
    public int Numero { get; set; }
    public DateTime Data { get; set; }
    public string Tipo { get; set; }
    public string Fase { get; set; }
    public DateTime Decorrenza { get; set; }
    /// <summary>
    /// Decorrenza and Perfezionamento are non-nullable, so an unset one reads as DateTime.MinValue
    /// rather than null.
    /// </summary>
    public DateTime Perfezionamento { get; set; }
    [Display(Name = "Dichiarante Cognome")]
    public string DichiaranteCognome { get; set; }
    [Display(Name = "Dichiarante Nome")]
    public string DichiaranteNome { get; set; }
    public string Annotazioni { get; set; }
    public string Stato { get; set; }
    public string Responsabile { get; set; }

    public string StatusAccertamento { get; set; }

    public string UlterioreAccertamento { get; set; }
}
