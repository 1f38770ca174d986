/*
 * Shows one elector's Penale rows in a grid and opens a PenaleForm for a row the user picks. The
 * rows come from api/ElettoraliCittadinoPenale/ByCittadino/{Model.Codice}. They are loaded at
 * initialization, again after a row is deleted, and again when the form reports a save. OpenPenale
 * keeps the row ID in Codice and sets IsDetailOpen, which makes BuildRenderTree add the form.
 * Close clears both, which removes the form from the tree.
 */
using BlazorBootstrap;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliCittadinoPenale;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Penale;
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
    public class Penale : ComponentBase
    {
        [Inject] RestAPI Apis { get; set; } = default!;

        [Parameter]
        public ElettoreDTO Model { get; set; } = default!;

        private bool IsLoading { get; set; } = false;
        private bool IsDetailOpen { get; set; }

        protected List<CittadinoPenaleByCittadinoRowDTO> Penali { get; set; } = new List<CittadinoPenaleByCittadinoRowDTO>();

        private int Codice { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // When Model.Codice is 0 no request is made, so Penali stays the empty list and the
            // grid renders with no rows.
            if (Model.Codice != 0)
            {
                IsLoading = true;
                await GetData();
                IsLoading = false;
            }
        }

        private async Task GetData()
        {
            // The whole list is replaced by the server response, and the grid gets the new
            // reference on the next render.
            Penali = await Apis.Get<List<CittadinoPenaleByCittadinoRowDTO>>($"api/ElettoraliCittadinoPenale/ByCittadino/{Model.Codice}");
        }

        private void OpenPenale(CittadinoPenaleByCittadinoRowDTO penale)
        {
            // Only the row ID is kept; BuildRenderTree wraps it in a new row object for the form's
            // Selected parameter.
            Codice = penale.ID;
            IsDetailOpen = true;
        }

        private async Task Delete(CittadinoPenaleByCittadinoRowDTO penale)
        {
            IsLoading = true;
            // The list is reloaded only after the delete call completes, so the grid drops the
            // removed row.
            await Apis.Delete("api/ElettoraliCittadinoPenale", penale.ID.ToString(), "", "");
            IsLoading = false;
            await GetData();
        }

        /// <summary>
        /// Runs through the form's SaveData callback. It only reloads the list and leaves
        /// IsDetailOpen as it is, so the form stays rendered until Close runs.
        /// </summary>
        private async Task Save()
        {
            IsLoading = true;
            await GetData();
            IsLoading = false;
        }

        private void Close()
        {
            IsDetailOpen = false;
            Codice = 0;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");

            builder.OpenComponent<GenericGrid<CittadinoPenaleByCittadinoRowDTO>>(1);
            builder.AddComponentParameter(2, "Class", "mb-2 h-auto");
            builder.AddComponentParameter(3, "DataSource", Penali);
            builder.AddComponentParameter(4, "RowsMinMax", false);
            builder.AddComponentParameter(5, "HasDelete", true);
            builder.AddComponentParameter(6, "HasNew", true);
            builder.AddComponentParameter(7, "HasOpen", true);
            // Callbacks bound with this as receiver make this component re-render after OpenPenale
            // or Delete finish, which picks up the new IsDetailOpen or Penali.
            builder.AddComponentParameter(8, "OpenWindow", EventCallback.Factory.Create<CittadinoPenaleByCittadinoRowDTO>(this, OpenPenale));
            builder.AddComponentParameter(9, "Delete", EventCallback.Factory.Create<CittadinoPenaleByCittadinoRowDTO>(this, Delete));
            builder.AddComponentParameter(10, "ShowHeader", false);
            builder.CloseComponent();

            // The form is in the tree only while IsDetailOpen is true, so each open after a Close
            // creates it again with the current Codice.
            if (IsDetailOpen)
            {
                builder.OpenComponent<PenaleForm>(11);
                builder.AddComponentParameter(12, "CittadinoCodice", Model.Codice);
                // A new object is built on every render. For example, clicking the row with ID 7
                // passes a row with ID = 7 and no other data copied from the grid row.
                builder.AddComponentParameter(13, "Selected", new CittadinoPenaleByCittadinoRowDTO() { ID = Codice });
                builder.AddComponentParameter(14, "IsVisible", IsDetailOpen);
                builder.AddComponentParameter(15, "Close", EventCallback.Factory.Create(this, Close));
                builder.AddComponentParameter(16, "SaveData", EventCallback.Factory.Create(this, Save));
                builder.CloseComponent();
            }

            builder.CloseElement();
        }
    }
}
