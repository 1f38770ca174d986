/*
 * Wraps one string array of stati listed under StatiNoAccordo.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Stati
{
    public class StatiNoIntesaDTO : BaseDTO
    {
        public string[] StatiNoAccordo { get; set; }
    }
}
