/*
 * Response pairing an act with a ResponseInfoDTO. It does not derive from BaseDTO, and both
 * members start null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Tabelle.StatoCivileProcedimenti
{
    public class ProcedimentoInCorsoImpostaRiferimentoResponseDTO
    {
        #region Proprietà
        public AttoStatoCivileDTO Atto { get; set; } = null!;
        public ResponseInfoDTO ResponseInfo { get; set; } = null!;
        #endregion
    }
}
