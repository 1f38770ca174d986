/*
 * Blazor component that fetches the RubricaRowDTO rows for the selected consulate's Codice from
 * api/Rubriche. It keeps them in DataSource plus a separate OrderedData list that callers may
 * replace with a reordered one. After a deletion it refetches. It also tracks a window flag and an
 * Element holding the chosen row's ID.
 */
using Microsoft.AspNetCore.Components;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Rubriche;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.DefinizioneAreeGeografiche.Consolati.TableView
{
    public partial class ConsolatiRubricheTableView : ComponentBase
    {
        [Inject] private RestAPI Apis { get; set; }

        [Parameter] public ConsolatoDTO Selected { get; set; } = new ConsolatoDTO();
        private List<RubricaRowDTO> DataSource { get; set; } = new List<RubricaRowDTO>();
        public List<RubricaRowDTO> OrderedData { get; set; } = new List<RubricaRowDTO>();
        public RubricaRowDTO Element { get; set; } = new RubricaRowDTO();
        public bool IsLoading { get; set; }
        public bool IsWindowVisible { get; set; }
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
        }
        public async Task GetData()
        {
            // The type filter is the enum name, so a Codice of "A1" requests
            // api/Rubriche/A1/?Tipo=Consolato.
            List<RubricaRowDTO> temp = await Apis.Get<List<RubricaRowDTO>>($"{"api/Rubriche"}/{Selected.Codice}/?Tipo={TipoElementoRubrica.Consolato}");
            DataSource = temp;
            List<RubricaRowDTO> temp2 = DataSource;
            // Copying into a new list keeps OrderedData separate from DataSource, so reordering it
            // leaves DataSource's order alone; the row objects themselves are shared.
            temp = new List<RubricaRowDTO>(temp2.Count);
            foreach (RubricaRowDTO item in temp2)
            {
                temp.Add(item);
            }
            OrderedData = temp;
        }
        public void OpenWindow(RubricaRowDTO item)
        {
            // Only the ID is carried over; every other field keeps its default.
            Element = new RubricaRowDTO
            {
                ID = item.ID,
            };
            IsWindowVisible = true;
        }
        public void UpdateOrderedData(List<RubricaRowDTO> orderedList)
        {
            // Stores the given list reference as is; DataSource is not touched.
            OrderedData = orderedList;
        }
        private async Task DeleteRubrica(RubricaRowDTO rubrica)
        {
            IsLoading = true;
            // A null row sends an empty string as the identifier.
            await Apis.Delete("api/Rubriche", rubrica?.ID.ToString() ?? String.Empty, "", "");
            IsLoading = false;
            await GetData();
        }
        private void CloseWindow()
        {
            IsWindowVisible = false;
        }
    }
}
