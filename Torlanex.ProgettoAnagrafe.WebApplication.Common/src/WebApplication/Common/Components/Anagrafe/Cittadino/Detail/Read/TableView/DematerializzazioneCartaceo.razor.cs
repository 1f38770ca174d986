/*
 * Loads a citizen's cartellini rows from the REST API when the component initializes and shows
 * them in a read-only generic grid, with new, delete and header switched off. The grid's row
 * callback goes to OpenWindow. An info popup is rendered after the grid only while IsPopUpVisible
 * is true, and its Confirm callback clears that flag so the next render leaves it out.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

using global::Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CommonTableView.DocumentiAllegati;
using global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView
{
    public class DematerializzazioneCartaceo : ComponentBase
    {
        [Parameter]
        public int IdCittadino { get; set; }

        [Inject]
        public RestAPI Apis { get; set; }


        protected override async Task OnInitializedAsync()
        {
            // IdCittadino goes into the path and both include flags are sent as fixed query
            // values; the result replaces the whole list rather than adding to it.
            var cartellini = await Apis.Get<List<CartelliniByIdCittadinoRowDTO>>($"/api/CittadiniAnagrafe/CartelliniByIdCittadino/{IdCittadino}" + "?IncludiCartellino=true&IncludiFoglioFamiglia=true");
            Cartellini = cartellini;
        }

        /// <summary>
        /// Starts as an empty list so the grid gets a non-null source on the first render, which
        /// Blazor runs before the awaited request finishes.
        /// </summary>
        protected List<CartelliniByIdCittadinoRowDTO> Cartellini { get; set; } = new List<CartelliniByIdCittadinoRowDTO>();

        public async Task OpenWindow(CartelliniByIdCittadinoRowDTO item)
        {
        }

        protected bool IsPopUpVisible { get; set; }
        protected string PopUpMessage { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals so Blazor's diff can match frames across
            // renders; the popup keeps 8 to 11 whether or not it is emitted.
            builder.OpenElement(0, "div");
            builder.OpenComponent<GenericGrid<CartelliniByIdCittadinoRowDTO>>(1);
            builder.AddComponentParameter(2, "OpenWindow", EventCallback.Factory.Create<CartelliniByIdCittadinoRowDTO>(this, new Func<CartelliniByIdCittadinoRowDTO, Task>(OpenWindow)));
            builder.AddComponentParameter(3, "RowsMinMax", false);
            builder.AddComponentParameter(4, "DataSource", Cartellini);
            builder.AddComponentParameter(5, "HasDelete", false);
            builder.AddComponentParameter(6, "HasNew", false);
            builder.AddComponentParameter(7, "ShowHeader", false);
            builder.CloseComponent();
            if (IsPopUpVisible)
            {
                builder.OpenComponent<InfoPopUp>(8);
                builder.AddComponentParameter(9, "PopupVisible", IsPopUpVisible);
                builder.AddComponentParameter(10, "Text", PopUpMessage);
                // Because the callback targets this component, Blazor re-renders it after the flag
                // is cleared, which removes the popup.
                builder.AddComponentParameter(11, "Confirm", EventCallback.Factory.Create(this, new Action(() => IsPopUpVisible = false)));
                builder.CloseComponent();
            }
            builder.CloseElement();
        }
    }
}
