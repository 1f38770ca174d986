/*
 * Records one contact event for a citizen: the contact string, when it happened, and which contact
 * type it was.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Censimenti;
public class DatiUltimoAccessoUfficiComunaliDTO : BaseDTO
{
    public int IDCittadino { get; set; }
    public string? Contatto { get; set; }
    public DateTime Data { get; set; }
    public TipoContattoCensimento Tipo { get; set; }
}
