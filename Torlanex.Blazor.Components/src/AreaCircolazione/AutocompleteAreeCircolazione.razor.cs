/*
 * Backs a combo box of AreaCircolazioneDtoBase items whose list comes from
 * IAreaCircolazioneService.GetList() at initialization and again whenever NotifyRefreshAsync is
 * called. When the selection callback fires, it raises OnNotifySelectChange with the typed text,
 * the combo's current value and the value seen at the previous callback. It then stores the
 * current value as the new previous one.
 */
namespace Torlanex.Blazor.Components.AreaCircolazione;

using Torlanex.Blazor.Components.AreaCircolazione.Services;
using Torlanex.Blazor.Components.Utils;
using Torlanex.Core.Models;
using Torlanex.Core.Models.Territorio;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;

public partial class AutocompleteAreeCircolazione : ComponentBase
{
    [Parameter]
    public string NullText { get; set; } = "";

    [Parameter]
    public bool Enabled { get; set; } = true;

    [Parameter]
    public bool ShowValidationIcon { get; set; } = false;

    [Parameter]
    public bool ShowButtonNew { get; set; } = true;

    [Parameter]
    public IAreaCircolazioneServiceBase IAreaCircolazioneService { get; set; }

    private EntityListResponse<AreaCircolazioneDtoBase> AreeCircolazioneDataSource { get; set; } = new EntityListResponse<AreaCircolazioneDtoBase>();

    [Parameter]
    public required AreaCircolazioneDtoBase ItemSelected { get; set; }

    private DxComboBox<AreaCircolazioneDtoBase, AreaCircolazioneDtoBase> comboListAreeCircolazione { get; set; } = null;

    [Parameter]
    public EventCallback<AutoCompleteFieldEvent> OnNotifySelectChange { get; set; }

    [Parameter]
    public EventCallback OnNotifyNew { get; set; }

    /// <summary>
    /// Set only by OnDropDownVisibleChanges, which keeps it in step with the combo's drop-down
    /// state.
    /// </summary>
    bool DropDownVisible = false;

    private AreaCircolazioneDtoBase PreviousValue { get; set; } = null;

    /// <summary>
    /// The saved object is not read; the whole unfiltered list is fetched again and replaces the
    /// data source.
    /// </summary>
    public async Task NotifyRefreshAsync(AreaCircolazioneDtoBase ObjectSaved)
    {
        AreeCircolazioneDataSource = await IAreaCircolazioneService.GetList();
    }

    protected override async Task OnInitializedAsync()
    {
        AreeCircolazioneDataSource = await IAreaCircolazioneService.GetList();
    }


    void AreeCircolazioneSelectedCb(string text)
    {
        // ItemPreviousValue is null on the first callback, because PreviousValue starts as null.
        var e = new AutoCompleteFieldEvent
        {
            TextValue = text,
            ItemValue = comboListAreeCircolazione?.Value,
            ItemPreviousValue = PreviousValue
        };

        // Not awaited, so PreviousValue is overwritten straight after; the event object is where
        // the parent gets the old value.
        OnNotifySelectChange.InvokeAsync(e);
        this.PreviousValue = comboListAreeCircolazione?.Value;
    }

    protected void OnNewClick()
    {
        OnNotifyNew.InvokeAsync();
    }

    private void OnDropDownVisibleChanges(bool value)
    {
        DropDownVisible = value;
        // The re-render is queued through InvokeAsync so it runs on the component's dispatcher,
        // and the returned task is not awaited.
        InvokeAsync(StateHasChanged);
    }
}
