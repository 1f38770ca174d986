/*
 * Backs the civil-status settings page. It loads rows from /api/StatiCivili into DataSource, shows
 * them in a GenericGrid, and opens a StatiCiviliForm for the clicked row. The grid sends open,
 * delete and reorder events back through callbacks. Deleting a row and saving the form both end in
 * GetData, which replaces the lists with the server's current data. OrderedData tracks the grid's
 * current ordering and is handed to the form, while Element holds the row being edited.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.InformazioniFamiglieECittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleInformazioniFamiglieECittadini.StatoCivile;

[Route("/StatoCivile")]
public class StatoCivile : ComponentBase
{
    #region Dependency Injection
    [Inject]
    private RestAPI Apis { get; set; } = null!;

    [Inject]
    private IStateHandler<string> PageState { get; set; } = null!;
    #endregion

    #region Properties
    //Sorgente Dati Originale
    public List<StatiCiviliRowDTO> DataSource { get; set; } = [];
    /// <summary>
    /// Starts as a separate copy of DataSource after each load and is then replaced wholesale by
    /// whatever list the grid sends through UpdateOrderedData.
    /// </summary>
    public List<StatiCiviliRowDTO> OrderedData { get; set; } = [];

    public bool IsLoading { get; set; } = false;
    public bool IsWindowVisible { get; set; } = false;

    public StatiCiviliRowDTO Element { get; set; } = new StatiCiviliRowDTO();
    #endregion

    protected override async Task OnInitializedAsync()
    {
        // The data is fetched before the page title is set, so the title update waits for the
        // whole request to finish.
        await GetData();
        await PageState.Set("Stati Civili");
        await base.OnInitializedAsync();
    }

    /// <summary>
    /// Only Codice is copied from the clicked row; every other field of Element keeps its DTO
    /// default.
    /// </summary>
    public void OpenWindow(StatiCiviliRowDTO item)
    {
        // Let the EditForm component reinitialize with new data when the window is opened again
        Element = new StatiCiviliRowDTO { Codice = item.Codice };
        IsWindowVisible = true;
    }

    public void UpdateOrderedData(List<StatiCiviliRowDTO> orderedList)
    {
        // Update the local data in base of column layout and sorting from GenericGrid event
        OrderedData = orderedList;
    }

    /// <summary>
    /// Runs when the grid raises Delete. The loader flag is cleared after the call, and GetData
    /// sets it again while the list is reloaded, so the grid shows the server's state after the
    /// removal.
    /// </summary>
    private async Task DeleteStatoCivile(StatiCiviliRowDTO model)
    {
        // Start the loader
        IsLoading = true;

        // Delete the selected item from the server
        await Apis.Delete("/api/StatiCivili", model.Codice, "", "");

        // Close the App loader
        IsLoading = false;

        // Update local data from the server
        await GetData();
    }

    private async Task GetData()
    {
        // Start the loader
        IsLoading = true;

        // Gets the data
        var data = await Apis.Get<List<StatiCiviliRowDTO>>("/api/StatiCivili");

        // Set the data to the DataSource
        DataSource = data;
        // ToList gives OrderedData a list instance distinct from DataSource, so the two can
        // diverge once the grid reports a new order.
        OrderedData = DataSource.ToList();

        // Stop the loader
        IsLoading = false;

        // Explicitly update the form
        StateHasChanged();
    }

    public void CloseWindow()
    {
        // Close the switching window
        IsWindowVisible = false;
    }

    /// <summary>
    /// Sequence numbers 0 to 12 are fixed literals so Blazor can match each component and parameter
    /// across renders; keep them unique and stable when adding frames.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The loader is rendered on every pass and receives the current IsLoading value.
        builder.OpenComponent<Loader>(0);
        builder.AddComponentParameter(1, "IsLoading", IsLoading);
        builder.CloseComponent();

        if (DataSource != null)
        {
            builder.OpenComponent<GenericGrid<StatiCiviliRowDTO>>(2);
            builder.AddComponentParameter(3, "OpenWindow", EventCallback.Factory.Create<StatiCiviliRowDTO>(this, OpenWindow));
            builder.AddComponentParameter(4, "DataSource", DataSource);
            builder.AddComponentParameter(5, "Delete", EventCallback.Factory.Create<StatiCiviliRowDTO>(this, DeleteStatoCivile));
            builder.AddComponentParameter(6, "UpdateOrderedData", EventCallback.Factory.Create<List<StatiCiviliRowDTO>>(this, UpdateOrderedData));
            builder.CloseComponent();

            // The form is in the tree only while the window is open, so closing removes the
            // component and reopening creates a new one around the new Element.
            if (IsWindowVisible && Element != null)
            {
                builder.OpenComponent<StatiCiviliForm>(7);
                builder.AddComponentParameter(8, "Selected", Element);
                builder.AddComponentParameter(9, "IsVisible", IsWindowVisible);
                // Saving in the form reloads the whole list from the server rather than merging
                // the edited row locally.
                builder.AddComponentParameter(10, "SaveData", EventCallback.Factory.Create(this, async () => await GetData()));
                builder.AddComponentParameter(11, "OrderedData", OrderedData);
                builder.AddComponentParameter(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                builder.CloseComponent();
            }
        }
    }
}
