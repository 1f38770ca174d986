/*
 * Drives an edit form for one toponym record, loaded from and saved to the /api/Toponimi REST
 * endpoint. On start, a nonzero Selected.Codice loads the record through GetData, while a missing
 * or zero one opens an empty record straight in edit mode. GetData fills two objects: Model, which
 * the form edits, and Element, a separate copy of the loaded values. HandleEdit restores from
 * Element on cancel, and Save reads Element to choose between POST and PUT. Navigate moves
 * Selected through OrderedData and reloads.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleDefinizioneTerritorio
{
    public partial class ToponimiForm
    {
        [Inject] private Services.RestAPI Apis { get; set; } = default!;

        /// <summary>
        /// Snapshot of the last loaded record, kept apart from Model so that edits do not alter it;
        /// its Codice stays 0 until a record is loaded.
        /// </summary>
        private ProgettoAnagrafe.Common.Models.Tabelle.Toponimi.ToponimoDTO Element { get; set; } = new ProgettoAnagrafe.Common.Models.Tabelle.Toponimi.ToponimoDTO();
        [Parameter] public List<ProgettoAnagrafe.Common.Models.Tabelle.Toponimi.ToponimoRowDTO> OrderedData { get; set; } = new List<ProgettoAnagrafe.Common.Models.Tabelle.Toponimi.ToponimoRowDTO>();
        [Parameter] public ProgettoAnagrafe.Common.Models.Tabelle.Toponimi.ToponimoRowDTO Selected { get; set; } = default!;

        [Parameter] public bool IsVisible { get; set; }
        [Parameter] public EventCallback SaveData { get; set; } = default!;
        [Parameter] public EventCallback Close { get; set; } = default!;


        protected ProgettoAnagrafe.Common.Models.Tabelle.Toponimi.ToponimoDTO Model = new ProgettoAnagrafe.Common.Models.Tabelle.Toponimi.ToponimoDTO();


        protected string Title { get; set; } = "Toponimi";

        public bool IsEditing { get; set; } = false;
        public bool IsLoading { get; set; } = false;
        public bool IsNew { get; set; } = false;

        protected override async Task OnInitializedAsync()
        {
            if (Selected is not null && Selected.Codice != 0)
            {
                await GetData();
            }
            else
            {
                IsNew = true;
                IsEditing = true;

            }
        }

        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            Model = Utils.CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        public void CloseModal()
        {
            Close.InvokeAsync();
        }

        public void HandleEdit()
        {
            // The same call starts editing and cancels it, so a second call while editing undoes
            // changes instead of keeping them.
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else
            {
                if (Selected is not null && Selected.Codice != 0)
                {
                    // Puts back the loaded Codice and Descrizione from Element, so unsaved edits
                    // to these two fields are dropped.
                    Model.Codice = Element.Codice;
                    Model.Descrizione = Element.Descrizione;

                    IsEditing = false;
                }
                else
                {
                    // A new record has no loaded values to return to, so cancelling closes the
                    // form instead.
                    Close.InvokeAsync();
                }
            }
            StateHasChanged();
        }


        public async Task Save(EditContext context)
        {
            IsLoading = true;
            // Element.Codice is 0 when no record was loaded, so the form creates the record with
            // POST; otherwise it updates it with PUT on the same path, with Model as the body.
            if (Element.Codice == 0)
            {
                await Apis.Post<ProgettoAnagrafe.Common.Models.Tabelle.Toponimi.ToponimoDTO, ProgettoAnagrafe.Common.Models.Tabelle.Toponimi.ToponimoDTO>($"/api/Toponimi", Model);
            }
            else
            {
                await Apis.Put<ProgettoAnagrafe.Common.Models.Tabelle.Toponimi.ToponimoDTO, ProgettoAnagrafe.Common.Models.Tabelle.Toponimi.ToponimoDTO>($"/api/Toponimi", Model);
            }

            IsLoading = false;
            // The parent receives the saved Model before the form closes.
            await SaveData.InvokeAsync(Model);
            await Close.InvokeAsync();
        }

        private async Task GetData()
        {
            IsLoading = true;
            ProgettoAnagrafe.Common.Models.Tabelle.Toponimi.ToponimoDTO? dato = await Apis.Get<ProgettoAnagrafe.Common.Models.Tabelle.Toponimi.ToponimoDTO>($"/api/Toponimi/{Selected.Codice}");
            // When nothing comes back, Model, Element and Title keep their earlier values.
            if (dato is null)
            {
                IsLoading = false;
                StateHasChanged();
                return;
            }
            Element = new ProgettoAnagrafe.Common.Models.Tabelle.Toponimi.ToponimoDTO()
            {
                Codice = dato.Codice,
                Descrizione = dato.Descrizione,
            };
            // Model is the fetched object itself, while Element holds copied values, so edits made
            // through Model leave Element unchanged.
            Model = dato;
            Title = "Toponimo - " + Model.Descrizione;

            IsLoading = false;
            
            
           
            StateHasChanged();
        }

        protected bool IsLast()
        {
            var last = OrderedData.Last();
            // Matching is by Codice, not by reference, so a separate instance with the same key
            // still counts as last.
            return last.Codice == Selected.Codice;
        }

        protected bool IsFirst()
        {
            var first = OrderedData.First();
            return first.Codice == Selected.Codice;
        }

        protected async Task Navigate(Common.Models.Enums.NavigationEnum nav)
        {
            var index = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
            // A new entry is not in the list, so both buttons show; they leave it where it is.
            if (index < 0)
            {
                return;
            }
            // With index 3, NEXT loads the entry at 4 and PREVIOUS loads the one at 2; the new
            // index must lie inside OrderedData, which IsFirst and IsLast can test.
            var next_index = nav == Common.Models.Enums.NavigationEnum.NEXT ? index + 1 : index - 1;
            // Changes the key on the Selected object rather than replacing the object, so GetData
            // then fetches the neighbouring record, and any holder of the same object sees the new
            // key.
            Selected.Codice = OrderedData[next_index].Codice;
            await GetData();
            StateHasChanged();
        }

    }
}
