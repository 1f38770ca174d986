/*
 * Carries a page count and a byte buffer, which is empty by default.
 */
namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    public class InfoDocumentoA4
    {
        public int NrPagine { get; set; }
        public Byte[] Buffer { get; set; } = [];
    }
}
