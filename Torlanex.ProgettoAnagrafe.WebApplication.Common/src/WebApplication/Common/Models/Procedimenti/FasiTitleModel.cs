/*
 * Holds a short phase id together with its title and its AppIO title.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Procedimenti
{
    public class FasiTitleModel
    {
        public short FaseId { get; set; }
        public string FaseTitle { get; set; }
        public string AppIOTitle { get; set; }
    }
}
