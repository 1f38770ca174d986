/*
 * Blazor component for creating or editing one DettaglioAssegnazioneDTO that belongs to a lot. On
 * initialization, an existing detail is loaded through the API into Element and copied into Model.
 * A new detail instead has Model seeded from the lot and opens straight in edit mode. HandleEdit
 * switches between viewing and editing, and cancelling restores Model from Element. Save sends
 * Model to the API, then notifies the parent through Close and SaveData in that order.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiUtente;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.DocumentiLotti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Reflection.Metadata;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleCertificazione
{
    public partial class AssegnazioneUtenti : ComponentBase
    {
        #region [- Inject -]
        /// <summary>
        /// Every request goes through this service to the /api/DocumentiLotti/Assegnazione route.
        /// </summary>
        [Inject] RestAPI Apis { get; set; }
        #endregion

        #region [- Parameters -]
        [Parameter] public bool IsWindowVisible { get; set; }
        /// <summary>
        /// SelectedLotto is read only when a new detail is being created, to fill IDLotto and
        /// Prefisso.
        /// </summary>
        [Parameter] public DocumentiLottoDTO SelectedLotto { get; set; } = new DocumentiLottoDTO();
        [Parameter] public DettaglioAssegnazioneDTO SelectedDettaglio { get; set; } = new DettaglioAssegnazioneDTO();
        [Parameter] public EventCallback SaveData { get; set; }
        [Parameter] public EventCallback Close { get; set; }
        #endregion

        #region [- Properties -]
        /// <summary>
        /// Model is the working copy that edits change, while Element keeps the loaded values for
        /// restoring on cancel.
        /// </summary>
        protected DettaglioAssegnazioneDTO Model { get; set; } = new DettaglioAssegnazioneDTO();
        protected DettaglioAssegnazioneDTO Element { get; set; } = new DettaglioAssegnazioneDTO();
        /// <summary>
        /// Built from Model.Utente, with both Utente and Nome set to that same value.
        /// </summary>
        protected UtentiSimpleRowDTO SelectedUtente { get; set; } = new UtentiSimpleRowDTO();
        private bool IsLoading { get; set; } = false;
        private bool IsEditing { get; set; } = false;
        private string Title => "Assegnazione Sottolotto";
        #endregion

        #region [- Life Cycle -]
        protected async override Task OnInitializedAsync()
        {
            // An ID of 0, or a null detail, means a new record, so nothing is fetched.
            if (SelectedDettaglio != null && SelectedDettaglio.ID != 0)
            {
                await GetData();
            }
            else
            {
                Model.IDLotto = SelectedLotto.ID;
                Model.Prefisso = SelectedLotto.Prefisso;
                // New records start in edit mode because there is nothing loaded to show first.
                IsEditing = true;
            }
        }
        #endregion

        #region [- Methods -]
        private void HandleEdit()
        {
            // When not editing, this enters edit mode. When editing an existing record, it
            // discards changes by copying Element back into Model. When editing a new record, it
            // closes the window.
            if (IsEditing == false)
                IsEditing = true;
            else if (SelectedDettaglio != null && SelectedDettaglio.ID != 0)
            {
                Model.ID = Element.ID;
                Model.IDLotto = Element.IDLotto;
                Model.Prefisso = Element.Prefisso;
                Model.NrIniziale = Element.NrIniziale;
                Model.NrFinale = Element.NrFinale;
                Model.Utente = Element.Utente;
                IsEditing = false;
            }
            else
                Close.InvokeAsync();

            // Forces a re-render so the edit-mode change appears immediately.
            StateHasChanged();
        }

        private async Task GetData()
        {
            var responseModel = await Apis.Get<DettaglioAssegnazioneDTO>($"/api/DocumentiLotti/Assegnazione/{SelectedDettaglio.ID}");
            // A null response becomes an empty DTO, so Element is never null afterwards.
            Element = responseModel is null ? new DettaglioAssegnazioneDTO() : responseModel;
            // Model is built as a separate copy of Element, so a null response yields an empty
            // DTO here as well.
            Model = new DettaglioAssegnazioneDTO()
            {
                ID = Element.ID,
                IDLotto = Element.IDLotto,
                Prefisso = Element.Prefisso,
                NrIniziale = Element.NrIniziale,
                NrFinale = Element.NrFinale,
                Utente = Element.Utente,
            };

            SelectedUtente = new UtentiSimpleRowDTO()
            {
                Utente = Model.Utente,
                Nome = Model.Utente
            };
        }

        private async Task Save(EditContext context)
        {
            IsLoading = true;
            // ID 0 creates the record with POST; any other ID updates it with PUT. Both send
            // Model.
            if (SelectedDettaglio.ID == 0)
            {
                await Apis.Post<DettaglioAssegnazioneDTO, DettaglioAssegnazioneDTO>("/api/DocumentiLotti/Assegnazione", Model);
            }
            else
            {
                await Apis.Put<DettaglioAssegnazioneDTO, DettaglioAssegnazioneDTO>("/api/DocumentiLotti/Assegnazione", Model);
            }

            IsLoading = false;
            // Close is awaited before SaveData, so the parent hides the window before it reacts to
            // the saved data.
            await Close.InvokeAsync();
            await SaveData.InvokeAsync();
        }
        #endregion
    }
}
