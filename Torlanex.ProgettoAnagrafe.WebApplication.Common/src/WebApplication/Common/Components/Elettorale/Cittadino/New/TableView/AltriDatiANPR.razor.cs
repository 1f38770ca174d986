/*
 * Code-behind for a Blazor component that takes a citizen insert model and a saving flag from its
 * parent and keeps a private code-handling mode value.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Cittadino;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView;

public partial class AltriDatiANPR
{
    /// <summary>
    /// Starts as a new instance, so it is non-null until the parent passes its own.
    /// </summary>
    [Parameter] 
    public CittadinoInsertDTO Model { get; set; } = new();

    [Parameter]
    public bool IsSaving { get; set; }

    private TipoGestioneCFNewCittadino TipoGestioneCF {  get; set; }

    protected override async Task OnParametersSetAsync()
    {      
    }
}
