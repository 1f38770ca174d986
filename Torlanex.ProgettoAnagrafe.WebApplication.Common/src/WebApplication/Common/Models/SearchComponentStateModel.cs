/*
 * Holds a search component's UI state: the filter type, visibility and open flags, and whether
 * each of the two archives can be searched.
 */
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;

public class SearchComponentStateModel
{
    public SearchFilterType Type { get; set; }

    public Boolean IsVisible { get; set; }

    public Boolean IsOpen { get; set; }

    public Boolean IsArchivioAPEnabled { get; set; }

    public Boolean IsArchivioAireEnabled { get; set; }
}
