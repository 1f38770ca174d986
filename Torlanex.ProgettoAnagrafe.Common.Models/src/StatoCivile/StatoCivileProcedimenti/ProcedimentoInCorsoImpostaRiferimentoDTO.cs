/*
 * Pairs the current act, which starts null, with an integer reference id that defaults to 0.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileProcedimenti
{
    public class ProcedimentoInCorsoImpostaRiferimentoDTO : BaseDTO
    {
        #region Proprietà
        public AttoStatoCivileDTO AttoCorrente { get; set; } = null!;
        public int IDRiferimento { get; set; }
        #endregion
    }
}
