/*
 * Arguments for inserting an App IO notification: key and parent ids, the destination tax code,
 * the message title and text, the notification type, a pagoPA notice number and amount, a guid
 * string and arguments. ImportoPagoPa is 0 when not set.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.AppIO;

public class NotificheAppIODatiInsertArgsDTO : BaseDTO
{
    public int IdChiave { get; set; }
    public string? CFDestinazione { get; set; }
    public string? TitoloMessaggio { get; set; }
    public string? TestoMessaggio { get; set; }
    public TipoTipologiaNotifica TipologiaNotifica { get; set; }
    public int IdParent { get; set; }
    public string? NumeroAvvisoPagoPa { get; set; }
    public double ImportoPagoPa { get; set; }
    public string? Guid { get; set; }
    public string? Argomenti { get; set; }
}
