/*
 * Single-bit values 16, 32 and 64, above ArchivioAP's 1 to 8.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums
{

    public enum ArchivioAIRE
    {
        AIRE = 16,
        NonResidente = 32,
        Deceduto = 64
    }
}
