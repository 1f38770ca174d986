/*
 * Stores one register revision: its date, register type, minutes and election links, and whether
 * it is closed.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
public class RevisioneDTO : BaseDTO
{
    public int ID { get; set; }
    public DateTime Data { get; set; }
    public TipoAlbo TipoAlbo { get; set; }
    public int IDVerbale { get; set; }
    public int IDElezione { get; set; }
    public bool Chiusa { get; set; }
}
