/*
 * Blazor page that lists the leva militare maintenance rows in a grid where the one row action
 * wired up is delete. On first load it fetches the rows and then publishes its title through the
 * shared page-state handler. A delete sends the row's Anno to the API and then fetches the whole
 * list again, so the grid shows what the server returns rather than a locally edited copy. The
 * grid reports user reordering back through a callback that replaces OrderedData.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Diritti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.LevaMilitare;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.ProcedureDiManutenzioneDati;

[Route("/LevaMilitareManutenzione")]
public class LevaMilitareManutenzione : ComponentBase
{
    [Inject]
    private RestAPI Apis { get; set; }

    [Inject]
    private IStateHandler<string> PageState { get; set; }

    /// <summary>
    /// Starts as an empty list rather than null, so the grid is emitted with zero rows while the
    /// first fetch is still pending.
    /// </summary>
    public List<ManutenzioneLevaRowDTO> DataSource { get; set; } = [];

    public List<ManutenzioneLevaRowDTO> OrderedData { get; set; } = [];

    public ManutenzioneLevaRowDTO Element { get; set; } = new ();

    public bool IsLoading { get; set; } = false;
    public bool IsWindowVisible { get; set; } = false;


    //Fare chiamate API
    #region Events
    protected async override Task OnInitializedAsync()
    {
        await GetData();
        await PageState.Set("Leva Militare");
        await base.OnInitializedAsync();
    }
    #endregion

    // Delegati per comunicare con i componenti figli
    #region UI
    public void UpdateOrderedData(List<ManutenzioneLevaRowDTO> orderedList)
    {
        OrderedData = orderedList;
    }
    private async Task DeleteLeva(ManutenzioneLevaRowDTO model)
    {
        IsLoading = true;
        // The row is identified to the delete call only by its Anno converted to text.
        await Apis.Delete("/api/LevaMilitare/Revisione", model.Anno.ToString(), "", "");
        IsLoading = false;
        // Fetching again after the delete rebuilds both lists, so the removed row drops out and
        // any local reordering is reset to the server order.
        await GetData();
    }
    #endregion

    //Metodi GET / POST / PUT / DELETE
    private async Task GetData()
    {
        IsLoading = true;

        var data = await Apis.Get<List<ManutenzioneLevaRowDTO>>("/api/LevaMilitare/Manutenzione");
        DataSource = data;
        // The spread builds a new list, so DataSource and OrderedData never refer to the same list
        // object after a fetch.
        OrderedData = [.. DataSource];
        IsLoading = false;
        // Requests a render once both lists are assigned, so the grid picks up the new rows.
        StateHasChanged();
    }

    //Chiusura finestre
    public void CloseWindow()
    {
        IsWindowVisible = false;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The loader is always emitted and is shown or hidden through its IsLoading parameter. The
        // sequence numbers are fixed constants so the render diff can match each frame across
        // renders.
        builder.OpenComponent<Loader>(0);
        builder.AddComponentParameter(1, "IsLoading", IsLoading);
        builder.CloseComponent();

        if (DataSource != null)
        {
            builder.OpenComponent<GenericGrid<ManutenzioneLevaRowDTO>>(2);
            builder.AddComponentParameter(3, "DataSource", DataSource);
            builder.AddComponentParameter(4, "Delete", EventCallback.Factory.Create<ManutenzioneLevaRowDTO>(this, DeleteLeva));
            builder.AddComponentParameter(5, "UpdateOrderedData", EventCallback.Factory.Create<List<ManutenzioneLevaRowDTO>>(this, UpdateOrderedData));
            // New, open and double-click are switched off for this grid, so delete is the only row
            // callback passed in.
            builder.AddComponentParameter(6, "HasNew", false);
            builder.AddComponentParameter(7, "HasOpen", false);
            builder.AddComponentParameter(8, "HasDoubleClick", false);
            builder.CloseComponent();
        }
    }
}
