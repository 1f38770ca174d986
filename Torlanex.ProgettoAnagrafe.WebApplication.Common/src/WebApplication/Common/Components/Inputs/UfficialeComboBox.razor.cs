/*
 * Combo box input for UfficialeDTORow rows. On first initialization it loads the full list from
 * /api/Ufficiali into UfficialiList, and every pick, direct or through OnTableSelect, goes through
 * OnSelect. OnSelect keeps a non-null pick in SelectedUfficiale before forwarding the same value
 * to the parent via HandleSelect.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Toponimi;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Microsoft.AspNetCore.Components.Web;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public partial class UfficialeComboBox
    {
        [Inject]
        RestAPI Apis { get; set; }
        [Inject]
        IJSRuntime JS { get; set; }
        [Parameter]
        public bool IsEnabled { get; set; }
        [Parameter]
        public EventCallback<UfficialeDTORow> HandleSelect { get; set; }
        [Parameter]
        public string InputId { get; set; } = "ufficialeCombobox";
        /// <summary>
        /// Starts as an empty row; OnSelect overwrites it locally, and a later parameter value from
        /// the parent can overwrite it again.
        /// </summary>
        [Parameter]
        public UfficialeDTORow SelectedUfficiale { get; set; } = new UfficialeDTORow();
        protected bool IsTableModalOpen { get; set; } = false;
        /// <summary>
        /// Empty until the fetch finishes, then replaced by the response list rather than filled.
        /// </summary>
        public List<UfficialeDTORow> UfficialiList { get; set; } = new List<UfficialeDTORow>();
        protected override async Task OnInitializedAsync()
        {
            // The first render can show an empty list while this request is pending.
            await GetUfficiale();
        }
        async Task GetUfficiale()
        {
            UfficialiList = await Apis.Get<List<UfficialeDTORow>>($"/api/Ufficiali");
        }
        public async Task OnSelect(UfficialeDTORow ufficiale)
        {
            // A null pick keeps the previous selection: after choosing row A and then null,
            // SelectedUfficiale is still A.
            if (ufficiale != null)
            {
                SelectedUfficiale = ufficiale;
            }
            // Runs for null too, so the parent is told of every pick, including a null one.
            await HandleSelect.InvokeAsync(ufficiale);
        }
        protected async Task OnTableSelect(UfficialeDTORow element)
        {
            // Table picks share OnSelect, so they also update SelectedUfficiale.
            await OnSelect(element);
        }

    }
}
