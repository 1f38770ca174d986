/*
 * Batch of assigned scrutineer rows for one election; the list has no initializer and is null
 * until set.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Collections.Generic;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class SetScrutatoriRequestDTO : BaseDTO
    {
        public int IDElezione { get; set; }
        public List<ScrutatoriRowDTO> ScrutatoriAssegnati { get; set; }
    }
}
