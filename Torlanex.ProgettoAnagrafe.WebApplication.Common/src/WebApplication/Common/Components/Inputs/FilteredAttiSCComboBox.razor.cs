/*
 * Code-behind for a Blazor combo box of civil-status act rows. The parent supplies the filter, the
 * row list and the current selection as parameters. Picks from the combo and from the table modal
 * both go through OnSelect, which records the row and notifies the parent.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public partial class FilteredAttiSCComboBox
    {

        [Inject]
        private RestAPI Apis { get; set; }

        [Parameter]
        public bool IsEnabled { get; set; }

        [Parameter]
        public EventCallback<AttiStatoCivileRowDTO> HandleSelect { get; set; }

        [Parameter]
        public string InputId { get; set; } = "attiComboBox";

        [Parameter]
        public AttiStatoCivileRowDTOFiltro Filter
        {
            get => _filter;
            set 
            {
                // Blazor reassigns parameters each time the parent re-renders, so this check skips
                // the refresh when the same filter comes back.
                if (_filter == value)
                    return;

                _filter = value;
                // A property setter cannot be async, so the returned task is not awaited and the
                // setter does not wait for the refresh.
                GetFilteredList();
            }
        }

        private AttiStatoCivileRowDTOFiltro _filter;

		[Parameter]
		public AttiStatoCivileRowDTO SelectedAtto { get; set; } = new AttiStatoCivileRowDTO();

		[Parameter]
        public List<AttiStatoCivileRowDTO> FilteredAttiList { get; set; } = new List<AttiStatoCivileRowDTO>();

        protected bool IsTableModalOpen { get; set; }

        [Parameter]
        public Models.Enums.DynamicTable.ListType ListType { get; set; }

		[Parameter]
		public bool IsAttoTypeFilterDisabled { get; set; }

		protected override async Task OnInitializedAsync()
        {
            
        }

        protected async Task GetFilteredList()
        {
        }

        public async Task OnSelect(AttiStatoCivileRowDTO atto)
        {
            // A null pick keeps the previous SelectedAtto but is still passed to HandleSelect, so
            // the parent sees it.
            if (atto != null) 
            {
                SelectedAtto = atto;
			}

            await HandleSelect.InvokeAsync(atto);
        }

        /// <summary>
        /// Rows picked in the table modal take the same path as picks in the combo.
        /// </summary>
        protected async Task OnTableSelect(AttiStatoCivileRowDTO element)
        {
            await OnSelect(element);
        }
    }
}
