/*
 * Phase 3 request with a verbale number and date for the general list variation and another pair
 * for the sectional list variation.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class SemestraleFase3RequestDTO : BaseDTO
    {
        public int VerbaleVariazioneListaGeneraleNr { get; set; }

        public DateTime VerbaleVariazioneListaGeneraleData { get; set; }
        public int VerbaleVariazioneListaSezionaleNr { get; set; }
        public DateTime VerbaleVariazioneListaSezionaleData { get; set; }
    }
}
