/*
 * Groups a year, a number and a date as three settable properties with lowercase names.
 */
namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

public partial class ChiaveAlboDTO : Torlanex.ProgettoAnagrafe.Common.Models.Base.BaseDTO
{
    public int anno { get; set; }

    public int numero { get; set; }

    public DateTime data { get; set; }
}
