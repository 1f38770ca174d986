/*
 * Provides a Blazor form for creating or editing a study-title record through the RestAPI service.
 * On initialization it fills the schooling list. If Selected has a nonzero Codice, GetData loads
 * the record, keeping a separate copy in Element for cancel and binding Model for editing;
 * otherwise the form starts in editing mode as a new record. Save runs Validate, then sends a PUT
 * when Element has a code or a POST otherwise, and raises SaveData and Close only when no popup
 * message was set. Navigate steps Selected through OrderedData and reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TitoliStudio;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using DevExpress.Blazor;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.InformazioniFamiglieECittadini
{
	public partial class TitoloDiStudioForm : ComponentBase
	{
		[Inject]
		private RestAPI Apis { get; set; } = null!;
        [Parameter]
        public TitoliStudioRowDTO Selected { get; set; } = null!;

		[Parameter]
		public bool IsVisible { get; set; } = false;
		[Parameter]
		public List<TitoliStudioRowDTO> OrderedData { get; set; } = new List<TitoliStudioRowDTO>();
		[Parameter]
		public EventCallback SaveData { get; set; }
        [Parameter]
        public EventCallback Close { get; set; }


        /// <summary>
        /// Separate copy of the loaded record: HandleEdit restores Model from it on cancel, and a
        /// nonzero Codice here makes Save use PUT. For a new record it stays a default instance.
        /// </summary>
        private TitoliDiStudioDTO Element { get; set; } = new TitoliDiStudioDTO();
	
		/// <summary>
		/// Bound to the form fields. In edit mode it is the same object returned by the GET call.
		/// </summary>
		protected TitoliDiStudioDTO Model = new TitoliDiStudioDTO();

		public bool IsEditing { get; set; } = false;

		public bool IsLoading { get; set; } = false;

		public List<string> ListaScolarita { get; set; } = new List<string>();
		public string SelectedScolarita { get; set; } = string.Empty;


		public bool IsPopUpVisible { get; set; }
		/// <summary>
		/// Doubles as the error flag: Save continues only while this is empty, checking once after
		/// Validate and again after the API call.
		/// </summary>
		public string PopUpMessage { get; set; } = null!;


		protected string Title = "Nuovo Titolo di Studio";



		protected override async Task OnInitializedAsync()
		{
            // A label's position is the stored Scolarita value, so order matters: "Nessun Titolo"
            // is 0 and "Laurea" is 5, and GetData indexes this list with the record's Scolarita.
            ListaScolarita = new()
			{
				"Nessun Titolo", "Elementare", "Media Inferiore", "Media Superiore", "Diploma Universitario", "Laurea"

			};
			
            if (Selected != null && Selected.Codice != 0)
            {
                 await GetData();
			}
			else
			{
                IsEditing = true;
			}
            await base.OnInitializedAsync();
		}



		private void OnItemUpdating(KeyValuePair<string, object> pair)
		{
			// CustomUtils.OnItemUpdating returns the model with the changed field applied, which
			// replaces Model.
			Model = CustomUtils.OnItemUpdating(Model, pair);
			StateHasChanged();
		}

        public void CloseModal()
        {
            Close.InvokeAsync();
        }

        /// <summary>
        /// Acts as a toggle: outside editing it enters edit mode, while inside editing it works as
        /// cancel, restoring Model from Element for an existing record or closing the form for a
        /// new one.
        /// </summary>
        public void HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else
            {
                if (Selected != null && Selected.Codice != 0)
                {
                    Model.Codice = Element.Codice;
                    Model.Descrizione = Element.Descrizione;
                    Model.Scolarita = Element.Scolarita;
                    IsEditing = false;
                }
                else
                {
                    Close.InvokeAsync();
                }
            }
            StateHasChanged();

        }
        public async Task Save(EditContext context)
        {
            Validate();
            if (string.IsNullOrEmpty(PopUpMessage))
            {
                IsLoading = true;

                if (Element.Codice != 0)
                {
                    var result = await Apis.Put<TitoliDiStudioDTO, TitoliDiStudioDTO>($"api/TitoliStudio", Model);
                    if (result == null)
                    {
                        PopUpMessage = "Errore non previsto in Salva";
                        IsPopUpVisible = true;
                    }
                }
                else
                {
                    // Converts the chosen label to its index, for example "Media Superiore" gives
                    // 3. FindIndex returns -1 when the label is not in the list.
                    int scolarita = ListaScolarita.FindIndex(x => x == SelectedScolarita);
                    Model.Scolarita = (short)scolarita;
                    var posted = await Apis.Post<TitoliDiStudioDTO, TitoliDiStudioDTO>($"api/TitoliStudio", Model);
                    // True when the code returned by the POST already appears in OrderedData.
                    bool exists = posted != null && OrderedData.Any(x => x.Codice == posted.Codice);
                    if (posted == null)
                    {
                        PopUpMessage = "Errore non previsto in Salva";
                        IsPopUpVisible = true;
                    }
                    else if (exists)
                    {
                        PopUpMessage = $"Il comune {posted.Codice} è già presente in archivio!";
                        IsPopUpVisible = true;
                    }
                }
                IsLoading = false;
                StateHasChanged();
                // These callbacks run only when the save succeeded and no popup was set.
                if (string.IsNullOrEmpty(PopUpMessage))
                {
                    await SaveData.InvokeAsync();
                    await Close.InvokeAsync();
                }
            }
        }

        public void HandleSelectScolarita(string value)
        {
            SelectedScolarita = value;
            // Keeps Model.Scolarita in step with the selection, so a PUT in Save sends the current
            // index.
            int scolarita = ListaScolarita.FindIndex(x => x == SelectedScolarita);
            Model.Scolarita = (short)scolarita;
        }
        /// <summary>
        /// Checks Descrizione before SelectedScolarita and reports only the first missing field.
        /// Clearing PopUpMessage first stops an earlier error from blocking this save.
        /// </summary>
        public void Validate()
        {
            PopUpMessage = "";
            string text = string.Empty;
            if (string.IsNullOrEmpty(Model.Descrizione)) { text = "Descrizione"; }
            else if (string.IsNullOrEmpty(SelectedScolarita)) { text = "Scolarità"; }
            else { return; }

            PopUpMessage = "Attenzione, il campo " + text + " è obbligatorio!";
            IsPopUpVisible = true;

        }
        private async Task GetData()
        {
            IsLoading = true;
            var details = await Apis.Get<TitoliDiStudioDTO>($"api/TitoliStudio/{Selected.Codice}");

            // Copies the fields into a new object, so edits made through Model do not change
            // Element.
            Element = new TitoliDiStudioDTO()
            {
                Codice = details.Codice,
                Descrizione = details.Descrizione,
                Scolarita = details.Scolarita
            };

            SelectedScolarita = ListaScolarita[details.Scolarita];
            Model = details;
            Title = "Modifica Titolo di Studio";

            IsLoading = false;
            StateHasChanged();

        }

        /// <summary>
        /// IsFirst and IsLast compare Selected with the ends of OrderedData. The LINQ First and
        /// Last calls throw when the list is empty.
        /// </summary>
        protected bool IsLast()
        {
            return OrderedData.Last().Codice == Selected.Codice;
        }
        protected bool IsFirst()
        {
            return OrderedData.First().Codice == Selected.Codice;
        }
        protected async Task Navigate(NavigationEnum nav)
        {
            // If Selected is not in OrderedData the index is -1, and navigation does nothing.
            var index = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
            if (index < 0)
            {
                return;
            }
            // For index 2, NEXT gives 3 and PREVIOUS gives 1.
            var nextIndex = nav == NavigationEnum.NEXT ? index+1 : index - 1;
            // Changes only Selected.Codice; GetData then fetches and binds the record for that
            // code.
            Selected.Codice = OrderedData[nextIndex].Codice;
            await GetData();
            StateHasChanged();
        }
    }
}
