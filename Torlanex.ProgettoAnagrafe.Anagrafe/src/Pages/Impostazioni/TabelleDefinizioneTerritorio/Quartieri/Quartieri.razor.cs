/*
 * Blazor page at /Quartieri that lists rows from api/Quartieri in a generic grid and edits one row
 * at a time in a form window. On initialization it sets the page state label, then loads the list.
 * GetData fills DataSource and OrderedData, which the render tree passes to the grid and the form.
 * Grid and form call back into this component, and every save or delete ends with a fresh fetch of
 * the whole list.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Quartieri;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleDefinizioneTerritorio;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleDefinizioneTerritorio.Quartieri;

[Route("/Quartieri")]
public class Quartieri : ComponentBase
{
    #region Injects
    [Inject]
    private RestAPI Apis { get; set; } = default!;

    [Inject]
    private IStateHandler<string> PageState { get; set; } = default!;
    #endregion

    #region Properties
    /// <summary>
    /// Null until OpenWindow runs, so the form stays out of the render tree before a row is opened.
    /// </summary>
    public QuartiereRowDTO Element { get; set; } = default!;
    public bool IsWindowVisible { get; set; } = false;
    public bool IsLoading { get; set; } = false;
    #endregion

    #region LifeCycle
    protected override async Task OnInitializedAsync()
    {
        await PageState.Set("Quartieri");
        await GetData();
    }
    #endregion

    #region Methods
    public void OpenWindow(QuartiereRowDTO item)
    {
        // Only the key is copied into a new DTO, so the form never works on the grid's own row
        // object.
        Element = new QuartiereRowDTO
        {
            Codice = item.Codice,
        };

        IsWindowVisible = true;
    }

    public void CloseWindow()
    {
        IsWindowVisible = false;
    }

    private async Task SaveQuartiere()
    {
        IsLoading = true;
        // Refetches the whole list after the form reports a save.
        await GetData();
        IsLoading = false;
    }

    #endregion

    #region Actions
    private async Task DeleteQuartiere(QuartiereRowDTO model)
    {
        IsLoading = true;

        // Codice is passed unchanged as the key, and the list is then reloaded rather than the row
        // being removed locally.
        await Apis.Delete("api/Quartieri", model.Codice, "", "");

        IsLoading = false;

        await GetData();
    }
    #endregion


    #region Data Retrieval
    private async Task GetData()
    {
        IsLoading = true;
        try
        {
            var data = await Apis.Get<List<QuartiereRowDTO>>("api/Quartieri");
            // A null response becomes an empty list, so the grid still renders with no rows.
            if (data is null)
            {
                data = [];
            }

            DataSource = data;

            // Both properties point at the same list until the grid supplies a reordered one
            // through UpdateOrderedData.
            OrderedData = data;

            IsLoading = false;
        }
        catch
        {
            // Any failure leaves the previous DataSource and OrderedData in place, and the finally
            // block still clears IsLoading.
            return;
        }
        finally
        {
            IsLoading = false;
        }

    }
    #endregion
    public List<QuartiereRowDTO> DataSource { get; set; } = [];
    public List<QuartiereRowDTO> OrderedData { get; set; } = [];

    /// <summary>
    /// Receives the grid's current row order, which the form gets through its OrderedData
    /// parameter.
    /// </summary>
    public void UpdateOrderedData(List<QuartiereRowDTO> orderedList)
    {
        OrderedData = orderedList;
    }

    #region Rendering
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers are fixed literals so Blazor's diff can match each component across
        // renders, and they must stay unique and stable when editing.
        builder.OpenComponent<Loader>(0);
        builder.AddComponentParameter(1, "IsLoading", IsLoading);
        builder.CloseComponent();

        if (DataSource != null)
        {
            builder.OpenComponent<GenericGrid<QuartiereRowDTO>>(2);
            builder.AddComponentParameter(3, "OpenWindow", EventCallback.Factory.Create<QuartiereRowDTO>(this, OpenWindow));
            builder.AddComponentParameter(4, "DataSource", DataSource);
            builder.AddComponentParameter(5, "Delete", EventCallback.Factory.Create<QuartiereRowDTO>(this, DeleteQuartiere));
            builder.AddComponentParameter(6, "UpdateOrderedData", EventCallback.Factory.Create<List<QuartiereRowDTO>>(this, UpdateOrderedData));
            builder.CloseComponent();

            // The form appears only after OpenWindow has set Element and IsWindowVisible;
            // CloseWindow hides it without clearing Element.
            if (IsWindowVisible && Element != null)
            {
                builder.OpenComponent<QuartieriForm>(7);
                builder.AddComponentParameter(8, "Selected", Element);
                builder.AddComponentParameter(9, "IsVisible", IsWindowVisible);
                builder.AddComponentParameter(10, "SaveData", EventCallback.Factory.Create(this, SaveQuartiere));
                builder.AddComponentParameter(11, "OrderedData", OrderedData);
                builder.AddComponentParameter(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                builder.CloseComponent();
            }
        }
    }
    #endregion
}
