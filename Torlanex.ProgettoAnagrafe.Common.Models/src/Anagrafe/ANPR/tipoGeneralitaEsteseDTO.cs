/*
 * Adds a municipal subject-record id and a note to tipoGeneralitaDTO. Both start as null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR
{
    public class tipoGeneralitaEsteseDTO : tipoGeneralitaDTO
    {
        public tipoIdSchedaSoggettoComuneDTO idSchedaSoggettoComune { get; set; }

        public string note { get; set; }
    }
}
