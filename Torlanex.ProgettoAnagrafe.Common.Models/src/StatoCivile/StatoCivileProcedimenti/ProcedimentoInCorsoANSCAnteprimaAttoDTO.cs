/*
 * Request holding the current otp, the current act and a PresaVisione flag. OtpCorrente starts
 * empty, AttoCorrente null and PresaVisione false. It parallels AnteprimaAttoANSCRequestDTO, which
 * sends an event model instead.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileProcedimenti
{
    public class ProcedimentoInCorsoANSCAnteprimaAttoDTO : BaseDTO
    {
        #region Proprietà
        string _otpCorrente = string.Empty;

        public string OtpCorrente
        {
            get { return _otpCorrente; }
            set { _otpCorrente = value; }
        }

        public AttoStatoCivileDTO AttoCorrente { get; set; } = null!;
        public bool PresaVisione { get; set; } = false;
        #endregion
    }
}
