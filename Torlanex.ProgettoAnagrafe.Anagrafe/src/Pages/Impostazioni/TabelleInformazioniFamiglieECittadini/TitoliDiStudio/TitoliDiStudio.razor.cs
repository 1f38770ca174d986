using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TitoliStudio;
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

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleInformazioniFamiglieECittadini.TitoliDiStudio;

[Route("/TitoliDiStudio")]
public class TitoliDiStudio : ComponentBase
{
    #region Dependency Injection
    [Inject]
    private RestAPI Apis { get; set; } = null!;

    [Inject]
    private IStateHandler<string> PageState { get; set; } = null!;
    #endregion

    #region Properties
    //Sorgente Dati Originale
    public List<TitoliStudioRowDTO> DataSource { get; set; } = [];
    public List<TitoliStudioRowDTO> OrderedData { get; set; } = [];

    public bool IsWindowVisible { get; set; } = false;
    public bool IsLoading { get; set; } = false;

    public TitoliStudioRowDTO Element { get; set; } = new TitoliStudioRowDTO();
    #endregion

    protected override async Task OnInitializedAsync()
    {
        await PageState.Set("Titoli di Studio");
        await GetData();
    }

    public void OpenWindow(TitoliStudioRowDTO item)
    {
        // Let the EditForm component reinitialize with new data when the window is opened again
        Element = new TitoliStudioRowDTO { Codice = item.Codice };
        IsWindowVisible = true;
    }

    public void CloseWindow()
    {
        // Close the switching window
        IsWindowVisible = false;
    }

    private async Task SaveTitoloStudio()
    {
        // Start the loader
        IsLoading = true;

        // Update local data from the server
        await GetData();

        // Close the App loader
        IsLoading = false;
    }

    private async Task DeleteTitoloStudio(TitoliStudioRowDTO model)
    {
        // Start the loader
        IsLoading = true;

        // Delete the selected item from the server
        await Apis.Delete("/api/TitoliStudio", model.Codice.ToString(), "", "");

        // Close the App loader
        IsLoading = false;

        // Update local data from the server
        await GetData();
    }

    private async Task GetData()
    {
        // Start the loader
        IsLoading = true;

        try
        {
            // Gets the data
            var data = await Apis.Get<List<TitoliStudioRowDTO>>("/api/TitoliStudio") ??
                      new List<TitoliStudioRowDTO>();

            // Set the data to the DataSource
            DataSource = data;
            // Both properties share one list instance until the grid sends a reordered list.
            OrderedData = data;

            // Close the App loader
            IsLoading = false;
        }
        catch (Exception)
        {
            // Close the App loader
            IsLoading = false;
            // On failure the previous rows stay shown; the finally block clears the loader either
            // way.
            return;
        }
        finally
        {
            // Close the App loader
            IsLoading = false;
        }
    }

    public void UpdateOrderedData(List<TitoliStudioRowDTO> orderedList)
    {
        // Update the local data in base of column layout and sorting from GenericGrid event
        OrderedData = orderedList;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Loader>(0);
        builder.AddComponentParameter(1, "IsLoading", IsLoading);
        builder.CloseComponent();

        // DataSource starts as an empty list and is replaced only by non-null data, so the grid is
        // always rendered.
        if (DataSource != null)
        {
            builder.OpenComponent<GenericGrid<TitoliStudioRowDTO>>(2);
            builder.AddComponentParameter(3, "OpenWindow", EventCallback.Factory.Create<TitoliStudioRowDTO>(this, OpenWindow));
            builder.AddComponentParameter(4, "DataSource", DataSource);
            builder.AddComponentParameter(5, "Delete", EventCallback.Factory.Create<TitoliStudioRowDTO>(this, DeleteTitoloStudio));
            builder.AddComponentParameter(6, "UpdateOrderedData", EventCallback.Factory.Create<List<TitoliStudioRowDTO>>(this, UpdateOrderedData));
            builder.CloseComponent();

            // The form is only built while the window is open, so closing it disposes the form and
            // its edit state.
            if (IsWindowVisible && Element != null)
            {
                builder.OpenComponent<TitoloDiStudioForm>(7);
                builder.AddComponentParameter(8, "Selected", Element);
                builder.AddComponentParameter(9, "IsVisible", IsWindowVisible);
                builder.AddComponentParameter(10, "SaveData", EventCallback.Factory.Create(this, SaveTitoloStudio));
                builder.AddComponentParameter(11, "OrderedData", OrderedData);
                builder.AddComponentParameter(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                builder.CloseComponent();
            }
        }
    }
}
