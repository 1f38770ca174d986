/*
 * Backs the vaccinations settings page with a grid-plus-form flow. GetData loads /api/Vaccinazioni
 * into DataSource and OrderedData, and GenericGrid shows the rows and raises open, delete and
 * reorder callbacks. VaccinazioneForm edits the selected code. Deleting and saving both finish by
 * reloading the list from the server. A load that throws leaves the previously loaded rows in
 * place.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Vaccinazioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.InformazioniFamiglieECittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleInformazioniFamiglieECittadini.Vaccinazioni;

[Route("/Vaccinazioni")]
public class Vaccinazione : ComponentBase
{
    [Inject]
    private RestAPI Apis { get; set; } = null!;

    [Inject]
    private IStateHandler<string> PageState { get; set; } = null!;

    /// <summary>
    /// After a load, DataSource and OrderedData point to the same list instance; OrderedData
    /// diverges only when the grid sends a reordered list through UpdateOrderedData.
    /// </summary>
    public List<VaccinazioneRowDTO> DataSource { get; set; } = [];
    public List<VaccinazioneRowDTO> OrderedData { get; set; } = [];

    public bool IsWindowVisible { get; set; } = false;
    public bool IsLoading { get; set; } = false;

    /// <summary>
    /// Row currently passed to the form; OpenWindow replaces it, so the form receives a new object
    /// each time it opens.
    /// </summary>
    public VaccinazioneRowDTO Element { get; set; } = new VaccinazioneRowDTO();

    protected override async Task OnInitializedAsync()
    {
        await PageState.Set("Vaccinazioni");
        await GetData();
    }

    public void OpenWindow(VaccinazioneRowDTO item)
    {
        Element = new VaccinazioneRowDTO { Codice = item.Codice };
        IsWindowVisible = true;
    }

    public void CloseWindow()
    {
        IsWindowVisible = false;
    }

    /// <summary>
    /// Raised by the form's SaveData. GetData switches the loader on and off itself, so the
    /// assignments here only bracket that reload.
    /// </summary>
    private async Task SaveVaccinazione()
    {
        IsLoading = true;

        await GetData();

        IsLoading = false;
    }

    private async Task DeleteVaccinazione(VaccinazioneRowDTO model)
    {
        IsLoading = true;
        // The key is sent as text through ToString. The loader is cleared before GetData, which
        // sets it again during the reload.
        await Apis.Delete("/api/Vaccinazioni", model.Codice.ToString(), "", "");
        IsLoading = false;
        await GetData();
    }

    private async Task GetData()
    {
        IsLoading = true;

        try
        {
            // A null response becomes an empty list, so DataSource stays non-null and the grid
            // still renders, just with no rows.
            var data = await Apis.Get<List<VaccinazioneRowDTO>>("/api/Vaccinazioni") ??
                new List<VaccinazioneRowDTO>();

            DataSource = data;
            OrderedData = data;

            IsLoading = false;
        }
        catch (Exception)
        {
            // On any exception both lists keep their previous contents, and the finally block
            // still clears the loader.
            return;
        }
        finally
        {
            IsLoading = false;
        }
    }

    /// <summary>
    /// Called by the grid with its current sorted or rearranged list; that list is what the form
    /// later receives as OrderedData.
    /// </summary>
    public void UpdateOrderedData(List<VaccinazioneRowDTO> orderedList)
    {
        OrderedData = orderedList;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Loader>(0);
        builder.AddComponentParameter(1, "IsLoading", IsLoading);
        builder.CloseComponent();

        if (DataSource != null)
        {
            builder.OpenComponent<GenericGrid<VaccinazioneRowDTO>>(2);
            builder.AddComponentParameter(3, "OpenWindow", EventCallback.Factory.Create<VaccinazioneRowDTO>(this, OpenWindow));
            builder.AddComponentParameter(4, "DataSource", DataSource);
            builder.AddComponentParameter(5, "Delete", EventCallback.Factory.Create<VaccinazioneRowDTO>(this, DeleteVaccinazione));
            builder.AddComponentParameter(6, "UpdateOrderedData", EventCallback.Factory.Create<List<VaccinazioneRowDTO>>(this, UpdateOrderedData));
            builder.CloseComponent();

            // The form is part of the tree only while IsWindowVisible is true. CloseWindow removes
            // it, and the next OpenWindow builds it again around the new Element.
            if (IsWindowVisible && Element != null)
            {
                builder.OpenComponent<VaccinazioneForm>(7);
                builder.AddComponentParameter(8, "Selected", Element);
                builder.AddComponentParameter(9, "IsVisible", IsWindowVisible);
                builder.AddComponentParameter(10, "SaveData", EventCallback.Factory.Create(this, SaveVaccinazione));
                builder.AddComponentParameter(11, "OrderedData", OrderedData);
                builder.AddComponentParameter(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                builder.CloseComponent();
            }
        }
    }
}
