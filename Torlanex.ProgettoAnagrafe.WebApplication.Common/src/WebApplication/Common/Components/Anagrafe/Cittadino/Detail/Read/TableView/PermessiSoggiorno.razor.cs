/*
 * Fetches the residence permits of the citizen given by IdCittadino once at initialization and
 * lists them in a GenericGrid with no header, no new or delete buttons and an open button per row.
 * Opening a row stores that permit's own ID in DetailToOpen and sets IsDetailVisible.
 * HandleCloseDetail clears both, so zero with a hidden detail is the resting state.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.CittadiniPermessiSoggiorno;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView
{
    public class PermessiSoggiorno : ComponentBase
    {        
        [Inject]
        public RestAPI Apis { get; set; }


        [Parameter]
        public int IdCittadino { get; set; }


        /// <summary>
        /// The empty initial list lets the grid render before the request completes.
        /// </summary>
        protected List<PermessiSoggiornoByCittadinoRowDTO> PermessiSoggiornoList { get; set; } = [];
        

        private bool IsDetailVisible { get; set; } = false;


        private int DetailToOpen { get; set; } = 0;


        protected override async Task OnInitializedAsync()
        {            
            // The citizen id is placed directly in the route. Because only OnInitializedAsync
            // loads data, a new IdCittadino passed to the same instance keeps showing the old
            // permits.
            PermessiSoggiornoList = await Apis.Get<List<PermessiSoggiornoByCittadinoRowDTO>>($"/api/CittadiniPermessiSoggiorno/{IdCittadino}");
        }


        private void HandleOpenDetail(PermessiSoggiornoByCittadinoRowDTO permesso)
        {            
            // Uses the permit row's ID, not the citizen id, as the detail key.
            DetailToOpen = permesso.ID;
            IsDetailVisible = true;
        }


        private void HandleCloseDetail()
        {
            IsDetailVisible = false;
            DetailToOpen = 0;
        }


        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Fixed sequence numbers from 0 to 9 let the render tree diff line up the grid and its
            // parameters across renders.
            builder.OpenElement(0, "div");
            builder.OpenComponent<GenericGrid<PermessiSoggiornoByCittadinoRowDTO>>(1);
            builder.AddComponentParameter(2, "Class", "mb-2");
            builder.AddComponentParameter(3, "RowsMinMax", false);
            // The EventCallback targets this component, so after HandleOpenDetail changes state
            // this component renders again.
            builder.AddComponentParameter(4, "OpenWindow", EventCallback.Factory.Create<PermessiSoggiornoByCittadinoRowDTO>(this, new Action<PermessiSoggiornoByCittadinoRowDTO>(HandleOpenDetail)));
            builder.AddComponentParameter(5, "DataSource", PermessiSoggiornoList);
            builder.AddComponentParameter(6, "HasDelete", false);
            builder.AddComponentParameter(7, "HasNew", false);
            builder.AddComponentParameter(8, "HasOpen", true);
            builder.AddComponentParameter(9, "ShowHeader", false);
            builder.CloseComponent();
            builder.CloseElement();
        }
    }
}
