using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;


/// <summary>
/// Returns the act state as a StatoAtto enum value after a state change request.
/// </summary>
public class StatoAttoResponseDTO : BaseDTO
{
    /// <summary>
    /// Nuovo stato
    /// </summary>
    /// <value>Inviato/Dati Ricevuti/Controllo Formale/In Validazione/Validato/Definitivo/Pubblicato</value>
    public StatoAtto StatoAtto { get; set; }
}
