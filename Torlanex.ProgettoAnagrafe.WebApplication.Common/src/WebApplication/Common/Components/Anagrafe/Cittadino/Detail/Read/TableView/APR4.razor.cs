/*
 * Shows a citizen's APR4 rows, loaded once by CodiceCittadino at initialisation, in a grid whose
 * only enabled action is open. Opening a row checks whether it is linked to a practice and, when
 * it is not or the practice cannot be read, shows a message in an info popup. The popup state is
 * kept in IsPopUpVisible and PopUpMessage, which BuildRenderTree reads, and the popup's Confirm
 * callback hides it again.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView
{
    /// <summary>
    /// Pagina APR4 presente in dettaglio
    /// </summary>
    public class APR4 : ComponentBase
    {
        #region Injection

        [Inject]
        public RestAPI Apis { get; set; }

        #endregion

        #region Variables        
        [Parameter]
        public int CodiceCittadino { get; set; }

        protected List<CittadinoAPR4RowDTO> Apr4List { get; set; } = new List<CittadinoAPR4RowDTO>();

        /// <summary>
        /// Set by HandleOpen and cleared by the popup's Confirm callback; while it is false, the
        /// InfoPopUp is not added to the render tree at all.
        /// </summary>
        protected bool IsPopUpVisible { get; set; }
        protected string PopUpMessage { get; set; }

        #endregion

        #region Events

        /// <summary>
        /// Called by the grid through the OpenWindow callback with the clicked row. When the
        /// practice is found, meaning the returned ID is not 0, it ends without showing anything.
        /// </summary>
        private async void HandleOpen(CittadinoAPR4RowDTO row)
        {
            //Se l'id pratica è 0 significa che non ha una pratica associata
            if (row.IDPratica == 0)
            {
                PopUpMessage = "Il movimento migratorio non ha una pratica Caricata in Archivio";
                IsPopUpVisible = true;
                return;
            }
            //Se non ha trovato la pratica associata mostra il message
            var model = await Apis.Get<PraticaDTO>($"/api/Pratiche/{row.IDPratica}");
            // A fetched practice whose ID is 0 is treated as not found.
            if (model.ID == 0)
            {
                PopUpMessage = "Impossibile leggere la pratica";
                IsPopUpVisible = true;
                // Needed because this branch resumes after an await, after the event callback's
                // own re-render has already happened. The earlier branch returns before any await,
                // so that automatic render already shows its popup.
                StateHasChanged();
                return;
            }
        }
        #endregion

        #region loads

        protected override async Task OnInitializedAsync()
        {
            var model = await Apis.Get<List<CittadinoAPR4RowDTO>>($"/api/CittadiniAnagrafe/APR4/{CodiceCittadino}");
            Apr4List = model;
        }

        #endregion

        #region Render

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.OpenComponent<GenericGrid<CittadinoAPR4RowDTO>>(1);
            builder.AddComponentParameter(2, "Class", "mb-2");
            builder.AddComponentParameter(3, "RowsMinMax", false);
            builder.AddComponentParameter(4, "OpenWindow", EventCallback.Factory.Create<CittadinoAPR4RowDTO>(this, HandleOpen));
            builder.AddComponentParameter(5, "DataSource", Apr4List);
            builder.AddComponentParameter(6, "HasDelete", false);
            builder.AddComponentParameter(7, "HasNew", false);
            builder.AddComponentParameter(8, "HasOpen", true);
            builder.AddComponentParameter(9, "ShowHeader", false);
            builder.CloseComponent();
            // The popup exists only while it is visible; Confirm sets IsPopUpVisible to false, and
            // the callback's re-render removes the popup.
            if (IsPopUpVisible)
            {
                builder.OpenComponent<InfoPopUp>(10);
                builder.AddComponentParameter(11, "PopupVisible", IsPopUpVisible);
                builder.AddComponentParameter(12, "Text", PopUpMessage);
                builder.AddComponentParameter(13, "Confirm", EventCallback.Factory.Create(this, () => IsPopUpVisible = false));
                builder.CloseComponent();
            }
            builder.CloseElement();
        }

        #endregion
    }
}
