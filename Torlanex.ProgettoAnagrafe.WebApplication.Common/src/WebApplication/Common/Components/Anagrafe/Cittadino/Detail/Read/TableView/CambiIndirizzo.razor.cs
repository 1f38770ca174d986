/*
 * Fetches the historical addresses of the citizen identified by IdCittadino once at initialisation
 * and displays them in a read-only grid. The rows come from the Nuclei service and are shown with
 * no header and with the new, delete and open actions turned off.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView
{
    /// <summary>
    /// Pagina Cambi Indirizzo presente in dettaglio
    /// </summary>
    public class CambiIndirizzo : ComponentBase
    {
        #region Injection

        [Inject]
        public RestAPI Apis { get; set; }

        #endregion

        #region Variables

        [Parameter]
        public int IdCittadino { get; set; }

        /// <summary>
        /// Private and initialised empty, so the grid has a non-null source during the render that
        /// runs before the request completes.
        /// </summary>
        private List<AreaCircolazioneNucleiRowDTO> AreaCircolazioneNuclei { get; set; } =
            new List<AreaCircolazioneNucleiRowDTO>();

        #endregion
        #region Loads

        protected override async Task OnInitializedAsync()
        {
            // The request goes out only once per component instance, so a later change of
            // IdCittadino does not reload the list.
            var areaCircolazioneNuclei =
                await Apis.Get<List<AreaCircolazioneNucleiRowDTO>>(
                    $"/api/Nuclei/IndirizzoStorico/{IdCittadino}");
            AreaCircolazioneNuclei = areaCircolazioneNuclei;
        }

        #endregion

        #region Render

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.OpenComponent<GenericGrid<AreaCircolazioneNucleiRowDTO>>(1);
            builder.AddComponentParameter(2, "Class", "mb-2");
            // Passes these two property names to the grid as excluded columns, so the practice and
            // inquiry ids are not shown.
            builder.AddComponentParameter(3, "ExcludedColumns", new List<string> { "IDPratica", "IDIstruttoria" });
            builder.AddComponentParameter(4, "DataSource", AreaCircolazioneNuclei);
            builder.AddComponentParameter(5, "HasDelete", false);
            builder.AddComponentParameter(6, "RowsMinMax", false);
            builder.AddComponentParameter(7, "HasNew", false);
            builder.AddComponentParameter(8, "HasOpen", false);
            builder.AddComponentParameter(9, "ShowHeader", false);
            builder.CloseComponent();
            builder.CloseElement();
        }

        #endregion
    }
}
