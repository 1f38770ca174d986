using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;

/// <summary>
/// Link row to a civil status act. Anno is a 16-bit value, so years above 32767 do not fit.
/// StatoAtto is free text here, while StatoAttoRequestDTO and StatoAttoResponseDTO use the
/// StatoAtto enum. The listed values also include "In Rettifica", which the request's list does
/// not.
/// </summary>
public class RaccordoStatoCivileRowDTO : BaseDTO
{
    /// <summary>
    /// Codice Atto di Stato Civile
    /// </summary>
    /// <value></value>
    public int ID { get; set; }

    /// <summary>
    /// Tipo dell'atto di stato civile
    /// </summary>
    /// <value></value>
    [Display(Name = "Tipo Atto")]
    public string TipoAtto { get; set; }

    /// <summary>
    /// Anno dell'atto di stato civile
    /// </summary>
    /// <value></value>
    public Int16 Anno { get; set; }

    /// <summary>
    /// Parte dell'atto di stato civile
    /// </summary>
    /// <value></value>
    public string Parte { get; set; }

    /// <summary>
    /// Serie dell'atto di stato civile
    /// </summary>
    /// <value></value>
    public string Serie { get; set; }

    /// <summary>
    /// Ufficio dell'atto di stato civile
    /// </summary>
    /// <value></value>
    public string Ufficio { get; set; }

    /// <summary>
    /// Numero dell'atto di stato civile
    /// </summary>
    /// <value></value>
    public int Nr { get; set; }

    /// <summary>
    /// Stato dell'atto
    /// </summary>
    /// <value>Invio / Dati Ricevuti /Controllo Formale / In Validazione / Validato / Definitivo / Pubblicato / In Rettifica</value>
    [Display(Name = "Stato Atto")]
    public string StatoAtto { get; set; }

    /// <summary>
    /// Note
    /// </summary>
    /// <value></value>
    public string Note { get; set; }

}
