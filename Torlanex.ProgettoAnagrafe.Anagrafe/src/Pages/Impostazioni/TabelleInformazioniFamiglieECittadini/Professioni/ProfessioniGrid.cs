/*
 * Shows the professions settings table: a loader, a grid bound to rows fetched from
 * api/Professioni, and a form for the opened row. GetData fills DataSource and a separate copy in
 * OrderedData. It runs at start-up, after each delete, and when the form closes asking for a
 * reload. The grid pushes its current order into OrderedData and the form reads it, while opening
 * a row replaces Element with a new object holding only that row's Codice.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Professioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.InformazioniFamiglieECittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleInformazioniFamiglieECittadini.Professioni;

[Route("/Professioni")]
public class ProfessioniGrid : ComponentBase
{
    [Inject]
    private RestAPI Apis { get; set; } = default!;
    [Inject]
    private IStateHandler<string> PageState { get; set; } = default!;

    public List<ProfessioniRowDTO> DataSource { get; set; } = new();
    public List<ProfessioniRowDTO> OrderedData { get; set; } = new();
    public ProfessioniRowDTO Element { get; set; } = new();
    public bool IsLoading { get; set; }
    public bool IsWindowVisible { get; set; }

    protected override async Task OnInitializedAsync()
    {
        // Data is loaded before the page title is set, so the title change waits for the API call
        // to finish.
        await GetData();
        await PageState.Set($"Professioni");
        await base.OnInitializedAsync();
    }

    public void OpenWindow(ProfessioniRowDTO item)
    {
        // Only the Codice is copied, so the form works on its own object rather than the grid's
        // row.
        Element = new ProfessioniRowDTO()
        {
            Codice = item.Codice
        };
        IsWindowVisible = true;
    }

    public void UpdateOrderedData(List<ProfessioniRowDTO> orderedList)
    {
        OrderedData = orderedList;
    }

    private async Task DeleteProfessione(ProfessioniRowDTO model)
    {
        IsLoading = true;
        // The route has no leading slash, as in GetData. The reload after the awaited delete drops
        // the removed row from the grid.
        await Apis.Delete("api/Professioni", model.Codice.ToString());
        IsLoading = false;
        await GetData();
    }

    private async Task GetData()
    {
        IsLoading = true;
        var res = await Apis.Get<List<ProfessioniRowDTO>>("api/Professioni");
        DataSource = res;
        List<ProfessioniRowDTO> userList = DataSource;
        // The copy gives OrderedData its own list with the same items, so later reorders reported
        // by the grid never alter DataSource. For example, three rows from the API give a new list
        // of capacity 3 that holds the same three objects in server order.
        res = new List<ProfessioniRowDTO>(userList.Count);
        foreach (ProfessioniRowDTO item in userList)
        {
            res.Add(item);
        }
        OrderedData = res;
        IsLoading = false;
        // Requests a render as soon as the new lists and the cleared loading flag are in place.
        StateHasChanged();
    }

    public async Task CloseWindow(bool reloadData = false)
    {
        // The form reports through OnClose whether something changed. With true, the list is
        // fetched again before the window is hidden; with false, the window just closes.
        if (reloadData)
        {
            await GetData();
        }
        IsWindowVisible = false;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Loader>(0);
        builder.AddAttribute(1, "IsLoading", IsLoading);
        builder.CloseComponent();

        if (DataSource != null)
        {
            builder.OpenComponent<GenericGrid<ProfessioniRowDTO>>(2);
            builder.AddAttribute(3, "OpenWindow", EventCallback.Factory.Create<ProfessioniRowDTO>(this, OpenWindow));
            builder.AddAttribute(4, "DataSource", DataSource);
            builder.AddAttribute(5, "Delete", EventCallback.Factory.Create<ProfessioniRowDTO>(this, DeleteProfessione));
            builder.AddAttribute(6, "UpdateOrderedData", EventCallback.Factory.Create<List<ProfessioniRowDTO>>(this, UpdateOrderedData));
            builder.CloseComponent();

            if (IsWindowVisible && Element != null)
            {
                builder.OpenComponent<ProfessioniForm>(7);
                builder.AddAttribute(8, "IsVisible", IsWindowVisible);
                builder.AddAttribute(9, "Selected", Element);
                builder.AddAttribute(10, "OrderedData", OrderedData);
                // The typed factory forwards the form's bool to CloseWindow, so its default value
                // is not used on this path.
                builder.AddAttribute(11, "OnClose", EventCallback.Factory.Create<bool>(this, CloseWindow));
                builder.CloseComponent();
            }
        }
    }
}
