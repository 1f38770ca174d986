/*
 * Shows the albi rows linked to one elector, inside a citizen's detail view. On initialization it
 * posts a single request keyed by Model.Codice and stores the returned rows in AlbiList. The
 * render tree then passes that list to a read-only GenericGrid. Model must be set before
 * initialization, because Model.Codice is read directly.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.Detail.TableView
{
    public class Albi : ComponentBase
    {
        #region Component Properties
        [Inject]
        private Services.RestAPI Apis { get; set; } = default!;

        [Parameter]
        public ElettoreDTO Model { get; set; }

        private bool IsLoading { get; set; }
        #endregion

        #region Fields

        /// <summary>
        /// Starts as an empty list, so the grid has a data source on the first render, before the
        /// request completes.
        /// </summary>
        protected List<AlbiByCittadinoRowDTO> AlbiList { get; set; } = new List<AlbiByCittadinoRowDTO>();

        #endregion

        #region Lifecycle Methods

        protected override async Task OnInitializedAsync()
        {
            // A Codice of 0 is treated as having no elector: no request is sent and AlbiList stays
            // empty.
            if (Model.Codice != 0)
            {
                IsLoading = true;
                await GetData();
                IsLoading = false;
            }
        }

        #endregion

        #region Data Fetching

        private async Task GetData()
        {
            // All six category flags are true, so one call asks for every kind of row for this
            // citizen at once.
            AlbiByCittadinoRequestDTO request = new AlbiByCittadinoRequestDTO
            {
                Scrutatori = true,
                Presidenti = true,
                GiudiciPopolariCA = true,
                GiudiciPopolariCAA = true,
                Iscritti = true,
                Cancellati = true,
                IDCittadino = Model.Codice
            };

            // The list is replaced, not filled in place. Blazor re-renders once OnInitializedAsync
            // completes, so the grid then gets the new reference.
            AlbiList = await Apis.Post<AlbiByCittadinoRequestDTO, List<AlbiByCittadinoRowDTO>>("api/Albi/ByCittadino", request);
        }
        #endregion

        #region Rendering

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.OpenComponent<GenericGrid<AlbiByCittadinoRowDTO>>(1);
            builder.AddAttribute(2, "Class", "mb-2 h-auto");
            builder.AddAttribute(3, "DataSource", AlbiList);
            builder.AddAttribute(4, "RowsMinMax", false);
            builder.AddAttribute(5, "HasDelete", false);
            builder.AddAttribute(6, "HasNew", false);
            builder.AddAttribute(7, "HasOpen", false);
            builder.AddAttribute(8, "ShowHeader", false);
            builder.CloseComponent();
            builder.CloseElement();
        }

        #endregion
    }
}
