/*
 * Request with an otp, event and ANSC ids, nested ParametriFirmaBaseDTO settings and an integer
 * flow type. Strings start empty, IdTipoFlusso at 0, and Parametri null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Tabelle.StatoCivileProcedimenti
{
    public class ProcedimentoInCorsoANSCFirmaAttestazioneDTO : BaseDTO
    {

        #region Proprietà
        string _otp = string.Empty;
        string _idEvento = string.Empty;
        string _idAnsc = string.Empty;
        int _idTipoFlusso;

        public string Otp
        {
            get { return _otp; }
            set { _otp = value; }
        }
        public string IdEvento
        {
            get { return _idEvento; }
            set { _idEvento = value; }
        }
        /// <summary>
        /// Has the same ParametriFirmaBaseDTO type as ProcedimentoInCorsoValidaFileUSCDTO. Because
        /// it starts null, a request that never sets it sends null Parametri.
        /// </summary>
        public ParametriFirmaBaseDTO Parametri { get; set; } = null!;

        public string IdAnsc
        {
            get { return _idAnsc; }
            set { _idAnsc = value; }
        }

        public int IdTipoFlusso
        {
            get { return _idTipoFlusso; }
            set { _idTipoFlusso = value; }
        }
        #endregion
    }
}
