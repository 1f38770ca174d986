/*
 * Adds a modal flag to the search component state, defaulting to true.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;

public class ModalSearchComponentStateModel : SearchComponentStateModel
{
    public Boolean IsModal { get; set; } = true;
}
