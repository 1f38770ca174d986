/*
 * Blazor page for the diritti table. It fetches the rows, shows them in a grid with open and
 * delete actions, and overlays an edit form for the row that was opened. Loading runs before the
 * page title is published through the shared page-state handler. Opening a row copies only its
 * Codice into Element and shows the form. The form's save callback fetches the list again and its
 * close callback hides the form. A delete sends the code to the API and then fetches again, which
 * also replaces any user reordering with the server order.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Diritti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleCertificazione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleCertificazione.Diritti;

[Route("/Diritti")]
public class Diritti : ComponentBase
{
    [Inject]
    private RestAPI Apis { get; set; }

    [Inject]
    private IStateHandler<string> PageState { get; set; }

    /// <summary>
    /// Starts as an empty list, so the grid renders with no rows during the first fetch.
    /// </summary>
    public List<DirittoRowDTO> DataSource { get; set; } = [];

    public List<DirittoRowDTO> OrderedData { get; set; } = [];

    /// <summary>
    /// Starts as a new object rather than null, so the null check in BuildRenderTree passes and the
    /// IsWindowVisible flag alone decides whether the form is shown.
    /// </summary>
    public DirittoRowDTO Element { get; set; } = new ();

    public bool IsLoading { get; set; } = false;
    public bool IsWindowVisible { get; set; } = false;


    //Fare chiamate API
    #region Events
    protected async override Task OnInitializedAsync()
    {
        await GetData();
        await PageState.Set("Diritti");
        await base.OnInitializedAsync();
    }
    #endregion

    // Delegati per comunicare con i componenti figli
    #region UI
    public void OpenWindow(DirittoRowDTO item)
    {
        // A fresh object holding just the key goes to the form, so edits in the form never change
        // the grid's row instance.
        Element = new DirittoRowDTO { Codice = item.Codice };
        IsWindowVisible = true;
    }
    public void UpdateOrderedData(List<DirittoRowDTO> orderedList)
    {
        OrderedData = orderedList;
    }
    private async Task DeleteDiritto(DirittoRowDTO model)
    {
        IsLoading = true;
        // Codice is passed to the delete call as it is, with no conversion.
        await Apis.Delete("/api/Diritti", model.Codice, "", "");
        IsLoading = false;
        // The fetch runs after IsLoading is already cleared, and GetData sets it again for its own
        // duration.
        await GetData();
    }
    #endregion

    //Metodi GET / POST / PUT / DELETE
    private async Task GetData()
    {
        IsLoading = true;

        var data = await Apis.Get<List<DirittoRowDTO>>("/api/Diritti");
        DataSource = data;
        // A spread copy, so OrderedData and DataSource are separate list objects after each fetch.
        OrderedData = [.. DataSource];
        IsLoading = false;
        // Requests a render once both lists are assigned.
        StateHasChanged();
    }

    //Chiusura finestre
    public void CloseWindow()
    {
        IsWindowVisible = false;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Loader>(0);
        builder.AddComponentParameter(1, "IsLoading", IsLoading);
        builder.CloseComponent();

        if (DataSource != null)
        {
            builder.OpenComponent<GenericGrid<DirittoRowDTO>>(2);
            builder.AddComponentParameter(3, "OpenWindow", EventCallback.Factory.Create<DirittoRowDTO>(this, OpenWindow));
            builder.AddComponentParameter(4, "DataSource", DataSource);
            builder.AddComponentParameter(5, "Delete", EventCallback.Factory.Create<DirittoRowDTO>(this, DeleteDiritto));
            builder.AddComponentParameter(6, "UpdateOrderedData", EventCallback.Factory.Create<List<DirittoRowDTO>>(this, UpdateOrderedData));
            builder.CloseComponent();

            // Closing the window removes the form from the render tree, so reopening it builds a
            // new form instance around the latest Element.
            if (IsWindowVisible && Element != null)
            {
                builder.OpenComponent<DirittiForm>(7);
                builder.AddComponentParameter(8, "Selected", Element);
                builder.AddComponentParameter(9, "IsVisible", IsWindowVisible);
                // The save callback here only fetches the list again, so the grid and OrderedData
                // reload after the form reports a save.
                builder.AddComponentParameter(10, "SaveData", EventCallback.Factory.Create(this, async () => await GetData()));
                builder.AddComponentParameter(11, "OrderedData", OrderedData);
                builder.AddComponentParameter(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                builder.CloseComponent();
            }
        }
    }
}
