/*
 * Blazor page at /Toponimi that shows the list from /api/Toponimi in a generic grid, with a form
 * window for the selected row. Initialization loads the list before setting the page state label.
 * GetData fills DataSource and a separate OrderedData copy. The grid reports reordering, row
 * opening and deletion back through callbacks, and the form's save callback reloads the list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Toponimi;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleDefinizioneTerritorio;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleDefinizioneTerritorio.Toponimi;

[Route("/Toponimi")]
public class Toponimi : ComponentBase
{
    #region Injects
    [Inject]
    private IStateHandler<string> PageState { get; set; } = default!;

    [Inject]
    private RestAPI Apis { get; set; } = default!;
    #endregion

    #region Properties
    public bool IsLoading { get; set; } = false;
    public bool IsWindowVisible { get; set; } = false;

    #endregion

    #region Life Cycle
    protected override async Task OnInitializedAsync()
    {
        await GetData();
        await PageState.Set("Toponimi");
        await base.OnInitializedAsync();
    }
    #endregion

    #region Methods
    public void OpenWindow(ToponimoRowDTO item)
    {
        // A fresh DTO holding just Codice is handed to the form, leaving the grid's row untouched.
        Element = new ToponimoRowDTO()
        {
            Codice = item.Codice,
        };

        IsWindowVisible = true;
    }
    public void UpdateOrderedData(List<ToponimoRowDTO> orderedList)
    {
        OrderedData = orderedList;
    }
    #endregion

    #region Data Retrieval
    private async Task GetData()
    {
        IsLoading = true;
        var data = await Apis.Get<List<ToponimoRowDTO>>("/api/Toponimi");

        DataSource = data;

        // ToList copies the rows, so reordering OrderedData never changes the list the grid is
        // bound to.
        OrderedData = DataSource.ToList();

        IsLoading = false;

        // Asks Blazor to re-render once the new list and the cleared loading flag are in place.
        StateHasChanged();
    }
    #endregion

    #region Actions
    private async Task DeleteToponimo(ToponimoRowDTO model)
    {
        IsLoading = true;

        // Codice is converted to a string for the delete call, and the grid is then refreshed by
        // refetching everything.
        await Apis.Delete("/api/Toponimi", model.Codice.ToString(), "", "");

        IsLoading = false;

        await GetData();
    }

    public void CloseWindow()
    {
        IsWindowVisible = false;
    }
    #endregion

    #region Rendering
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Loader>(0);
        builder.AddComponentParameter(1, "IsLoading", IsLoading);
        builder.CloseComponent();

        // DataSource starts as an empty list, so the grid renders with no rows while the first
        // request is still pending.
        if (DataSource != null)
        {
            builder.OpenComponent<GenericGrid<ToponimoRowDTO>>(2);
            builder.AddComponentParameter(3, "DataSource", DataSource);
            builder.AddComponentParameter(4, "UpdateOrderedData", EventCallback.Factory.Create<List<ToponimoRowDTO>>(this, UpdateOrderedData));
            builder.AddComponentParameter(5, "OpenWindow", EventCallback.Factory.Create<ToponimoRowDTO>(this, OpenWindow));
            builder.AddComponentParameter(6, "Delete", EventCallback.Factory.Create<ToponimoRowDTO>(this, DeleteToponimo));
            builder.CloseComponent();

            // Element starts as an empty DTO, so visibility is what really gates the form; it
            // opens after OpenWindow and closes on the form's Close callback.
            if (IsWindowVisible && Element != null)
            {
                builder.OpenComponent<ToponimiForm>(7);
                builder.AddComponentParameter(8, "Selected", Element);
                builder.AddComponentParameter(9, "IsVisible", IsWindowVisible);
                // Saving in the form simply reloads the list from the API.
                builder.AddComponentParameter(10, "SaveData", EventCallback.Factory.Create(this, async () => await GetData()));
                builder.AddComponentParameter(11, "OrderedData", OrderedData);
                builder.AddComponentParameter(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                builder.CloseComponent();
            }
        }
    }
    #endregion

    #region Properties
    private List<ToponimoRowDTO> DataSource { get; set; } = new();
    public List<ToponimoRowDTO> OrderedData { get; set; } = new();
    /// <summary>
    /// Replaced by OpenWindow on each open; the initial empty instance is never shown because
    /// IsWindowVisible starts false.
    /// </summary>
    public ToponimoRowDTO Element { get; set; } = new();
    #endregion
}
