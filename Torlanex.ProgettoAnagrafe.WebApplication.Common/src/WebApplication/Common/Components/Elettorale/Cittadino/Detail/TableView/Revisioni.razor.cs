/*
 * Shows one elector's Elettorali rows as a read-only grid, loaded once from
 * api/Elettorali/ByCittadino/{Model.Codice} during initialization. No callbacks are passed to the
 * grid, and nothing in the component reloads the list after that first request.
 */
using BlazorBootstrap;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliCittadinoPenale;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.Detail.TableView
{
    public class Revisioni : ComponentBase
    {
        [Inject] RestAPI Apis { get; set; } = default!;

        [Parameter]
        public ElettoreDTO Model { get; set; } = default!;

        private bool IsLoading { get; set; } = false;
        private bool IsDetailOpen { get; set; }

        private int Codice { get; set; }

        protected List<ElettoraliByCittadinoRowDTO> RevisioniList { get; set; } = new List<ElettoraliByCittadinoRowDTO>();

        protected override async Task OnInitializedAsync()
        {
            // With Model.Codice equal to 0 no request is sent, and RevisioniList stays the empty
            // list created at construction.
            if (Model.Codice != 0)
            {
                IsLoading = true;
                await GetData();
                IsLoading = false;
            }
        }

        private async Task GetData()
        {
            // Replaces the list reference; the grid receives it on the render that follows
            // OnInitializedAsync.
            RevisioniList = await Apis.Get<List<ElettoraliByCittadinoRowDTO>>($"api/Elettorali/ByCittadino/{Model.Codice}");
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");

            builder.OpenComponent<GenericGrid<ElettoraliByCittadinoRowDTO>>(1);
            builder.AddComponentParameter(2, "Class", "mb-2 h-auto");
            builder.AddComponentParameter(3, "DataSource", RevisioniList);
            builder.AddComponentParameter(4, "RowsMinMax", false);
            // New, open and delete are all turned off, and the grid receives no OpenWindow or
            // Delete callbacks.
            builder.AddComponentParameter(5, "HasDelete", false);
            builder.AddComponentParameter(6, "HasNew", false);
            builder.AddComponentParameter(7, "HasOpen", false);
            builder.AddComponentParameter(8, "ShowHeader", false);
            builder.CloseComponent();

            builder.CloseElement();
        }
    }
}
