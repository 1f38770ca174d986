/*
 * Single-entry counterpart of ProcedimentoInCorsoANSCFirmaDichiarantiDTO: otp, event and ANSC ids,
 * and one DichiaranteDatiDTO instead of a list, with no Base64 file.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Tabelle.StatoCivileProcedimenti
{
    public class ProcedimentoInCorsoANSCFirmaDichiarantiDigitaleDTO : BaseDTO
    {

        #region Proprietà
        string _otp = string.Empty;
        string _idEvento = string.Empty;
        string _idAnsc = string.Empty;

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
        /// Starts null through null!, so reading Dichiarante.Email works only after the sender has
        /// set it.
        /// </summary>
        public DichiaranteDatiDTO Dichiarante { get; set; } = null!;

        public string IdAnsc
        {
            get { return _idAnsc; }
            set { _idAnsc = value; }
        }
        #endregion
    }
}
