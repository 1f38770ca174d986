/*
 * A Blazor combo box that loads electoral card statuses from the REST API once, at initialization,
 * and reports each chosen status to the parent through HandleSelect. Which statuses are requested
 * depends on two flag parameters. Picks from the table modal and direct picks both pass through
 * OnSelect, which keeps the last non-null selection.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.StatusTessere;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using System.Text.Json;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

public partial class StatusTessereElettoraliComboBox : ComponentBase
{
    [Inject]
    private RestAPI Apis { get; set; }

    [Parameter]
    public bool IsEnabled { get; set; }

    public List<StatusTessereRowDTO> StatusTessereList { get; set; } = new List<StatusTessereRowDTO>();

    [Parameter]
    public string InputId { get; set; } = "statusTessereCombobox";

    [Parameter]
    public EventCallback<StatusTessereRowDTO> HandleSelect { get; set; }

    [Parameter]
    public bool IsEmissioneTessere { get; set; }

    [Parameter]
    public bool IsMotivoAnnullo { get; set; }

    [Parameter]
    public StatusTessereRowDTO SelectedStatusTessera { get; set; } = new StatusTessereRowDTO();

    protected bool IsTableModalOpen { get; set; }

    protected override async Task OnInitializedAsync()
    {
        await GetStatusTessera();
    }

    private async Task GetStatusTessera()
    {
        // The list is fetched only from OnInitializedAsync, so flags changed by the parent later
        // do not reload it.
        var getStatusTessereList = await Apis.Get<List<StatusTessereRowDTO>>($"api/StatusTessere?Tipologia={GetTipoStatus()}");
        // A null response becomes an empty list, so StatusTessereList is never null after loading.
        StatusTessereList = getStatusTessereList ?? new List<StatusTessereRowDTO>();
    }

    private TipoStatusTessera GetTipoStatus()
    {
        // EmissioneTessere takes precedence: with both flags true the query uses EmissioneTessere,
        // and with neither it uses Empty.
        if (!IsEmissioneTessere && !IsMotivoAnnullo)
            return TipoStatusTessera.Empty;
        else if (IsEmissioneTessere == true)
            return TipoStatusTessera.EmissioneTessere;
        else if (IsMotivoAnnullo == true)
            return TipoStatusTessera.MotivoAnnullo;
        else
            return TipoStatusTessera.Empty;
    }

    public async Task OnSelect(StatusTessereRowDTO selectedStatusTessera)
    {
        // A null argument keeps the previous selection, and the parent is still notified with that
        // previous value.
        if (selectedStatusTessera != null)
        {
            SelectedStatusTessera = selectedStatusTessera;
        }
        await HandleSelect.InvokeAsync(SelectedStatusTessera);
    }

    protected async Task OnTableSelect(StatusTessereRowDTO element)
    {
        await OnSelect(element);
    }
}
