/*
 * Combo box input for UfficiRowDTO rows. It fetches the full list from /api/Uffici on first
 * initialization and reports each pick, direct or via OnTableSelect, to the parent through
 * HandleSelect without keeping it. SelectedUfficio has no initializer, unlike the list, so it is
 * null until the parent sets it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components.Web;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public partial class UfficiComboBox
    {
        [Inject]
        RestAPI Apis { get; set; }
        [Parameter]
        public bool IsEnabled { get; set; }
        [Parameter]
        public EventCallback<UfficiRowDTO> HandleSelect { get; set; }
        [Parameter]
        public string InputId { get; set; } = "ufficiCombobox";
        /// <summary>
        /// No default value, so this stays null until the parent passes a row.
        /// </summary>
        [Parameter]
        public UfficiRowDTO SelectedUfficio { get; set; }

        public List<UfficiRowDTO> UfficiList { get; set; } = new List<UfficiRowDTO>();
        protected bool IsTableModalOpen { get; set; } = false;

        /// <summary>
        /// Defaults to true unless the parent passes false.
        /// </summary>
        [Parameter]
        public bool IsInputAllowed { get; set; } = true;
        protected override async Task OnInitializedAsync()
        {
            await GetUffici();
            // Base initialization runs only after the list request has completed.
            await base.OnInitializedAsync();
        }
        async Task GetUffici()
        {
            // The whole list is replaced by the response, with no filter or paging sent.
            UfficiList = await Apis.Get<List<UfficiRowDTO>>($"/api/Uffici");
        }
        public async Task OnSelect(UfficiRowDTO ufficio)
        {
            // Passes the row on unchanged, null included; SelectedUfficio is not updated here.
            await HandleSelect.InvokeAsync(ufficio);
        }
        protected async Task OnTableSelect(UfficiRowDTO element)
        {
            // Table picks reuse OnSelect, so both paths notify the parent the same way.
            await OnSelect(element);
        }
    }
}
