/*
 * Plain data holder inheriting from BaseDTO, with an integer Id, three text fields and a Disattivo
 * flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.AppIO;

public class AppIOChiaveDTO : BaseDTO {
    public int Id { get; set; }
    public string Descrizione { get; set; }
    public string ChiaveServizio { get; set; }
    public bool Disattivo { get; set; }
    public string Note { get; set; }
}
