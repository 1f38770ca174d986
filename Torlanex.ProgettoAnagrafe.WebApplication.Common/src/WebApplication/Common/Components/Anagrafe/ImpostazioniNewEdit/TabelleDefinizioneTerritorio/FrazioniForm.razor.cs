/*
 * Loads, edits and saves one frazione record through a REST client as a Blazor form. On
 * initialisation it fetches the selected row by its Codice and keeps a separate copy in Element,
 * so edits made to Model can be reverted; with no selection it opens in editing mode for a new
 * record. Save sends Model by POST or PUT depending on whether Element has a Codice, then invokes
 * Close and SaveData. Navigate steps through the parent's ordered list and reloads the
 * neighbouring record.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Frazioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleDefinizioneTerritorio
{
    public partial class FrazioniForm : ComponentBase
    {
        [Parameter]
        public List<FrazioneRowDTO> OrderedData { get; set; } = new List<FrazioneRowDTO>();

        [Inject]
        private RestAPI Apis { get; set; }

        [Parameter]
        public FrazioneRowDTO? Selected { get; set; } = null;

        [Parameter]
        public bool IsVisible {  get; set; }

        [Parameter]
        public EventCallback SaveData { get; set; }

        [Parameter]
        public EventCallback Close { get; set; }

        public bool IsEditing { get; set; }
        public bool IsLoading { get; set; }
        protected string Title { get; set; } = "Frazione";

        /// <summary>
        /// Element holds the values as loaded and is never changed by edits; its Codice decides
        /// between create and update in Save, and HandleEdit copies it back into Model to undo
        /// changes.
        /// </summary>
        protected FrazioneDTO Element = new FrazioneDTO();
        protected FrazioneDTO Model = new FrazioneDTO();

        protected override async Task OnInitializedAsync()
        {
            if (Selected != null && Selected.Codice != 0)
            {
                await GetData();
            }
            else
            {
                // With no Codice the record is new, so the form opens editable and Element stays
                // empty, which makes Save use POST.
                IsEditing = true;
            }
        }

        void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            // Each field change replaces Model with the helper's result, then re-renders so the
            // form shows the new value.
            Model = CustomUtils.OnItemUpdating<FrazioneDTO>(Model, pair);
            StateHasChanged();
        }

        public void CloseModal()
        {
            Close.InvokeAsync();
        }

        /// <summary>
        /// Outside editing this enters edit mode; while editing an existing record it restores
        /// Codice and Descrizione from Element and leaves edit mode; for a new record it closes the
        /// form instead.
        /// </summary>
        public void HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else if(Selected != null && Selected.Codice != 0)
            {
                Model.Codice = Element.Codice;
                Model.Descrizione = Element.Descrizione;
                IsEditing = false;
            }
            else
            {
                Close.InvokeAsync();
            }
            StateHasChanged();
        }

        public async Task Save(EditContext context)
        {
            IsLoading = true;
            // For example, a new record has Element.Codice 0 and is sent by POST, while a loaded
            // record with Codice 5 is sent by PUT.
            if (Element.Codice == null || Element.Codice == 0)
            {
                await Apis.Post<FrazioneDTO, FrazioneDTO>("/api/Frazioni", Model);
            }
            else
            {
                await Apis.Put<FrazioneDTO, FrazioneDTO>("/api/Frazioni", Model);
            }
            IsLoading = false;
            // Close is awaited before SaveData, and SaveData receives the saved Model as its
            // argument.
            await Close.InvokeAsync();
            await SaveData.InvokeAsync(Model);
        }

        private async Task GetData()
        {
            IsLoading = true;
            var item = await Apis.Get<FrazioneDTO>($"/api/Frazioni/{Selected.Codice}");
            // Element is a fresh copy of the two fields, while Model is the fetched object itself,
            // so edits to Model leave Element untouched.
            Element = new FrazioneDTO()
            {
                Codice = item.Codice,
                Descrizione = item.Descrizione,
            };
            Model = item;
            Title = "Frazione - " + Model.Descrizione;
            IsLoading = false;
            StateHasChanged();
        }

        protected bool IsLast()
        {
            // With list codes 3, 7, 9 and Selected.Codice 9, IsLast is true and IsFirst is false.
            return OrderedData.Last().Codice == Selected.Codice;
        }

        protected bool IsFirst()
        {
            return OrderedData.First().Codice == Selected.Codice;
        }

        protected async Task Navigate(NavigationEnum nav)
        {
            var index = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
            if (index < 0)
            {
                return;
            }
            // For example, index 2 gives 3 for NEXT and 1 for any other value.
            int nextIndex = nav == NavigationEnum.NEXT ? index + 1 : index - 1;
            // This writes the neighbour's Codice into the Selected row itself, so the parent's
            // object changes too. The buttons are hidden at the ends, so nextIndex stays inside
            // 0..Count-1. A new record, missing from the list, does not move.
            Selected.Codice = OrderedData[nextIndex].Codice;
            await GetData();
            StateHasChanged();
        }
    }
}
