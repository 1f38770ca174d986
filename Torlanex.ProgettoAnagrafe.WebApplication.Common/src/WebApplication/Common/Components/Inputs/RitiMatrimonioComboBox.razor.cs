/*
 * Loads every row from /api/RitiMatrimonio into RitiMatrimonioList when the component initialises,
 * and shows the Descrizione of the chosen code in BindedText. The text comes from a second request
 * to /api/RitiMatrimonio/{id}, made at start-up for a non-empty BindedValue and again on each
 * selection. Rows picked from the table modal take the same OnSelect path as combo picks, and the
 * parent is told through HandleSelect only after the text is refreshed.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

public partial class RitiMatrimonioComboBox : ComponentBase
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
    public EventCallback<RitiMatrimonioRowDTO> HandleSelect { get; set; }

    public string BindedText { get; set; } = "";


    [Parameter]
    public string InputId { get; set; } = "ritiMatrimonioCombobox";


    protected bool IsTableModalOpen { get; set; } = false;

    /// <summary>
    /// Starts as an empty list so the markup can render before the request completes.
    /// </summary>
    public List<RitiMatrimonioRowDTO> RitiMatrimonioList { get; set; } = new List<RitiMatrimonioRowDTO> { };

    #endregion
    /// <summary>
    /// The list is loaded before the description lookup; a null or empty BindedValue skips the
    /// lookup, so BindedText keeps its initial "".
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await GetRitiMatrimonio();

        if(BindedValue != null && BindedValue != string.Empty)
        {
            await GetRitoMatrimonioById(BindedValue);
        }
    }

    #region Get
    private async Task GetRitiMatrimonio()
    {
        RitiMatrimonioList = (await Apis.Get<List<RitiMatrimonioRowDTO>>($"/api/RitiMatrimonio"))!;
    }

    /// <summary>
    /// BindedText is updated from the detail endpoint before the parent callback runs, so the
    /// parent sees the new text already set.
    /// </summary>
    public async Task OnSelect(RitiMatrimonioRowDTO ritoMatrimonio)
    {
        await GetRitoMatrimonioById(ritoMatrimonio.Codice);
        await HandleSelect.InvokeAsync(ritoMatrimonio);
    }

    /// <summary>
    /// The id goes into the path unchanged, so Codice "X1" requests /api/RitiMatrimonio/X1.
    /// </summary>
    private async Task GetRitoMatrimonioById(string id)
    {
        RitiMatrimonioDTO ritoMatrimonio = await Apis.Get<RitiMatrimonioDTO>($"/api/RitiMatrimonio/{id}");
        BindedText = ritoMatrimonio.Descrizione;
    }
    #endregion

    #region SearchModal
    /// <summary>
    /// Routing through OnSelect gives modal picks the same text refresh and callback.
    /// </summary>
    protected async Task OnTableSelect(RitiMatrimonioRowDTO element)
    {
        await OnSelect(element);
    }

    #endregion
}
