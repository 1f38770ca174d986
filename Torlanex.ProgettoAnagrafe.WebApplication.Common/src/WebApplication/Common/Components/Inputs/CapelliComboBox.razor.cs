/*
 * Blazor code-behind for a hair-type picker: on each initialization it loads the hair rows, and it
 * reports picks to the parent through HandleSelect. Picks from the list go through OnSelect, while
 * SetCapelli writes free text into SelectedCapello. SelectedCapello may be the same object as a
 * row of CapelliList, and SetCapelli keeps that row from being changed.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public partial class CapelliComboBox : ComponentBase
    {
        [Parameter] public string InputId { get; set; } = "capelliComboBox";
        [Parameter] public CarteIdentitaCapelliRowDTO SelectedCapello { get; set; } = new CarteIdentitaCapelliRowDTO();
        [Parameter] public bool IsEnabled { get; set; }
        [Parameter] public EventCallback<CarteIdentitaCapelliRowDTO> HandleSelect { get; set; }
        public List<CarteIdentitaCapelliRowDTO> CapelliList { get; set; } = new List<CarteIdentitaCapelliRowDTO>();

        [Inject] private RestAPI Apis { get; set; }

        protected override async Task OnInitializedAsync()
        {
            await GetCapelli();
        }

        private async Task GetCapelli()
        {
            // The list is fetched on every initialization, with no check for rows it already
            // holds.
            CapelliList = await Apis.Get<List<CarteIdentitaCapelliRowDTO>>("/api/CittadiniAnagrafe/CarteIdentitaCapelli");
        }

        public async Task OnSelect(CarteIdentitaCapelliRowDTO selectedCapello)
        {
            // A null pick keeps the current SelectedCapello, and the parent is still told about
            // it.
            if (selectedCapello != null)
            {
                SelectedCapello = selectedCapello;
            }

            await HandleSelect.InvokeAsync(SelectedCapello);
        }

        // A row of CapelliList is replaced by a new object before typing or clearing changes it.
        private void SetCapelli(string value)
        {
            // Match is by reference, not by value: an equal copy that is not in the list is edited
            // in place, and setting the same text creates no new object.
            if (SelectedCapello.Capelli != value && CapelliList != null && CapelliList.Any(c => ReferenceEquals(c, SelectedCapello)))
            {
                SelectedCapello = new CarteIdentitaCapelliRowDTO();
            }

            // After a replacement the new DTO holds only this text, and all its other fields keep
            // their defaults.
            SelectedCapello.Capelli = value;
        }
    }
}
