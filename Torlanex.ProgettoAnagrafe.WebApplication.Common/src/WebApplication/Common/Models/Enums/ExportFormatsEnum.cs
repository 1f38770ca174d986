/*
 * Export formats CSV, XML and EXCEL, valued 0, 1 and 2.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums
{

    /// <summary>
    /// The 'ExportFormatsEnum'.
    /// </summary>
    public enum ExportFormatsEnum
    {
        CSV,
        XML,
        EXCEL
    }
}
