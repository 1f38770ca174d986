/*
 * Stamp options: the ApplyStamp flag, a stamp id and text, and location and reason strings.
 */
namespace Torlanex.ProgettoAnagrafe.Common.Models.Stampe
{
    public class PadesOptions
    {
        public bool ApplyStamp { get; set; }
        public string Location { get; set; }
        public string Reason { get; set; }
        public int StampId { get; set; }
        public string StampText { get; set; }
    }
}
