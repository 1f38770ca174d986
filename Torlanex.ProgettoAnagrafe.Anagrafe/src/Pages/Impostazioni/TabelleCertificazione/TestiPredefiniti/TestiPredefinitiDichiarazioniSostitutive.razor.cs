/*
 * Reads and deletes go through the ArchivioTesti endpoints. The text type is fixed to
 * DichiarazioneSostitutiva both in the search URL and in the value passed to the form. The
 * component keeps the loaded list, the grid's current ordering, the item being edited and two UI
 * flags. Grid callbacks change that state, and Blazor re-renders from it. Every delete, and every
 * save reported by the form, ends with a fresh GetData, so the grid is rebuilt from the server
 * rather than patched locally.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.TabelleCodifiche;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleCertificazione.TestiPredefiniti;

/// <summary>
/// Page for the sworn-declaration predefined texts; loads them by TipoTesto.DichiarazioneSostitutiva, shows
/// them in a grid and opens TestiPredefinitiForm for editing.
/// </summary>
[Route("/TestiPredefinitiDichiarazioniSostitutive")]
public class TestiPredefinitiDichiarazioniSostitutive : ComponentBase
{
    [Inject] private RestAPI Apis { get; set; }
    [Inject] private IStateHandler<string> PageState { get; set; }

    /// <summary>
    /// Stays null until a load completes; the grid and the form render only after it is set.
    /// </summary>
    public List<ArchivioTestiRowDTO> DataSource { get; set; }
    public List<ArchivioTestiRowDTO> OrderedData { get; set; }
    public ArchivioTestiRowDTO Element { get; set; }
    public bool IsWindowVisible { get; set; } = false;
    public bool IsLoading { get; set; } = false;
    /// <summary>
    /// Sets the title shown through the shared page state, then loads the texts.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {        
        await PageState.Set("Testi Predefiniti - Dichiarazioni Sostitutive");

        await GetData();
    }
    public void OpenWindow(ArchivioTestiRowDTO item)
    {
        // The form gets a new instance holding only the clicked Codice, so grid rows are not
        // edited in place.
        Element = new ArchivioTestiRowDTO() { Codice = item.Codice };
        IsWindowVisible = true;
    }
    public void CloseWindow()
    {
        IsWindowVisible = false;
    }

    async Task DeleteTesto(ArchivioTestiRowDTO model)
    {        
        IsLoading = true;
        // Codice is converted to a string for the Delete call; afterwards the list is refetched
        // instead of the row being removed locally.
        await Apis.Delete("/api/ArchivioTesti", model.Codice.ToString(), "", "");
        IsLoading = false;
        await GetData();
    }
    private async Task GetData()
    {
        IsLoading = true;
        try
        {
            // The text type is part of the search path; a null reply becomes an empty list, so the
            // grid still renders.
            var result = await Apis.Get<List<ArchivioTestiRowDTO>>($"/api/ArchivioTesti/Ricerca/{TipoTesto.DichiarazioneSostitutiva}") ?? new();
            DataSource = result;
            OrderedData = result;
            IsLoading = false;
        }
        catch (System.Exception)
        {
            // On an exception the previous DataSource remains, and the finally block clears
            // IsLoading.
            return;
        }
        finally
        {
            IsLoading = false;
        }
    }
    /// <summary>
    /// Called by the grid with its reordered list; DataSource is untouched, so the grid's own
    /// source does not change.
    /// </summary>
    public void UpdateOrderedData(List<ArchivioTestiRowDTO> orderedList)
    {
        OrderedData = orderedList;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Loader>(0);
        builder.AddAttribute(1, "IsLoading", IsLoading);
        builder.CloseComponent();

        if (DataSource != null)
        {
            builder.OpenComponent<GenericGrid<ArchivioTestiRowDTO>>(2);
            builder.AddAttribute(3, "OpenWindow", EventCallback.Factory.Create<ArchivioTestiRowDTO>(this, OpenWindow));
            builder.AddAttribute(4, "DataSource", DataSource);
            builder.AddAttribute(5, "Delete", EventCallback.Factory.Create<ArchivioTestiRowDTO>(this, DeleteTesto));
            builder.AddAttribute(6, "UpdateOrderedData", EventCallback.Factory.Create<List<ArchivioTestiRowDTO>>(this, UpdateOrderedData));
            builder.CloseComponent();

            if (IsWindowVisible && Element != null)
            {
                builder.OpenComponent<TestiPredefinitiForm>(7);
                builder.AddAttribute(8, "Selected", Element);
                builder.AddAttribute(9, "IsVisible", IsWindowVisible);
                // After a save the form triggers a plain reload; IsWindowVisible is left as it is,
                // so the window does not close here.
                builder.AddAttribute(10, "SaveData", EventCallback.Factory.Create(this, async () => await GetData()));
                // Tells the form which text type it edits, matching the type used in GetData's
                // search path.
                builder.AddAttribute(11, "TestoTipo", TipoTesto.DichiarazioneSostitutiva);
                builder.AddAttribute(12, "OrderedData", OrderedData);
                builder.AddAttribute(13, "Close", EventCallback.Factory.Create(this, CloseWindow));
                builder.CloseComponent();
            }
        }
    }
}
