/*
 * Holds a single integer Count, which is zero until set.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Forms
{
    public class SearchModalForm
    {
        public int Count { get; set; }
    }
}
