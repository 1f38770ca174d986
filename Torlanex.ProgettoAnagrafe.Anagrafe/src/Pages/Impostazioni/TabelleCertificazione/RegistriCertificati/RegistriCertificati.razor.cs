/*
 * Admin page for the certificate registers of the Anagrafe module. Initialization sets the page
 * title through the shared state handler and fetches rows from the registers endpoint. The render
 * pass shows a loader and a GenericGrid bound to DataSource. After OpenWindow has been triggered,
 * it also shows a RegistriCertificatiForm that receives the selected code and the grid's current
 * order. Delete and save both finish with GetData, so after a successful reload the grid reflects
 * the server's data.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RegistriCertificati;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.TabelleCertificazione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleCertificazione.RegistriCertificati;

[Route("/RegistriCertificati")]

public class RegistriCertificati : ComponentBase
{
    [Inject] private RestAPI Apis { get; set; }
    [Inject] private IStateHandler<string> PageState { get; set; }

    public List<RegistroRowDTO> DataSource { get; set; }
    public List<RegistroRowDTO> OrderedData { get; set; }
    public RegistroRowDTO Element { get; set; }
    public bool IsWindowVisible { get; set; } = false;
    public bool IsLoading { get; set; } = false;


    protected override async Task OnInitializedAsync()
    {
        await PageState.Set("Registro cerfiticati");

        await GetData();
        await base.OnInitializedAsync();
    }
    private async Task GetData()
    {
        IsLoading = true;

        try
        {
            // There is no fallback for a null response: if the API returns null, DataSource stays
            // null and only the loader renders.
            var result = await Apis.Get<List<RegistroRowDTO>>($"api/Registri/RegistriStatoCivile?Modulo={TipoModulo.Anagrafe}");
            DataSource = result;
            OrderedData = result;
            IsLoading = false;
        }
        catch (System.Exception)
        {
            // Exceptions are swallowed here; DataSource keeps its earlier value and the finally
            // block resets IsLoading.
            return;
        }
        finally
        {
            IsLoading = false;
        }
    }
    async Task DeleteRegistro(RegistroRowDTO model)
    {
        IsLoading = true;
        // Removes the row by Codice through the dedicated delete endpoint, then refetches the
        // whole list.
        await Apis.Delete("api/Registri/DeleteRegistro", model.Codice, "", "");
        IsLoading = false;
        await GetData();
    }
    public void UpdateOrderedData(List<RegistroRowDTO> orderedList)
    {
        OrderedData = orderedList;
    }
    public void OpenWindow(RegistroRowDTO item)
    {
        // The form receives, as Selected, a fresh object that carries only Codice.
        Element = new RegistroRowDTO() { Codice = item.Codice };
        IsWindowVisible = true;
    }

    public void CloseWindow()
    {
        IsWindowVisible = false;
    }

    private async Task SaveRegistri()
    {
        IsLoading = true;
        // Reloads without closing the form; GetData toggles IsLoading itself, and its finally
        // block leaves it false before this line runs.
        await GetData();
        IsLoading = false;        
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Loader>(0);
        builder.AddAttribute(1, "IsLoading", IsLoading);
        builder.CloseComponent();

        if (DataSource != null)
        {
            builder.OpenComponent<GenericGrid<RegistroRowDTO>>(2);
            builder.AddAttribute(3, "OpenWindow", EventCallback.Factory.Create<RegistroRowDTO>(this, OpenWindow));
            builder.AddAttribute(4, "DataSource", DataSource);
            builder.AddAttribute(5, "Delete", EventCallback.Factory.Create<RegistroRowDTO>(this, DeleteRegistro));
            builder.AddAttribute(6, "UpdateOrderedData", EventCallback.Factory.Create<List<RegistroRowDTO>>(this, UpdateOrderedData));
            builder.CloseComponent();

            // The form needs both the flag and a non-null Element; CloseWindow clears only the
            // flag.
            if (IsWindowVisible && Element != null)
            {
                builder.OpenComponent<RegistriCertificatiForm>(7);
                builder.AddAttribute(8, "Selected", Element);
                builder.AddAttribute(9, "IsVisible", IsWindowVisible);
                builder.AddAttribute(10, "SaveData", EventCallback.Factory.Create(this, SaveRegistri));
                // The form receives the order the grid last reported, or the loaded list if the
                // grid has not reported one yet.
                builder.AddAttribute(11, "OrderedData", OrderedData);
                builder.AddAttribute(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                builder.AddAttribute(13, "Modulo", TipoModulo.Anagrafe);
                builder.CloseComponent();
            }
        }
    }
}
