/*
 * Loads, edits and returns the App IO message settings for one phase of a procedure. On start a
 * nonzero IdProcedimento triggers GetData, which fetches the settings over REST and keeps two
 * objects: Element, a snapshot of the loaded values, and Model, the object being edited.
 * HandleEdit either enters edit mode or cancels it, restoring Model from Element. Save passes
 * Model to the parent and then closes.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.DefinizioneAtti.ProcAmministrativi.TV;

public partial class DettaglioAppIo : ComponentBase
{
    [Inject] RestAPI Apis { get; set; } = null!;

    [Parameter] public int IdProcedimento { get; set; }
    [Parameter] public FasePratiche AppIoFase { get; set; }
    [Parameter] public bool IsVisible { get; set; }
    [Parameter] public EventCallback<ProcedimentoDettagliAppIODTO> SaveData { get; set; }
    [Parameter] public EventCallback Close { get; set; }

    bool IsLoading { get; set; }
    public bool IsEditing { get; set; }
    public ProcedimentoDettagliAppIODTO Model { get; set; } = new();
    public ProcedimentoDettagliAppIODTO Element { get; set; } = new();

    protected override async Task OnInitializedAsync()
    {
        // An IdProcedimento of 0 means there is nothing to fetch, so the form opens straight in
        // edit mode.
        if (IdProcedimento != 0)
        {
            IsLoading = true;
            await GetData();
            IsLoading = false;
        }
        else
        {
            IsEditing = true;
        }
    }

    void OnItemUpdating(KeyValuePair<string, object?> pair)
    {
        // Model is reassigned from the returned value rather than changed in place.
        Model = CustomUtils.OnItemUpdating(Model, pair);
        StateHasChanged();
    }

    async Task HandleEdit()
    {
        if (!IsEditing)
        {
            IsEditing = true;
        }
        else if (IdProcedimento != 0)
        {
            Model = new ProcedimentoDettagliAppIODTO()
            {
                UsaGestioneAppIO = Element.UsaGestioneAppIO,
                Fase = Element.Fase,
                IDProcedimento = Element.IDProcedimento,
                TestoMessaggio = Element.TestoMessaggio,
                TitoloMessaggio = Element.TitoloMessaggio,
            };
            IsEditing = false;
        }
        else
        {
            // With IdProcedimento 0 there is no snapshot to restore, so cancelling closes the
            // component.
            await Close.InvokeAsync();
        }
    }

    async Task Save()
    {
        // The parent receives Model before Close runs.
        await SaveData.InvokeAsync(Model);
        await Close.InvokeAsync();
    }

    public async Task GetData()
    {
        // A null response falls back to an empty DTO, so Element and Model are never null.
        var result = await Apis.Get<ProcedimentoDettagliAppIODTO>($"api/Procedimenti/DettaglioAPPIO/{IdProcedimento}?Fase={AppIoFase}") ?? new ProcedimentoDettagliAppIODTO();

        // Element is a separate copy so that edits to Model leave the loaded values intact.
        Element = new()
        {
            Fase = result.Fase,
            IDProcedimento = result.IDProcedimento,
            TestoMessaggio = result.TestoMessaggio,
            TitoloMessaggio = result.TitoloMessaggio,
            UsaGestioneAppIO = result.UsaGestioneAppIO,
        };

        Model = result;
    }
}
