/*
 * Lists kinship relations for the settings area: a loader, a grid over rows from
 * /api/RelazioniParentela, and a form for the opened row. GetData loads DataSource, copies it into
 * OrderedData and re-renders. It runs at start-up, after a delete, and whenever the form signals a
 * save. The grid reports reordering through UpdateOrderedData and deletion through
 * DeleteRelazioneParentela. OpenWindow prepares a new Element with only the row's Codice and shows
 * the form, while CloseWindow hides it without reloading.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RelazioniParentela;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.InformazioniFamiglieECittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleInformazioniFamiglieECittadini.RelazioniParentela;

[Route("/ImpostazioniRelazioniParentela")]
public class RelazioniParentelaGrid : ComponentBase
{
    [Inject]
    private RestAPI Apis { get; set; } = default!;
    [Inject]
    private IStateHandler<string> PageState { get; set; } = default!;

    public List<RelazioneParentelaRowDTO> DataSource { get; set; } = new();
    public List<RelazioneParentelaRowDTO> OrderedData { get; set; } = new();
    public RelazioneParentelaRowDTO Element { get; set; } = new();
    public bool IsLoading { get; set; }
    public bool IsWindowVisible { get; set; }

    protected override async Task OnInitializedAsync()
    {
        // Rows are fetched first and then the page title is set; the base call keeps the
        // ComponentBase lifecycle chain intact.
        await GetData();
        await PageState.Set($"Relazioni di Parentela");
        await base.OnInitializedAsync();
    }

    public void OpenWindow(RelazioneParentelaRowDTO item)
    {
        // A fresh object with only the Codice keeps edits in the form apart from the row shown in
        // the grid.
        Element = new RelazioneParentelaRowDTO()
        {
            Codice = item.Codice
        };
        IsWindowVisible = true;
    }

    public void UpdateOrderedData(List<RelazioneParentelaRowDTO> orderedList)
    {
        OrderedData = orderedList;
    }

    private async Task DeleteRelazioneParentela(RelazioneParentelaRowDTO model)
    {
        IsLoading = true;
        // The delete is awaited before the reload, so the refreshed list no longer includes the
        // deleted code.
        await Apis.Delete("/api/RelazioniParentela", model.Codice.ToString());
        IsLoading = false;
        await GetData();
    }

    private async Task GetData()
    {
        IsLoading = true;
        var res = await Apis.Get<List<RelazioneParentelaRowDTO>>("/api/RelazioniParentela");
        DataSource = res;
        List<RelazioneParentelaRowDTO> userList = DataSource;
        // A separate list with the same items becomes OrderedData, so replacing or reordering it
        // leaves DataSource intact. For example, four rows give a new list of capacity 4 with the
        // same four objects in API order.
        res = new List<RelazioneParentelaRowDTO>(userList.Count);
        foreach (RelazioneParentelaRowDTO item in userList)
        {
            res.Add(item);
        }
        OrderedData = res;
        IsLoading = false;
        // Triggers a render right after both lists and IsLoading are updated.
        StateHasChanged();
    }

    public void CloseWindow()
    {
        IsWindowVisible = false;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Loader>(0);
        builder.AddAttribute(1, "IsLoading", IsLoading);
        builder.CloseComponent();

        // The grid and the form are emitted only when a list is present.
        if (DataSource != null)
        {
            builder.OpenComponent<GenericGrid<RelazioneParentelaRowDTO>>(2);
            builder.AddAttribute(3, "OpenWindow", EventCallback.Factory.Create<RelazioneParentelaRowDTO>(this, OpenWindow));
            builder.AddAttribute(4, "DataSource", DataSource);
            builder.AddAttribute(5, "Delete", EventCallback.Factory.Create<RelazioneParentelaRowDTO>(this, DeleteRelazioneParentela));
            builder.AddAttribute(6, "UpdateOrderedData", EventCallback.Factory.Create<List<RelazioneParentelaRowDTO>>(this, UpdateOrderedData));
            builder.CloseComponent();

            if (IsWindowVisible && Element != null)
            {
                // The form is added only while IsWindowVisible is true, so hiding it removes the
                // component from the render tree.
                builder.OpenComponent<RelazioniParentelaForm>(7);
                builder.AddAttribute(8, "IsVisible", IsWindowVisible);
                builder.AddAttribute(9, "OrderedData", OrderedData);
                // The save callback is a lambda over GetData, so a save reloads both lists but
                // leaves the window open until Close fires.
                builder.AddAttribute(10, "SaveData", EventCallback.Factory.Create(this, async () => await GetData()));
                builder.AddAttribute(11, "Close", EventCallback.Factory.Create(this, CloseWindow));
                builder.AddAttribute(12, "Selected", Element);
                builder.CloseComponent();
            }
        }
    }
}
