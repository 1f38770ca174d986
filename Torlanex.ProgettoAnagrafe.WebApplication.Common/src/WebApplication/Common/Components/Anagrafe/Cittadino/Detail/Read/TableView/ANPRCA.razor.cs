/*
 * Loads the ANPR rows of one citizen from the REST service when the component initialises and
 * shows them in a read-only grid with no header and no new, delete or open actions. The citizen is
 * chosen by the IdCittadino parameter, which is read once, during initialisation.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView
{
    /// <summary>
    /// Pagina ANPR CA presente in dettaglio 
    /// </summary>
    public class ANPRCA : ComponentBase
    {
        #region Injection

        [Inject]
        public RestAPI Apis { get; set; }

        #endregion

        #region Variables        

        [Parameter]
        public int IdCittadino { get; set; }

        /// <summary>
        /// Starts as an empty list so the grid has a non-null source on the first render, which
        /// Blazor runs before the awaited request in OnInitializedAsync completes.
        /// </summary>
        protected List<ANPRRowDTO> ANPRList { get; set; } = new List<ANPRRowDTO>();

        #endregion

        #region Loads

        protected override async Task OnInitializedAsync()
        {
            // The id goes into the URL path; once this method finishes, ComponentBase renders
            // again and the grid receives the assigned list.
            var model = await Apis.Get<List<ANPRRowDTO>>($"/api/ANPRServices/ByIdCittadino/{IdCittadino}");
            ANPRList = model;
        }

        #endregion

        #region Render

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.OpenComponent<GenericGrid<ANPRRowDTO>>(1);
            builder.AddComponentParameter(2, "RowsMinMax", false);
            builder.AddComponentParameter(3, "Class", "mb-2");
            builder.AddComponentParameter(4, "DataSource", ANPRList);
            builder.AddComponentParameter(5, "HasDelete", false);
            builder.AddComponentParameter(6, "HasNew", false);
            builder.AddComponentParameter(7, "HasOpen", false);
            builder.AddComponentParameter(8, "ShowHeader", false);
            builder.CloseComponent();
            builder.CloseElement();
        }

        #endregion

    }
}
