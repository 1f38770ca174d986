/*
 * Shows a citizen's address history in a read-only grid. When Model.Codice is non-zero,
 * OnInitializedAsync loads the rows from the Nuclei IndirizzoStorico endpoint into Indirizzi.
 * BuildRenderTree then passes those rows to GenericGrid.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.Detail.TableView
{
    public class CambiIndirizzo : ComponentBase
    {
        #region Component Properties

        [Inject]
        private Services.RestAPI Apis { get; set; } = default!;

        [Parameter]
        public ElettoreDTO Model { get; set; }

        private bool IsLoading { get; set; }
        #endregion

        protected override async Task OnInitializedAsync()
        {
            // A Codice of 0 sends no request and leaves Indirizzi as its initial empty list. Model
            // itself must not be null here.
            if (Model.Codice != 0)
            {
                IsLoading = true;
                await GetData();
                IsLoading = false;
            }
        }

        #region Fields

        /// <summary>
        /// Starts empty, so the grid has a non-null source on the first render, before the fetch
        /// completes.
        /// </summary>
        protected List<AreaCircolazioneNucleiRowDTO> Indirizzi { get; set; } = new List<AreaCircolazioneNucleiRowDTO>();

        #endregion

        #region Data Fetching

        private async Task GetData()
        {
            // Reassigning Indirizzi rather than adding to it gives the grid a new reference when
            // Blazor re-renders after initialization.
            List<AreaCircolazioneNucleiRowDTO> response = await Apis.Get<List<AreaCircolazioneNucleiRowDTO>>($"/api/Nuclei/IndirizzoStorico/{Model.Codice}");

            Indirizzi = response;
        }

        #endregion

        #region Rendering

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.OpenComponent<GenericGrid<AreaCircolazioneNucleiRowDTO>>(1);
            builder.AddAttribute(2, "Class", "mb-2");
            // The column names are plain strings, so renaming those properties on
            // AreaCircolazioneNucleiRowDTO will not update them here.
            builder.AddAttribute(3, "ExcludedColumns", new List<string> { "IDPratica", "IDIstruttoria" });
            builder.AddAttribute(4, "DataSource", Indirizzi);
            builder.AddAttribute(5, "HasDelete", false);
            builder.AddAttribute(6, "RowsMinMax", false);
            builder.AddAttribute(7, "HasNew", false);
            builder.AddAttribute(8, "HasOpen", false);
            builder.AddAttribute(9, "ShowHeader", false);
            builder.CloseComponent();
            builder.CloseElement();
        }

        #endregion
    }
}
