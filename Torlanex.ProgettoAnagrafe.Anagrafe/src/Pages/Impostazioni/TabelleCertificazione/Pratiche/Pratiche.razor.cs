/*
 * Admin page that lists certification practices for the Anagrafe module. On initialization it sets
 * the shared page title and loads the list from the REST API. It then renders a loader, a
 * GenericGrid and, once a row is opened, a PraticheDetail window. The grid calls back into
 * OpenWindow, DeletePratica and UpdateOrderedData, and the detail window calls SavePratica and
 * CloseWindow. DataSource, OrderedData, Element and the two flags are the state these callbacks
 * share with the render pass. Every save or delete ends by reloading the list through GetData.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.TabelleCertificazione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleCertificazione.Pratiche;

[Route("/Pratiche")]
public class Pratiche : ComponentBase
{
    [Inject] private RestAPI Apis { get; set; }
    [Inject] private IStateHandler<string> PageState { get; set; }

    /// <summary>
    /// Null until the first successful load; while it is null, neither the grid nor the detail
    /// window is rendered.
    /// </summary>
    public List<PraticheCertificazioniRowDTO> DataSource { get; set; }
    /// <summary>
    /// Starts as the same list instance as DataSource and is replaced by whatever ordering the grid
    /// reports; the detail window receives it.
    /// </summary>
    public List<PraticheCertificazioniRowDTO> OrderedData { get; set; }
    public PraticheCertificazioniRowDTO Element { get; set; }
    public bool IsWindowVisible { get; set; } = false;
    public bool IsLoading { get; set; } = false;

    protected override async Task OnInitializedAsync()
    {
        await PageState.Set("Pratiche");

        await GetData();
        await base.OnInitializedAsync();
    }
    public void OpenWindow(PraticheCertificazioniRowDTO item)
    {
        // Only Codice is copied into a new object, so the detail window works on its own instance
        // rather than on the grid's row.
        Element = new PraticheCertificazioniRowDTO() { Codice = item.Codice};
        IsWindowVisible = true;
    }

    public void CloseWindow()
    {
        // Element stays set; only this flag controls whether the window renders.
        IsWindowVisible = false;
    }

    private async Task SavePratica()
    {
        IsLoading = true;
        // Saving only reloads the list; IsWindowVisible is not changed here, so the window stays
        // open until Close is invoked.
        await GetData();
        IsLoading = false;
    }
    async Task DeletePratica(PraticheCertificazioniRowDTO model)
    {
        IsLoading = true;
        await Apis.Delete("api/PraticheCertificazioni", model.Codice, "", "");
        IsLoading = false;
        // Reloads after the delete; GetData sets IsLoading again for its own duration.
        await GetData();       
    }
    private async Task GetData()
    {
        IsLoading = true;

        try
        {
            // A null response becomes an empty list, so after any completed call the grid renders,
            // possibly with no rows.
            var result = await Apis.Get<List<PraticheCertificazioniRowDTO>>($"api/PraticheCertificazioni?Modulo={TipoModulo.Anagrafe}") ?? new();
            DataSource = result;
            OrderedData = result;
            IsLoading = false;
        }
        catch (System.Exception)
        {
            // On an exception DataSource keeps its previous value (null on the first load, which
            // hides the grid), and the finally block still clears IsLoading.
            return;
        }
        finally
        {
            IsLoading = false;
        }

    }

    public void UpdateOrderedData(List<PraticheCertificazioniRowDTO> orderedList)
    {
        OrderedData = orderedList;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Loader>(0);
        builder.AddAttribute(1, "IsLoading", IsLoading);
        builder.CloseComponent();

        // The detail window is nested inside this branch, so it never appears before data has
        // loaded.
        if (DataSource != null)
        {
            builder.OpenComponent<GenericGrid<PraticheCertificazioniRowDTO>>(2);
            builder.AddAttribute(3, "OpenWindow", EventCallback.Factory.Create<PraticheCertificazioniRowDTO>(this, OpenWindow));
            builder.AddAttribute(4, "DataSource", DataSource);
            builder.AddAttribute(5, "Delete", EventCallback.Factory.Create<PraticheCertificazioniRowDTO>(this, DeletePratica));
            builder.AddAttribute(6, "UpdateOrderedData", EventCallback.Factory.Create<List<PraticheCertificazioniRowDTO>>(this, UpdateOrderedData));
            builder.CloseComponent();

            if (IsWindowVisible && Element != null)
            {
                builder.OpenComponent<PraticheDetail>(7);
                builder.AddAttribute(8, "Selected", Element);
                builder.AddAttribute(9, "IsVisible", IsWindowVisible);
                builder.AddAttribute(10, "SaveData", EventCallback.Factory.Create(this, SavePratica));
                builder.AddAttribute(11, "OrderedData", OrderedData);
                builder.AddAttribute(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                builder.AddAttribute(13, "Modulo", TipoModulo.Anagrafe);
                builder.CloseComponent();
            }
        }
    }
}
