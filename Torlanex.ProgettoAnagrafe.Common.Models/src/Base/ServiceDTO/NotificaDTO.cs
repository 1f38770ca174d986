/*
 * Describes one notification with its ID, time, type and message, plus an update flag and time;
 * unset dates stay DateTime.MinValue.
 */
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;

public class NotificaDTO : BaseDTO
{
    public int ID { get; set; }
    public DateTime Data { get; set; }
    public TipoNotifiche Tipo { get; set; }
    public string Messaggio { get; set; }
    public bool Aggiornato { get; set; }
    public DateTime AggiornatoData { get; set; }
}
