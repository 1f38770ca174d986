/*
 * Renders the pensions settings table as a grid with a loading overlay and, once a row is opened,
 * an edit form. Rows come from GET /api/Pensioni and go into DataSource and OrderedData. The grid
 * reports reorderings through UpdateOrderedData and deletions through DeletePensione, which calls
 * the API and then reloads. Opening a row builds a fresh Element holding only its Codice and sets
 * IsWindowVisible, which makes BuildRenderTree add the form. The form's save callback only reloads
 * the list, and its close callback hides the form.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Pensioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.InformazioniFamiglieECittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleInformazioniFamiglieECittadini.Pensioni;

[Route ("/Pensioni")]
public class Pensioni : ComponentBase
{
    [Inject]
    private RestAPI Apis { get; set; } = default!;
    [Inject]
    private IStateHandler<string> PageState { get; set; } = default!;

    public List<PensioneRowDTO> DataSource { get; set; } = new();
    public List<PensioneRowDTO> OrderedData { get; set; } = new();
    public PensioneRowDTO Element { get; set; } = new();
    public bool IsWindowVisible { get; set; }
    public bool IsLoading { get; set; }

    protected override async Task OnInitializedAsync()
    {
        // The page title is set before the load, so it is already in place while GetData waits for
        // the API.
        await PageState.Set($"Pensioni");
        await GetData();
    }

    /// <summary>
    /// Inizializzzazione della pensione
    /// </summary>
    public void OpenWindow(PensioneRowDTO item)
    {
        // The form gets a new object that carries only the Codice, so edits made there never touch
        // the row object held in DataSource.
        Element = new PensioneRowDTO()
        {
            Codice = item.Codice
        };
        IsWindowVisible = true;
    }

    public void CloseWindow()
    {
        IsWindowVisible = false;
    }

    private async Task SavePensione()
    {
        IsLoading = true;
        // Saving does not call the API here; it only reloads the list so the grid shows what the
        // form stored.
        await GetData();
        IsLoading = false;
    }

    private async Task DeletePensione(PensioneRowDTO model)
    {
        IsLoading = true;
        // The code goes to the API as a string key, and the delete is awaited before the reload,
        // so the refreshed grid no longer contains the row.
        await Apis.Delete("/api/Pensioni", model.Codice.ToString());
        IsLoading = false;
        await GetData();
    }

    private async Task GetData()
    {
        IsLoading = true;
        try
        {
            // A null response becomes an empty list, and both properties then share that same list
            // instance. If the call throws, the catch returns and both lists keep their previous
            // contents, while finally still clears IsLoading.
            var res = await Apis.Get<List<PensioneRowDTO>>("/api/Pensioni") ?? new();
            DataSource = res;
            OrderedData = res;
            IsLoading = false;
        }
        catch (Exception)
        { return; }
        finally
        {
            IsLoading = false;
        }
    }

    public void UpdateOrderedData(List<PensioneRowDTO> orderedList)
    {
        // Only OrderedData is replaced; DataSource, which the grid is bound to, stays as it was.
        OrderedData = orderedList;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers are constant literals so that Blazor's diffing can match frames between
        // renders; they must stay unique and unchanged when attributes are added.
        builder.OpenComponent<Loader>(0);
        builder.AddAttribute(1, "IsLoading", IsLoading);
        builder.CloseComponent();

        if (DataSource != null)
        {
            builder.OpenComponent<GenericGrid<PensioneRowDTO>>(2);
            builder.AddAttribute(3, "OpenWindow", EventCallback.Factory.Create<PensioneRowDTO>(this, OpenWindow));
            builder.AddAttribute(4, "DataSource", DataSource);
            builder.AddAttribute(5, "Delete", EventCallback.Factory.Create<PensioneRowDTO>(this, DeletePensione));
            builder.AddAttribute(6, "UpdateOrderedData", EventCallback.Factory.Create<List<PensioneRowDTO>>(this, UpdateOrderedData));
            builder.CloseComponent();

            if (IsWindowVisible && Element != null)
            {
                builder.OpenComponent<PensioniForm>(7);
                builder.AddAttribute(8, "Selected", Element);
                builder.AddAttribute(9, "IsVisible", IsWindowVisible);
                builder.AddAttribute(10, "SaveData", EventCallback.Factory.Create(this, SavePensione));
                // The form receives OrderedData, so the row order last reported by the grid
                // reaches it.
                builder.AddAttribute(11, "OrderedData", OrderedData);
                builder.AddAttribute(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                builder.CloseComponent();
            }
        }
    }
}
