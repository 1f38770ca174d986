/*
 * Carries a text and a list of integer ids, where IdList starts null.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.IncassoDiritti
{
    public class IncassoDirittiFinishModel
    {
        public string Testo { get; set; }
        public List<int> IdList { get; set; }
    }
}
