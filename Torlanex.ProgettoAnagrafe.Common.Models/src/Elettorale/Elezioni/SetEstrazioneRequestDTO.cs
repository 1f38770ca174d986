/*
 * Batch request holding a list of extracted rows for one election, with one Tipo and one Stato
 * carried beside the list rather than on each row.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Collections.Generic;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class SetEstrazioneRequestDTO : BaseDTO
    {
        public int IDElezione { get; set; }
        public List<EstrazioneRowDTO> Estratti { get; set; }
        public TipoPersonaleAiSeggi Tipo { get; set; }
        public StatoPersonaleAiSeggi Stato { get; set; }
    }
}
