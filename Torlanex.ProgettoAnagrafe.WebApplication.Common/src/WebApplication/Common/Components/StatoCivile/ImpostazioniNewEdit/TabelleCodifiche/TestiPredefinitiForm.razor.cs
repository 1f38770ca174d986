/*
 * Form for viewing, editing and creating one ArchivioTesti record of the given TestoTipo, talking
 * to the "/api/ArchivioTesti" endpoint through the injected RestAPI. A Selected row with a nonzero
 * Codice is loaded on start into both Model, which the form edits, and Element, a separate copy.
 * With no such row the form opens empty and editable. HandleEdit restores Model from Element on
 * cancel, and Save picks POST or PUT by Element's ID. Navigate steps Selected through OrderedData
 * and reloads the record.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using System.Numerics;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.TabelleCodifiche;

public partial class TestiPredefinitiForm
{
    [Parameter]
    public ArchivioTestiRowDTO Selected { get; set; } = new();

    [Parameter]
    public List<ArchivioTestiRowDTO> OrderedData { get; set; } = new();

    /// <summary>
    /// Kept as a separate object from Model, so form edits never reach it; it is the restore point
    /// for HandleEdit and its ID decides POST versus PUT in Save.
    /// </summary>
    private ArchivioTestiDTO Element {get; set; } = new();
    protected ArchivioTestiDTO Model { get; set; } = new();
    protected string Title { get; set; } = "Nuovo Testo";

    [Inject] private RestAPI Apis { get; set; }

    [Parameter] public bool IsVisible { get; set; }
    [Parameter] public EventCallback SaveData { get; set; }
    [Parameter] public EventCallback Close { get; set; }

    [Parameter] public TipoTesto TestoTipo { get; set; }

    public bool IsEditing { get; set; }
    public bool IsLoading { get; set; }


    protected async override Task OnInitializedAsync()
    {
        Element = new ArchivioTestiDTO { Tipo = TestoTipo };
        Model = new ArchivioTestiDTO { Tipo = TestoTipo };

        // A null Selected or a Codice of 0 means a new text, so no GET is made and the form starts
        // in edit mode.
        if (Selected != null && Selected.Codice != 0)
        {
            await GetTesto();
        }
        else
        {
            IsEditing = true;
        }
        await base.OnInitializedAsync();
    }
    private void OnItemUpdating(KeyValuePair<string, object> pair)
    {
        Model = CustomUtils.OnItemUpdating(Model, pair);
        StateHasChanged();
    }
    public void CloseModal()
    {
        Close.InvokeAsync();
    }
    /// <summary>
    /// Three cases: entering edit mode, cancelling an existing record by copying Element's fields
    /// back into Model, or cancelling a new record, which closes the form.
    /// </summary>
    public void HandleEdit()
    {
        if (!IsEditing)
        {
            IsEditing = true;
        }
        else if (Selected.Codice != 0)
        {
            Model.ID = Element.ID;
            Model.Descrizione = Element.Descrizione;
            Model.Testo = Element.Testo;
            Model.Tipo = Element.Tipo;
            IsEditing = false;
        }
        else
        {
            Close.InvokeAsync();
        }
        StateHasChanged();
    }

    public async Task Save(EditContext context)
    {
        // An ID of 0 means Element was never loaded from the server, so the record is created;
        // otherwise the loaded record is updated.
        if (Element.ID == 0)
        {
            await Apis.Post<ArchivioTestiDTO, ArchivioTestiDTO>("/api/ArchivioTesti", Model);
        }
        else
        {
            await Apis.Put<ArchivioTestiDTO, ArchivioTestiDTO>("/api/ArchivioTesti", Model);
        }
        // Close is awaited before SaveData, so the parent hears of the close first and of the save
        // second.
        await Close.InvokeAsync();
        await SaveData.InvokeAsync();
    }

    private async Task GetTesto()
    {
        IsLoading = true;
        var data = await Apis.Get<ArchivioTestiDTO>($"{"/api/ArchivioTesti"}/{Selected.Codice}");
        // Copied field by field rather than assigned, because Model takes the data object itself
        // and any edits to Model would otherwise change Element too.
        Element = new ArchivioTestiDTO { ID = data.ID, Descrizione = data.Descrizione, Testo = data.Testo, Tipo = data.Tipo };
        Model = data;
        Title = "Testo - " + Model.Descrizione;

        IsLoading = false;
        StateHasChanged();
    }

    protected bool IsLast()
    {
        // Enumerable.Last, like First below, throws on an empty OrderedData.
        return OrderedData.Last().Codice == Selected.Codice;
    }

    protected bool IsFirst()
    {
        return OrderedData.First().Codice == Selected.Codice;
    }

    protected async Task Navigate(NavigationEnum nav)
    {
        // For example, Selected at index 2 with NEXT gives newIdx 3, and with PREVIOUS gives 1.
        var idx = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
        if (idx < 0)
        {
            return;
        }
        // The markup hides the previous button on the first row and the next button on the last,
        // keeping newIdx inside the list. A new text, missing from the list, does not move.
        int newIdx = nav == NavigationEnum.NEXT ? idx + 1 : idx - 1;

        // Navigate points Selected at the neighbouring row, leaving the rows of OrderedData
        // unchanged, then reloads that record.
        Selected = OrderedData[newIdx];
        await GetTesto();
        StateHasChanged();
    }
}
