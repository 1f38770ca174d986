/*
 * Request with an otp, an event id, a file held as a Base64 string, and a list of
 * DichiaranteDatiDTO entries, each holding a subject, an email and a Digitale flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Tabelle.StatoCivileProcedimenti
{
    public class ProcedimentoInCorsoANSCFirmaDichiarantiDTO : BaseDTO
    {
        #region Proprietà
        string _otp = string.Empty;
        string _idEvento = string.Empty;
        string _fileBase64 = string.Empty;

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
        public string FileBase64
        {
            get { return _fileBase64; }
            set { _fileBase64 = value; }
        }
        /// <summary>
        /// The list starts null, not empty, so adding entries first requires assigning a new List.
        /// </summary>
        public List<DichiaranteDatiDTO> Dichiaranti { get; set; } = null!;

        #endregion
    }
}
