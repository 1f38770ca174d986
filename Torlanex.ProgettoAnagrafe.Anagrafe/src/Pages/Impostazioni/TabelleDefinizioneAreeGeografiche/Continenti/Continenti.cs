/*
 * Shows the continents table in a grid with an edit form. OnInitializedAsync sets the page title
 * and then loads the data, and SaveContinente and DeleteContinente both end in GetData. GetData
 * turns a null response into an empty list and catches any exception from the request, which
 * leaves the previous lists in place. Its finally block clears IsLoading in every case. Unlike the
 * other two pages, DataSource and OrderedData are assigned the same list instance.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Continenti;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Province;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.DefinizioneAreeGeografiche;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Net.Http.Json;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleDefinizioneAreeGeografiche.Continenti
{
    [Route("/Continenti")]
    public class Continenti : ComponentBase
    {

        [Inject]
        private RestAPI Apis { get; set; } = default!;

        [Inject]
        private IStateHandler<string> PageState { get; set; }


		public List<Common.Models.Tabelle.Continenti.ContinenteRowDTO> DataSource { get; set; } = new List<Common.Models.Tabelle.Continenti.ContinenteRowDTO>();

		public List<Common.Models.Tabelle.Continenti.ContinenteRowDTO> OrderedData { get; set; } = new List<Common.Models.Tabelle.Continenti.ContinenteRowDTO>();

		/// <summary>
		/// Has no initializer, so it stays null until OpenWindow runs; BuildRenderTree checks for
		/// null before showing the form.
		/// </summary>
		public Common.Models.Tabelle.Continenti.ContinenteRowDTO Element { get; set; }

        public bool IsWindowVisible { get; set; } = false;
        public bool IsLoading { get; set; }


        /// <summary>
        /// The title is set before the fetch. Blazor renders again when this method completes, so
        /// the loaded rows appear even though GetData itself never calls StateHasChanged.
        /// </summary>
        protected async override Task OnInitializedAsync()
        {
            await PageState.Set("Continenti");
            await GetData();
        }

        /// <summary>
        /// Only Codice is copied into a new element. Making the window visible lets the next render
        /// emit ContinentiForm.
        /// </summary>
        public void OpenWindow(ContinenteRowDTO item)
        {
            Element = new()
            {
                Codice = item.Codice
            };
            IsWindowVisible = true;
        }

        public void CloseWindow()
        {
            IsWindowVisible = false;
        }

        /// <summary>
        /// Wired as the form's SaveData callback and wraps a reload between loading flags. GetData
        /// already clears IsLoading in its finally block, so the last assignment only repeats that.
        /// </summary>
        private async Task SaveContinente()
        {
            IsLoading = true;
            await GetData();
            IsLoading = false;
        }

		private async Task DeleteContinente(ContinenteRowDTO model)
		{
			IsLoading = true;
			// Passes Codice as it is, without ToString, then reloads so the grid drops the deleted
			// row.
			await Apis.Delete("/api/Continenti", model.Codice, "", "");
            IsLoading = false;
            await GetData();
		}


		private async Task GetData()
        {
            IsLoading = true;

			// Any failure of the request lands in the empty catch, so DataSource and OrderedData
			// keep their previous contents and no error reaches the caller.
			try
			{
				// A null result from Get becomes an empty list, so the grid still renders with
				// zero rows.
				var response = await Apis.Get<List<ContinenteRowDTO>>("/api/Continenti") ?? new List<Common.Models.Tabelle.Continenti.ContinenteRowDTO>();

				DataSource = response;
				// Both properties now point at one list. UpdateOrderedData later swaps OrderedData
				// for the grid's list, which breaks the link.
				OrderedData = response;
                IsLoading = false;

			}
			catch(Exception ex)
			{
            }
			finally
			{
                // Runs after success and failure alike, so the loader never stays on after an
                // exception.
                IsLoading = false;
            }

        }

		/// <summary>
		/// The grid reports its current order through this callback; the list is stored as given
		/// and later sent to the form.
		/// </summary>
		public void UpdateOrderedData(List<ContinenteRowDTO> orderedList)
		{
			OrderedData = orderedList;
		}

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            if (DataSource != null)
            {
                // Parameters are matched by name, so their order here differs from the other pages
                // without effect. The sequence numbers stay fixed literals for diffing.
                builder.OpenComponent<GenericGrid<ContinenteRowDTO>>(2);
                builder.AddComponentParameter(3, "OpenWindow", EventCallback.Factory.Create<ContinenteRowDTO>(this, OpenWindow));
                builder.AddComponentParameter(4, "DataSource", DataSource);
                builder.AddComponentParameter(5, "Delete", EventCallback.Factory.Create<ContinenteRowDTO>(this, DeleteContinente));
                builder.AddComponentParameter(6, "UpdateOrderedData", EventCallback.Factory.Create<List<ContinenteRowDTO>>(this, UpdateOrderedData));
                builder.CloseComponent();

                if (IsWindowVisible && Element != null)
                {
                    builder.OpenComponent<ContinentiForm>(7);
                    builder.AddComponentParameter(8, "Selected", Element);
                    builder.AddComponentParameter(9, "IsVisible", IsWindowVisible);
                    // SaveContinente, not GetData, is the SaveData callback, so the loader flags
                    // surround the reload after a save.
                    builder.AddComponentParameter(10, "SaveData", EventCallback.Factory.Create(this, SaveContinente));
                    builder.AddComponentParameter(11, "OrderedData", OrderedData);
                    builder.AddComponentParameter(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                    builder.CloseComponent();
                }
            }
        }

	}
}
