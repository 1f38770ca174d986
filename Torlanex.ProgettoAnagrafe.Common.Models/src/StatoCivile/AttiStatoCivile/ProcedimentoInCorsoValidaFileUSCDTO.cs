/*
 * Request with an OTP, event and ANSC ids, a validity date and nested ParametriFirmaBaseDTO
 * settings. Strings start empty, the date starts at DateTime.MinValue, and Parametri starts null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile
{
    public class ProcedimentoInCorsoValidaFileUSCDTO : BaseDTO
    {
        #region Proprieta 

        string _otp = string.Empty;
        string _idEvento = string.Empty;
        string _idAnsc = string.Empty;
        DateTime _dataValidita = new DateTime();

        public string OTP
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
        /// Unlike the string members, Parametri has no default object, so code reading its Utente
        /// or Password must first make sure it was set.
        /// </summary>
        public ParametriFirmaBaseDTO Parametri { get; set; } = null!;

        public string IdAnsc
        {
            get { return _idAnsc; }
            set { _idAnsc = value; }
        }
        public DateTime DataValidita 
        {
            get { return _dataValidita; }
            set { _dataValidita = value; } 
        }
        #endregion
    }
}
