using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;

/// <summary>
/// Asks to move the civil status act IDAttoStatoCivile to the state NewStatus, given as a StatoAtto
/// enum value.
/// </summary>
public class StatoAttoRequestDTO : BaseDTO
{
    /// <summary>
    /// Codice id Atto Stato Civile
    /// </summary>
    /// <value></value>
    public int IDAttoStatoCivile { get; set; }

    /// <summary>
    /// Nuovo stato
    /// </summary>
    /// <value>Inviato/Dati Ricevuti/Controllo Formale/In Validazione/Validato/Definitivo/Pubblicato</value>
    public StatoAtto NewStatus { get; set; }
}
