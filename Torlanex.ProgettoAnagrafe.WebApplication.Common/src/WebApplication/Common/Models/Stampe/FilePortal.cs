/*
 * Each instance gets a new random GUID string as KEY at construction, fixed for its lifetime.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Stampe;

public class FilePortal
{
    public readonly string KEY;

    public FilePortal()
    {
        this.KEY = Guid.NewGuid().ToString();
    }

    private DataFile FileToImport { get; set; }
}
