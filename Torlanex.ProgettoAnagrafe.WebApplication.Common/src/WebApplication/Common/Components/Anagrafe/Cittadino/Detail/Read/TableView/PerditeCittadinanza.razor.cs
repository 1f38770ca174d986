/*
 * Loads one citizen's citizenship acquisitions and losses from the REST API at initialization and
 * shows them in a read-only GenericGrid that offers only an open action per row. Clicking open
 * stores the row's IDCittadino in DetailToOpen and sets IsDetailVisible. HandleCloseDetail resets
 * both values to their initial state.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView
{
    public class PerditeCittadinanza : ComponentBase
    {        

        [Inject]
        public RestAPI Apis { get; set; }


        [Parameter]
        public int IdCittadino { get; set; }


        /// <summary>
        /// Starts as an empty list so the first render has a non-null data source, since that
        /// render happens before the API call finishes.
        /// </summary>
        protected List<AcquistiPerditeCittadinanzeRowDTO> AcquistiPerditeCittadinanza = [];
        


        private bool IsDetailVisible { get; set; } = false;


        private int DetailToOpen { get; set; } = 0;


        /// <summary>
        /// Runs only once, so a later change to IdCittadino does not fetch again. Blazor renders
        /// before the await completes and renders again once the list is replaced.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {            
            AcquistiPerditeCittadinanza = await Apis.Get<List<AcquistiPerditeCittadinanzeRowDTO>>($"/api/CittadiniAnagrafe/AcquistiPerditeCittadinanze/{IdCittadino}");
        }


        private void HandleOpenDetail(AcquistiPerditeCittadinanzeRowDTO perditaCitt)
        {            
            DetailToOpen = perditaCitt.IDCittadino;
            IsDetailVisible = true;
        }


        private void HandleCloseDetail()
        {
            IsDetailVisible = false;
            // Zero matches the initial value and stands for no selected row.
            DetailToOpen = 0;
        }


        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The sequence numbers are literals so that each call site keeps the same number on
            // every render, which Blazor's diff relies on to match frames.
            builder.OpenElement(0, "div");
            builder.OpenComponent<GenericGrid<AcquistiPerditeCittadinanzeRowDTO>>(1);
            builder.AddComponentParameter(2, "Class", "mb-2");
            builder.AddComponentParameter(3, "RowsMinMax", false);
            // Binding the callback to this component makes Blazor re-render it after the grid
            // invokes HandleOpenDetail.
            builder.AddComponentParameter(4, "OpenWindow", EventCallback.Factory.Create<AcquistiPerditeCittadinanzeRowDTO>(this, new Action<AcquistiPerditeCittadinanzeRowDTO>(HandleOpenDetail)));
            builder.AddComponentParameter(5, "DataSource", AcquistiPerditeCittadinanza);
            builder.AddComponentParameter(6, "HasDelete", false);
            builder.AddComponentParameter(7, "HasNew", false);
            builder.AddComponentParameter(8, "HasOpen", true);
            builder.AddComponentParameter(9, "ShowHeader", false);
            builder.CloseComponent();
            builder.CloseElement();
        }
    }
}
