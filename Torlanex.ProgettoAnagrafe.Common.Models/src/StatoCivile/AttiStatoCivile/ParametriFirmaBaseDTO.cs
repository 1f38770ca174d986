/*
 * Four string settings, IdTipoFirma, Utente, Password and Otp, each backed by a private field.
 * This type is embedded as Parametri in the validation and attestation requests of this document.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile
{
    public class ParametriFirmaBaseDTO : BaseDTO
    {
        #region Proprieta

        /// <summary>
        /// The empty-string defaults mean an unset parameter reads as "" rather than null.
        /// </summary>
        string _idTipoFirma = string.Empty;
        string _utente = string.Empty;
        string _password = string.Empty;
        string _otp = string.Empty;

        public string IdTipoFirma
        {
            get { return _idTipoFirma; }
            set { _idTipoFirma = value; }
        }
        public string Utente
        {
            get { return _utente; }
            set { _utente = value; }
        }
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public string Otp
        {
            get { return _otp; }
            set { _otp = value; }
        }
        #endregion
    }
}
