/*
 * Blazor form component that loads a batch of electoral cards from a LottoDTO model whose load
 * date defaults to today. The three validation handlers keep the start number, end number and card
 * count consistent with one another. A confirmation popup summarises the range before saving. On
 * confirmation, Save posts the model to the API; a failed result shows its messages in an error
 * popup, while success notifies the parent through SaveData and then Close.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.ImpostazioniNewEdit.TabelleCodifiche
{
    public partial class LottiTessereElettoraliForm : ComponentBase
    {
        [Inject] private RestAPI Apis { get; set; } = default!;
        [Parameter] public bool IsVisible { get; set; }
        [Parameter] public EventCallback SaveData { get; set; }
        [Parameter] public EventCallback Close { get; set; }
        [Parameter] public LottoRowDTO Selected { get; set; } = new LottoRowDTO();
        [Parameter] public List<LottoRowDTO> OrderedData { get; set; } = new List<LottoRowDTO>();

        protected LottoDTO Model = new();
        protected string Title = "Carico Lotti Tessere Elettorali";

        /// <summary>
        /// Card count in the batch, tied to the range by NrFinale = NrIniziale + NrTessere - 1,
        /// e.g. start 100 with 50 cards gives end 149.
        /// </summary>
        public int NrTessere { get; set; } = 0;
        public bool IsEditing { get; set; } = false;
        public bool IsLoading { get; set; } = false;
        public bool IsPopUpVisible { get; set; } = false;
        public bool IsPopUpConfirmVisible { get; set; } = false;
        protected string PopUpMessage { get; set; } = "";
        protected string PopUpAccept { get; set; } = "";
        private LottoDTO Element { get; set; } = new();
        private bool IsSubmit { get; set; } = true;

        protected override async Task OnInitializedAsync()
        {
            Model.DataCarico = DateTime.Today;
            IsEditing = true;
        }

        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            // CustomUtils returns the updated model, and StateHasChanged re-renders the form with
            // the new field value.
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        public void CloseModal()
        {
            Close.InvokeAsync();
        }

        public void HandleEdit()
        {
            // When not editing, this switches the form into edit mode; when already editing, it
            // asks the parent to close instead.
            if (IsEditing == false)
            {
                IsEditing = true;
            }
            else
            {
                Close.InvokeAsync();
            }
            StateHasChanged();
        }

        public async Task Save()
        {
            IsLoading = true;
            // IsLoading is set around the awaited call, so the UI can show a loading state while
            // the request runs.
            ResponseInfoDTO result = await Apis.Post<LottoDTO, ResponseInfoDTO>("api/ElettoraliTessere/LottiCarico", Model);
            IsLoading = false;
            if (!result.Eseguito)
            {
                // On failure the form stays open and the API's message queue is shown in the error
                // popup.
                PopUpMessage = result.CodaMessaggi;
                IsPopUpVisible = true;
                return;
            }
            // The parent is told about the save before it is asked to close the form.
            await SaveData.InvokeAsync();
            await Close.InvokeAsync();
        }

        private void ViewConfirmPopUp()
        {
            // NrTessere comes from the validation handlers, so the total shown matches the last
            // validated values.
            PopUpAccept = $"Carico Lotti Tessere dal Nr.{Model.NrIniziale} al Nr.{Model.NrFinale} Totale Tessere:{NrTessere} Continuate?";
            IsPopUpConfirmVisible = true;
            StateHasChanged();
        }

        private void HandleNrTessereValidated(int nrTessere)
        {
            NrTessere = nrTessere;
            // The end number is derived only once a start number exists, e.g. start 0 leaves the
            // end untouched.
            if (Model.NrIniziale > 0)
            {
                Model.NrFinale = Model.NrIniziale + nrTessere - 1;
            }
        }
        private void HandleNumeroInizialeValidated(int nrIniziale)
        {
            Model.NrIniziale = nrIniziale;
            if (NrTessere > 0)
            {
                Model.NrFinale = Model.NrIniziale + NrTessere - 1;
            }
        }
        private void HandleNumeroFinaleValidated(int nrFinale)
        {
            Model.NrFinale = nrFinale;
            // Recomputes the count from an explicit end, e.g. start 100 and end 149 give 50 cards.
            NrTessere = (Model.NrFinale - Model.NrIniziale) + 1;
        }

        private async Task HandlePopUp(bool isSubmit = false)
        {
            // True comes from the confirmation popup and saves; false dismisses both popups
            // without saving.
            if (isSubmit)
            {
                await Save();
                IsSubmit = false;
            }
            else
            {
                IsSubmit = true;
                IsPopUpVisible = false;
            }
            IsPopUpConfirmVisible = false;
            StateHasChanged();
        }
    }
}
