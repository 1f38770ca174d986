/*
 * Loads every row from /api/StatiCivili into StatiCiviliList once, when the component initialises.
 * A row chosen from the combo list or from the table modal is passed unchanged to the parent
 * through HandleSelect. This code-behind never reads BindedValue, and it never changes BindedText
 * after its initial empty value.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

public partial class StatoCivileComboBox : ComponentBase
{
    #region properties
    [Inject]
    private RestAPI Apis { get; set; } = null!;

    [Inject]
    IJSRuntime JS { get; set; } = null!;

    [Parameter]
    public bool IsEnabled { get; set; }

    [Parameter]
    public string BindedValue { get; set; } = null!;

    [Parameter]
    public EventCallback<StatiCiviliRowDTO> HandleSelect { get; set; }

    /// <summary>
    /// Not a parameter, and nothing here assigns it after initialisation.
    /// </summary>
    public string BindedText { get; set; } = "";


    [Parameter]
    public string InputId { get; set; } = "statoCivileCombobox";


    protected bool IsTableModalOpen { get; set; } = false;

    public List<StatiCiviliRowDTO> StatiCiviliList { get; set; } = new List<StatiCiviliRowDTO> { };

    #endregion
    /// <summary>
    /// Only the list is loaded; no lookup by BindedValue is made.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await GetStatiCivili();
    }

    #region Get
    private async Task GetStatiCivili()
    {
        StatiCiviliList = (await Apis.Get<List<StatiCiviliRowDTO>>($"/api/StatiCivili"))!;
    }

    /// <summary>
    /// Forwards the row with no extra request, so BindedText is left unchanged.
    /// </summary>
    public async Task OnSelect(StatiCiviliRowDTO statoCivile)
    {
        await HandleSelect.InvokeAsync(statoCivile);
    }
    #endregion

    #region SearchModal
    /// <summary>
    /// Modal selections reuse OnSelect so both paths notify the parent the same way.
    /// </summary>
    protected async Task OnTableSelect(StatiCiviliRowDTO element)
    {
        await OnSelect(element);
    }

    #endregion
}
