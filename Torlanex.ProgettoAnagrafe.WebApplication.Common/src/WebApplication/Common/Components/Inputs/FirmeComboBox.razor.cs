/*
 * Code-behind for a Blazor combo box of signature rows. On initialization it loads the whole list
 * from the api/Firme endpoint through the injected RestAPI. Picks from the combo or the table
 * modal are forwarded to the parent through HandleSelect.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Firme;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public partial class FirmeComboBox
    {
        [Inject]
        private RestAPI Apis { get; set; }

        public List<FirmaRowDTO> FirmeList { get; set; } = new List<FirmaRowDTO>();

        [Parameter]
        public bool IsEnabled { get; set; }

        [Parameter]
        public string BindedText { get; set; } = "";

        [Parameter]
        public int? BindedValue { get; set; }

        [Parameter]
        public EventCallback<FirmaRowDTO> HandleSelect { get; set; }

        [Parameter]
        public string InputId { get; set; } = "firmeCombobox";

        protected bool IsTableModalOpen { get; set; }

        protected override async Task OnInitializedAsync()
        {
            await GetFirme();
        }

        private async Task GetFirme()
        {
            // Replaces the list with whatever Get returns. It is only called at initialization, so
            // server changes are not seen until the component is recreated.
            FirmeList = await Apis.Get<List<FirmaRowDTO>>("api/Firme");
        }

        public async Task OnSelect(FirmaRowDTO cittadino)
        {
            // No selection state is kept here; the row is handed straight to the parent, even if
            // null.
            await HandleSelect.InvokeAsync(cittadino);
        }

        protected async Task OnTableSelect(FirmaRowDTO element)
        {
            await OnSelect(element);
        }
    }
}
