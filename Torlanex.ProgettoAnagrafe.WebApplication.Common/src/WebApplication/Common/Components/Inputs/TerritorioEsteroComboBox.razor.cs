using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TerritoriEsteri;
using System.Linq;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using System.Threading.Tasks;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

public partial class TerritorioEsteroComboBox : ComponentBase
{
    [Inject]
    private RestAPI Apis { get; set; }

    [Parameter]
    public bool IsEnabled { get; set; }

    [Parameter]
    public string BindedValue { get; set; }

    public List<TerritorioEsteroRowDTO> TerritoriList { get; set; } = new List<TerritorioEsteroRowDTO>();

    [Parameter]
    public string BindedText { get; set; } = "";

    [Parameter]
    public string InputId { get; set; } = "territoriEsteriComboBox";

    [Parameter]
    public TerritorioEsteroRowDTO? SelectedTerritorio { get; set; } = new TerritorioEsteroRowDTO();

    [Parameter]
    public EventCallback<TerritorioEsteroRowDTO> HandleSelect { get; set; }
    protected bool IsTableModalOpen { get; set; }

    protected override async Task OnInitializedAsync()
    {
        // The first render comes while the list loads, before OnParametersSetAsync replaces a null
        // territory, so it is replaced here too.
        this.SelectedTerritorio ??= new TerritorioEsteroRowDTO();
        await GetTerritoriEsteri();
    }

    protected override async Task OnParametersSetAsync()
    {
        // A null territory is replaced by an empty one, which the markup binds to. Fills in the
        // name when the parent passes only a code; it waits until the list has loaded, and a code
        // of zero counts as no selection.
        this.SelectedTerritorio ??= new TerritorioEsteroRowDTO();
        if (this.SelectedTerritorio.Codice != 0 && string.IsNullOrEmpty(this.SelectedTerritorio.Descrizione) && this.TerritoriList.Count > 0)
        {
            // A code missing from the list sets the name to null, so the check passes again on the
            // next parameter update.
            this.SelectedTerritorio.Descrizione = this.TerritoriList.FirstOrDefault(x => x.Codice == this.SelectedTerritorio.Codice)?.Descrizione;
        }
    }

    private async Task GetTerritoriEsteri()
    {
        // The list is reloaded both at start-up and when the search dialog asks for it, and the
        // name of a pre-set code is filled in right after.
        this.TerritoriList = await Apis.Get<List<TerritorioEsteroRowDTO>>("api/TerritoriEsteri");
        if (SelectedTerritorio != null && SelectedTerritorio.Codice != 0)
        {
            SelectedTerritorio.Descrizione = TerritoriList.FirstOrDefault(x => x.Codice == SelectedTerritorio.Codice)?.Descrizione;
        }
    }

    /// <summary>
    /// Passes the item straight to the parent, null included, without changing SelectedTerritorio.
    /// </summary>
    public async Task OnSelect(TerritorioEsteroRowDTO territorio)
    {
        await HandleSelect.InvokeAsync(territorio);
    }
    protected async Task OnTableSelect(TerritorioEsteroRowDTO element)
    {
        await OnSelect(element);
    }
}
