/*
 * Plain data holder whose IdChiave integer and ChiaveServizio string sit beside the message title
 * and text, so one object carries both.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.AppIO;

public class AppIOTemplateDTO : BaseDTO {
    public int Id { get; set; }
    public string Descrizione { get; set; }
    public string TitoloMessaggio { get; set; }
    public string TestoMessaggio { get; set; }
    public int IdChiave { get; set; }
    public bool Disattivo { get; set; }
    public string ChiaveServizio { get; set; }
}
