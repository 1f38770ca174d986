/*
 * Loads every row from /api/Stati/Simple into StatiList as StatiRowDTOFiltro items and reports
 * each selection to the parent through HandleSelect. A combo pick is passed on as is. A table
 * modal pick arrives as a StatiRowDTO and is reduced to a new StatiRowDTOFiltro before taking the
 * same OnSelect path. BindedText is a parameter, so the parent supplies the display text.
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

public partial class StatoComboBox : ComponentBase
{
    #region properties
    [Inject]
    private RestAPI Apis { get; set; } = null!;

    [Parameter]
    public bool IsEnabled { get; set; }

    [Parameter]
    public string BindedValue { get; set; } = null!;

    [Parameter]
    public EventCallback<StatiRowDTOFiltro> HandleSelect { get; set; }

    /// <summary>
    /// Supplied by the parent; this code never assigns it after a selection.
    /// </summary>
    [Parameter]
    public string BindedText { get; set; } = "";


    [Parameter]
    public string InputId { get; set; } = "statoCombobox";


    public bool IsTableModalOpen { get; set; } = false;
    
    public List<StatiRowDTOFiltro> StatiList { get; set; } = new List<StatiRowDTOFiltro> { };

    #endregion
    /// <summary>
    /// Only the list is loaded; BindedValue is not used for a lookup.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await GetStati();
    }

    #region Get
    private async Task GetStati()
    {
        StatiList = (await Apis.Get<List<StatiRowDTOFiltro>>($"/api/Stati/Simple"))!;
    }

    /// <summary>
    /// Forwards the row with no request of its own.
    /// </summary>
    public async Task OnSelect(StatiRowDTOFiltro stato)
    {
        await HandleSelect.InvokeAsync(stato);
    }
    #endregion

    #region SearchModal
    /// <summary>
    /// Only Stato and Denominazione are copied into the new object; any other member of
    /// StatiRowDTOFiltro keeps its default.
    /// </summary>
    protected async Task OnTableSelect(StatiRowDTO element)
    {
        StatiRowDTOFiltro stato = new StatiRowDTOFiltro()
        {
            Stato = element.Stato,
            Denominazione = element.Denominazione
        };
        await OnSelect(stato);
    }

    #endregion
}
