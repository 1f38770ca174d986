/*
 * Carries a BaseAttiDTO header with decease date, date type, perfezionamento date, comune id and
 * an optional act.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class DatiDecessoRequestDTO: BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }
        public DateTime DecessoData { get; set; }
        public TipoData DecessoDataTipo { get; set; }
        public DateTime DecessoPerfezionamento { get; set; }
        public int DecessoComune { get; set; }
        /// <summary>
        /// DecessoAtti is nullable, so a request may come with no act data at all.
        /// </summary>
        public AttoDTO? DecessoAtti { get; set; }
    }
}
