/*
 * Request combining an OTP string, which starts empty, with a ProcedimentiExtendedRowDTO as
 * ProcedimentoInCorso. That member starts null, so it must be assigned before its fields are read.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileProcedimenti;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Tabelle.StatoCivileProcedimenti
{
    public class ProcedimentoV2RequestDTO : BaseDTO
    {
        #region Proprietà
        string _OTP = string.Empty;
        public string OTP
        {
            get { return _OTP; }
            set { _OTP = value; }
        }
        public ProcedimentiExtendedRowDTO ProcedimentoInCorso { get; set; } = null!;
        #endregion
    }
}
