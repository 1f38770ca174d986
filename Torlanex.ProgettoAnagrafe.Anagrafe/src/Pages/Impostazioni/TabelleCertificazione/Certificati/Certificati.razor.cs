/*
 * Blazor page for the certificate table of the AnagrafeENA module. It loads rows into a grid,
 * deletes rows and opens an edit form for a chosen row. DataSource starts as null, so the grid and
 * form appear only once a fetch has assigned it. Opening a row copies its Codice into a fresh
 * Element and makes the form visible. The form's save callback fetches the list again and its
 * close callback hides the form. Deletes send the code to the API and then fetch again, which also
 * resets OrderedData to the server order.
 */
using Torlanex.ProgettoAnagrafe.Anagrafe.Services;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Certificati;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.TabelleCertificazione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleCertificazione.Certificati;

[Route("/Certificati")]
public class Certificati : ComponentBase
{
    [Inject]
    private RestAPI Apis { get; set; }

    [Inject]
    private IStateHandler<string> PageState { get; set; }

    /// <summary>
    /// Null until the first fetch assigns it. BuildRenderTree checks it to hold back the grid and
    /// form until then.
    /// </summary>
    public List<CertificatiRowDTO> DataSource { get; set; }

    public List<CertificatiRowDTO> OrderedData { get; set; }

    public CertificatiRowDTO Element { get; set; }
    public bool IsWindowVisible { get; set; } = false;

    public bool IsLoading { get; set; } = false;

    //Fare chiamate API
    #region Events
    protected async override Task OnInitializedAsync()
    {
        // The page title is published before the fetch, so it is set even while the data is still
        // loading.
        await PageState.Set("Certificati");
        await GetData();
        await base.OnInitializedAsync();
    }
    #endregion

    #region UI
    public void OpenWindow(CertificatiRowDTO item)
    {
        // Only Codice is carried over. The form gets a new object holding just the key, so edits
        // made in the form cannot change the row instance shown in the grid.
        Element = new CertificatiRowDTO { Codice = item.Codice };
        IsWindowVisible = true;
    }

    public void CloseWindow()
    {
        IsWindowVisible = false;
    }

    private async Task SaveCertificato()
    {
        // No write happens here. The method only fetches the list again after the form signals a
        // save.
        IsLoading = true;
        await GetData();
        IsLoading = false;
    }

    private async Task DeleteCertificato(CertificatiRowDTO model)
    {
        IsLoading = true;
        // Codice converted to text is the key passed to the delete call.
        await Apis.Delete("api/Certificati", model.Codice.ToString(), "", "");
        IsLoading = false;
        await GetData();
    }
    #endregion


    //Metodi GET / POST / PUT / DELETE
    private async Task GetData()
    {
        IsLoading = true;

        try
        {
            // A null response is replaced by an empty list, so a fetch that returns always leaves
            // DataSource non-null and the grid renders with zero rows.
            var data = await Apis.Get<List<CertificatiRowDTO>>($"{Endpoints.Certificati}?Modulo={TipoModulo.AnagrafeENA}")
                ?? [];
            DataSource = data;
            // OrderedData refers to the same list instance as DataSource until the grid sends a
            // new order through UpdateOrderedData.
            OrderedData = data;
            IsLoading = false;
        }
        catch (Exception)
        {

        }
        finally
        {
            // Runs whether the fetch completes or throws, so IsLoading is cleared on both paths.
            IsLoading = false;
        }
    }

    public void UpdateOrderedData(List<CertificatiRowDTO> orderedList)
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
            builder.OpenComponent<GenericGrid<CertificatiRowDTO>>(2);
            builder.AddComponentParameter(3, "OpenWindow", EventCallback.Factory.Create<CertificatiRowDTO>(this, OpenWindow));
            builder.AddComponentParameter(4, "DataSource", DataSource);
            builder.AddComponentParameter(5, "Delete", EventCallback.Factory.Create<CertificatiRowDTO>(this, DeleteCertificato));
            builder.AddComponentParameter(6, "UpdateOrderedData", EventCallback.Factory.Create<List<CertificatiRowDTO>>(this, UpdateOrderedData));
            builder.CloseComponent();

            // The form exists in the render tree only while it is visible. Hiding it removes the
            // component, so reopening creates it anew with the latest Element.
            if (IsWindowVisible && Element != null)
            {
                builder.OpenComponent<CertificatiForm>(7);
                builder.AddComponentParameter(8, "Selected", Element);
                builder.AddComponentParameter(9, "Modulo", TipoModulo.AnagrafeENA);
                builder.AddComponentParameter(10, "IsVisible", IsWindowVisible);
                builder.AddComponentParameter(11, "SaveData", EventCallback.Factory.Create(this, SaveCertificato));
                // The form receives the order currently shown in the grid, which may differ from
                // the server order after the user reorders.
                builder.AddComponentParameter(12, "OrderedData", OrderedData);
                builder.AddComponentParameter(13, "Close", EventCallback.Factory.Create(this, CloseWindow));
                builder.CloseComponent();
            }
        }
    }
}
