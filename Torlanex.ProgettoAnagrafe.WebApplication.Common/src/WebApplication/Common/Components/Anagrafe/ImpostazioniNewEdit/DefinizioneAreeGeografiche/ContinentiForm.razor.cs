/*
 * Drives a modal form that shows, edits and saves one continent record through the REST API. On
 * start it loads the selected record by its code, or opens in edit mode when there is none.
 * GetData keeps a separate copy in Element so that cancelling can restore Model's fields. Save
 * posts or puts Model, then raises SaveData and Close. Navigate steps through OrderedData by code
 * and reloads.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Continenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.DefinizioneAreeGeografiche;

public partial class ContinentiForm : ComponentBase
{
    [Inject]
    private RestAPI Apis { get; set; }

    [Parameter]
    public ContinenteRowDTO? Selected { get; set; }
    [Parameter]
    public List<ContinenteRowDTO> OrderedData { get; set; } = new();
    [Parameter]
    public bool IsVisible { get; set; }
    [Parameter]
    public EventCallback SaveData { get; set; }
    [Parameter]
    public EventCallback Close { get; set; }
    /// <summary>
    /// Holds the values as last loaded and is replaced only by GetData; HandleEdit restores from
    /// it, and Save tests its Codice to choose between POST and PUT.
    /// </summary>
    private ContinenteDTO? Element { get; set; } = new();
    protected ContinenteDTO Model = new();
    public bool IsEditing { get; set; } = false;
    protected string Title { get; set; } = "Continente";
    public bool IsLoading { get; set; } = false;

    protected override async Task OnInitializedAsync()
    {
        // A selected row with a non-blank code is an existing record, so it opens read-only and is
        // fetched; otherwise the form starts editing a new record.
        if(Selected != null && !String.IsNullOrWhiteSpace(Selected.Codice))
        {
            IsEditing = false;
            await GetData();
        }
        else
        {
            IsEditing= true;
        }
    }

    private void OnItemUpdating(KeyValuePair<string, object> pair)
    {
        // Model is reassigned from the helper's result and re-rendered so that bound fields show
        // the merged value.
        Model = CustomUtils.OnItemUpdating<ContinenteDTO>(Model, pair);
        StateHasChanged();
    }

    public void CloseModal()
    {
        Close.InvokeAsync();
    }

    public void HandleEdit()
    {
        // Read-only switches to edit; editing an existing record cancels by copying the loaded
        // code and description back; cancelling a new record closes the modal.
        if (!IsEditing)
            IsEditing = true;
        else if (Selected != null && !String.IsNullOrWhiteSpace(Selected.Codice))
        {
            Model.Codice = Element.Codice;
            Model.Descrizione = Element.Descrizione;
            IsEditing = false;
        }
        else
            Close.InvokeAsync();

        StateHasChanged();
    }

    public async Task Save(EditContext context)
    {
        IsLoading = true;
        // Branches on the loaded copy, not on Model, so a code typed into a new record still goes
        // out as a POST.
        if (String.IsNullOrWhiteSpace(Element.Codice))
            await Apis.Post<ContinenteDTO, ContinenteDTO>("api/Continenti", Model);
        else
            await Apis.Put<ContinenteDTO, ContinenteDTO>("api/Continenti", Model);
        IsLoading = false;
        await SaveData.InvokeAsync(Model);
        await Close.InvokeAsync();
    }

    private async Task GetData()
    {
        IsLoading = true;
        var temp = await Apis.Get<ContinenteDTO>("api/Continenti/" + Selected.Codice);
        // Element gets its own copy of the two fields while Model takes the fetched instance, so
        // later edits to Model leave Element untouched.
        Element = new ContinenteDTO() { Codice = temp.Codice, Descrizione = temp.Descrizione };
        Model = temp;
        Title = $"Continente - " +  Model.Descrizione;
        IsLoading= false;
        StateHasChanged();
    }

    protected bool IsLast()
    {
        // Compares codes against the list's ends; First and Last throw on an empty OrderedData.
        return OrderedData.Last().Codice == Selected.Codice;
    }

    protected bool IsFirst()
    {
        return OrderedData.First().Codice == Selected.Codice;
    }

    protected async Task Navigate(NavigationEnum nav)
    {
        var currentIndex = OrderedData.FindIndex(x => x.Codice == Selected.Codice);
        if (currentIndex < 0)
        {
            return;
        }
        // For example, currentIndex 2 gives 3 for NEXT and 1 for any other value.
        int indexToNavigate = nav == NavigationEnum.NEXT ? currentIndex + 1 : currentIndex - 1;

        // Writes the target code into the Selected instance itself and then reloads by it. The
        // index stays in range because the markup hides the previous and next arrows on the first
        // and last rows; a new record, missing from the list, does not move.
        Selected.Codice = OrderedData[indexToNavigate].Codice;

        await GetData();
        StateHasChanged();
    }
} 
