/*
 * Holds three flags for a search list modal, all false by default.
 */
namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

public class GenericSearchListModalParametersDTO
{
    public bool AllowDrag { get; set; }
    public bool AllowHeader { get; set; }
    public bool AllowTextHeader { get; set; }
}
