/*
 * Pairs a ProcedimentiExtendedRowDTO with an OtpDTO. Both start as new instances, so neither
 * property is null unless a caller sets it to null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Homepage;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileProcedimenti;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls
{

    public class GenerazioneAttiResult
    {
        public ProcedimentiExtendedRowDTO Procedimento { get; set; } = new ProcedimentiExtendedRowDTO();
        public OtpDTO Otp { get; set; } = new OtpDTO();
    }
}
