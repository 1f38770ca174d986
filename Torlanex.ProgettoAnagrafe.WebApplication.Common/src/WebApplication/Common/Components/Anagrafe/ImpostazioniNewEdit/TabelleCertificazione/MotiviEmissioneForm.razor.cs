/*
 * A Blazor form for viewing, creating and editing one emission reason ("motivo emissione"),
 * including a rich-text certificate footer. At startup it either loads the record named by
 * Selected.Codice or opens empty in edit mode for a new one. GetData fills Model, which the form
 * edits, and a separate Element copy that HandleEdit uses to throw away unsaved changes. The
 * footer's RTF text moves between Model and the editor as UTF-8 bytes in RTEData. Save posts a new
 * record or puts an existing one, then raises Close and SaveData, and Navigate reloads the
 * neighbouring record from OrderedData.
 */
using DevExpress.Blazor.RichEdit;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Comuni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.MotiviEmissione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleCertificazione
{
    public partial class MotiviEmissioneForm : ComponentBase
    {
        /// <summary>
        /// Save calls SaveDocumentAsync on this editor before reading RTEData back into Model.
        /// </summary>
        private DxRichEdit RichText;

        [Inject]
        RestAPI Apis { get; set; }

        [Parameter]
        public bool IsVisible { get; set; }

        [Parameter]
        public EventCallback Close { get; set; }

        [Parameter]
        public EventCallback SaveData { get; set; }

        [Parameter]
        public MotivoEmissioneRowDTO Selected { get; set; } = new();

        [Parameter]
        public List<MotivoEmissioneRowDTO> OrderedData { get; set; } = new();

        /// <summary>
        /// Untouched copy of the loaded record, kept apart from Model so that cancelling an edit
        /// can restore the loaded values.
        /// </summary>
        MotivoEmissioneDTO Element { get; set; } = new();
        protected MotivoEmissioneDTO Model { get; set; } = new();
        protected string Title { get; set; } = "Motivo Emissione";
        public bool IsEditing { get; set; } = false;
        public bool IsLoading { get; set; } = false;

        /// <summary>
        /// UTF-8 bytes of Model.DescrizionePiedeCertificatoRTF. It is empty when the record has no
        /// footer or is new.
        /// </summary>
        private byte[] RTEData { get; set; } = Array.Empty<byte>();

        protected override async Task OnInitializedAsync()
        {
            // Get Data from API
            if (!string.IsNullOrWhiteSpace(Selected.Codice))
            {
                await GetData();

                // The footer is converted only after GetData has replaced Model. A null footer
                // becomes an empty byte array.
                RTEData = Encoding.UTF8.GetBytes(Model.DescrizionePiedeCertificatoRTF ?? string.Empty);
            }
            else
            {
                // A blank code means a new record, so the form opens straight in edit mode.
                IsEditing = true;
            }

            await base.OnInitializedAsync();
        }

        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            // The helper's result replaces Model, and the re-render then shows the changed value.
            Model = CustomUtils.OnItemUpdating<MotivoEmissioneDTO>(Model, pair);

            base.StateHasChanged();
        }

        public void CloseModal()
        {
            // The callback's task is not awaited here.
            Close.InvokeAsync();
        }

        /// <summary>
        /// Three cases: in read-only mode it enters edit mode; while editing an existing record it
        /// restores the loaded values and leaves edit mode; while editing a new record it closes
        /// the form.
        /// </summary>
        public void HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else if (!string.IsNullOrWhiteSpace(Selected.Codice))
            {
                // A fresh object is built from Element so that later edits to Model cannot change
                // Element.
                Model = new()
                {
                    Codice = Element.Codice,
                    BolloVirtuale = Element.BolloVirtuale,
                    BolloVirtualeValore = Element.BolloVirtualeValore,
                    Tipo = Element.Tipo,
                    Descrizione = Element.Descrizione,
                    DescrizioneEstesa = Element.DescrizioneEstesa,
                    DescrizionePiedeCertificatoRTF = Element.DescrizionePiedeCertificatoRTF,
                    Disattivo = Element.Disattivo
                };

                // Resets the editor content to the footer as it was loaded.
                RTEData = Encoding.UTF8.GetBytes(Model.DescrizionePiedeCertificatoRTF ?? string.Empty);
                IsEditing = false;
            }
            else
            {
                // Close Modal on Back
                Close.InvokeAsync();
            }

            StateHasChanged();
        }

        public async Task Save(EditContext context)
        {
            IsLoading = true;

            // Save RTE Document in MODEL
            await RichText.SaveDocumentAsync();

            // The bytes are decoded after the editor save, so Model gets the footer as it stands
            // at that point. Empty bytes give an empty string.
            Model.DescrizionePiedeCertificatoRTF = Encoding.UTF8.GetString(RTEData);

            MotiviEmissioneInsertArgsDTO obj = new()
            {
                Codice = Model.Codice,
                Descrizione = Model.Descrizione,
                TipoDiritto = Model.Tipo,
                BolloVirtuale = Model.BolloVirtuale,
                BolloVirtualeValore = Model.BolloVirtualeValore,
                DescrizioneEstesa = Model.DescrizioneEstesa,
                DescrizionePiedeCertificatoRTF = Model.DescrizionePiedeCertificatoRTF,
                Disattivo = Model.Disattivo
            };

            // Navigate changes Selected.Codice, so after moving to a neighbour the record is
            // always updated with Put rather than inserted.
            if (string.IsNullOrWhiteSpace(Selected.Codice))
            {
                await Apis.Post<MotiviEmissioneInsertArgsDTO, MotiviEmissioneInsertArgsDTO>("/api/MotiviEmissione", obj);
            }
            else
            {
                await Apis.Put<MotiviEmissioneInsertArgsDTO, MotiviEmissioneInsertArgsDTO>("/api/MotiviEmissione", obj);
            }

            IsLoading = false;
            // Close is raised before SaveData, and both are awaited.
            await Close.InvokeAsync();
            await SaveData.InvokeAsync();
        }

        private void HandleDiritto(TipoDiritto diritto)
        {
            Model.Tipo = diritto;
            // Any type other than ValoreBollo clears the virtual stamp: BolloVirtuale becomes
            // false and BolloVirtualeValore becomes 0.
            if (diritto != TipoDiritto.ValoreBollo)
            {
                Model.BolloVirtuale = false;
                Model.BolloVirtualeValore = 0;
            }
        }

        private async Task GetData()
        {
            IsLoading = true;

            // The record is fetched by its code, which is appended to the route.
            var data = await Apis.Get<MotivoEmissioneDTO>($"/api/MotiviEmissione/{Selected.Codice}");

            Element = new()
            {
                Codice = data.Codice,
                BolloVirtuale = data.BolloVirtuale,
                BolloVirtualeValore = data.BolloVirtualeValore,
                Tipo = data.Tipo,
                Descrizione = data.Descrizione,
                DescrizioneEstesa = data.DescrizioneEstesa,
                DescrizionePiedeCertificatoRTF = data.DescrizionePiedeCertificatoRTF,
                Disattivo = data.Disattivo
            };

            // Model is the fetched object itself, while Element holds a copy of its values.
            Model = data;
            // For a Descrizione of "A" the title is "Motivo Emissione - A". For a blank one it is
            // "Motivo Emissione " with a trailing space.
            Title = $"Motivo Emissione {(!string.IsNullOrWhiteSpace(Model.Descrizione) ? $"- {Model.Descrizione}" : string.Empty)}";

            IsLoading = false;

            StateHasChanged();
        }

        protected bool IsLast()
        {
            // Compares codes, not references. Last throws on an empty OrderedData.
            return OrderedData.Last().Codice == Selected.Codice;
        }

        protected bool IsFirst()
        {
            // First throws on an empty OrderedData.
            return OrderedData.First().Codice == Selected.Codice;
        }

        protected async Task Navigate(NavigationEnum nav)
        {
            // Get Index of current Selected
            var index = OrderedData.FindIndex((d) => d.Codice == Selected.Codice);
            // A new record is not in the list, so both buttons show; they leave it where it is.
            if (index < 0)
            {
                return;
            }
            var newIndex = index;

            if (nav == NavigationEnum.NEXT)
            {
                // For example, NEXT from index 2 moves to index 3.
                newIndex = index + 1;
            }
            else
            {
                // Any value other than NEXT moves back one place.
                newIndex = index - 1;
            }

            // Only Codice is changed, on the object passed in as Selected, and GetData then loads
            // by that code. The ends are not range-checked, so this relies on the previous and
            // next buttons being hidden at the ends of OrderedData.
            Selected.Codice = OrderedData[newIndex].Codice;

            // Reloads Model, Element and Title for the new code.
            await GetData();

            // Refreshes the editor bytes from the newly loaded footer.
            RTEData = Encoding.UTF8.GetBytes(Model.DescrizionePiedeCertificatoRTF ?? string.Empty);

            StateHasChanged();
        }
    }
}
