/*
 * Carries an OTP and an attachment id. Both are strings backed by fields that start empty, so an
 * unset value reads as an empty string rather than null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile
{
    public class ProcedimentoANSCValidaFileDTO : BaseDTO
    {
        #region Proprieta 
        string _otp = string.Empty;
        string _idAllegato = string.Empty;

        public string OTP
        {
            get { return _otp; }
            set { _otp = value; }
        }
        public string IdAllegato
        {
            get { return _idAllegato; }
            set { _idAllegato = value; }
        }
        #endregion
    }
}
