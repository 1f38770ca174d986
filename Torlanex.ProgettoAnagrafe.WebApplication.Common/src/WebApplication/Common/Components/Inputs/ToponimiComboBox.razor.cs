/*
 * Combo box input for ToponimoRowDTO rows. When the component first initializes, it loads the full
 * list from /api/Toponimi into ToponimoList. A pick, made directly or through OnTableSelect, is
 * passed to the parent through HandleSelect and is not stored here.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Toponimi;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public partial class ToponimiComboBox
    {
        [Inject]
        RestAPI Apis { get; set; }
        [Parameter]
        public bool IsEnabled { get; set; }
        [Parameter]
        public EventCallback<ToponimoRowDTO> HandleSelect { get; set; }
        [Parameter]
        public string InputId { get; set; } = "toponimiCombobox";
        [Parameter]
        public ToponimoRowDTO SelectedToponimo { get; set; } = new ToponimoRowDTO();
        [Parameter]
        public ToponimoDTO BindedValue { get; set; }
        protected bool IsTableModalOpen { get; set; } = false;
        /// <summary>
        /// Starts empty, so the list is usable before the request returns; the fetch replaces this
        /// instance rather than filling it.
        /// </summary>
        public List<ToponimoRowDTO> ToponimoList { get; set; } = new List<ToponimoRowDTO>();
        protected override async Task OnInitializedAsync()
        {
            // Runs once per component instance, and until the request completes the list stays
            // empty.
            await GetToponimo();
        }
        async Task GetToponimo()
        {
            // The request sends no filter or paging, so the whole response becomes the list.
            ToponimoList = await Apis.Get<List<ToponimoRowDTO>>($"/api/Toponimi");
        }
        public async Task OnSelect(ToponimoRowDTO selectedToponimo)
        {
            // SelectedToponimo is not updated here; the row, even null, goes straight to the
            // parent's callback.
            await HandleSelect.InvokeAsync(selectedToponimo);
        }

        protected async Task OnTableSelect(ToponimoRowDTO element)
        {
            // Table picks take the same path as direct picks, so both reach the parent
            // identically.
            await OnSelect(element);
        }
    }
}
