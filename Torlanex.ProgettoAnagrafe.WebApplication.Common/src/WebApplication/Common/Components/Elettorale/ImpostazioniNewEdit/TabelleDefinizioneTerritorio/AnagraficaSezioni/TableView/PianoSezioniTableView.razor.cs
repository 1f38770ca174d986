/*
 * Blazor component that fetches the piano sezioni rows for one section from the REST API and shows
 * them in a grid with no new or delete actions, opening an edit form for a clicked row. Data is
 * loaded once on initialization and again each time the form raises its save callback. The grid is
 * not drawn until a fetch has assigned DataSource, while IsLoading drives the loader shown above
 * it.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AnagraficaSezioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.PianoSezioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.ImpostazioniNewEdit.TabelleDefinizioneTerritorio.AnagraficaSezioni.TableView
{
    public class PianoSezioniTableView : ComponentBase
    {
        [Inject]
        RestAPI Apis { get; set; }

        [Inject]
        IStateHandler<string> PageState { get; set; }

        [Parameter]
        public AnagraficaSezioneDTO Model { get; set; }

        [Parameter]
        public bool IsEditing { get; set; }

        [Parameter]
        public bool UpdateSezioni { get; set; }

        [Parameter]
        public bool IsNew { get; set; }

        public List<PianoSezioneBySezioneRowDTO> DataSource { get; set; }
        public List<PianoSezioneBySezioneRowDTO> OrderedData { get; set; }
        public PianoSezioneRowDTO Element { get; set; }
        public bool IsWindowVisible { get; set; } = false;
        public bool IsLoading { get; set; } = false;
        [Parameter]
        public bool IsEditable { get; set; } = true;

        protected override async Task OnInitializedAsync()
        {
             await GetData();
        }

        public void CloseWindow()
        {
            IsWindowVisible = false;
        }
        /// <summary>
        /// Only Codice is copied from the clicked grid row into a new PianoSezioneRowDTO, so the
        /// form gets no other field of that row.
        /// </summary>
        public void OpenWindow(PianoSezioneBySezioneRowDTO item)
        {
            Element = new PianoSezioneRowDTO
            {
                Codice = item.Codice,
            };
            IsWindowVisible = true;
        }
        /// <summary>
        /// Wired to the form's SaveData callback: it raises IsLoading before awaiting the reload so
        /// the loader can show during the fetch, then clears it.
        /// </summary>
        private async Task SavePianoSezione()
        {
            IsLoading = true;
            await GetData();

            IsLoading = false;
        }

        private async Task GetData()
        {
            // A Codice of 0 skips the fetch, so on a fresh component DataSource stays null and
            // only the loader is rendered.
            if (Model.Codice != 0)
            {
                try
                {
                    // A null response becomes an empty list, so the grid still renders with no
                    // rows. Any exception is swallowed and leaves the previous DataSource
                    // unchanged.
                    List<PianoSezioneBySezioneRowDTO> data = await Apis.Get<List<PianoSezioneBySezioneRowDTO>>($"api/PianoSezioni/BySezione/{Model.Codice}") ?? new List<PianoSezioneBySezioneRowDTO>();
                    DataSource = data;
                    // DataSource and OrderedData end up referencing the same list instance.
                    OrderedData = data;
                    IsLoading = false;
                }
                catch(Exception)
                {

                }
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader.Loader>(0);
            builder.AddAttribute(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            // Before the first successful fetch, nothing but the loader is rendered.
            if (DataSource == null)
            {
                return;
            }

            // The sequence numbers are fixed literals so the renderer can match frames between
            // renders when the grid or form appears or disappears.
            builder.OpenComponent<GenericGrid<PianoSezioneBySezioneRowDTO>>(2);
            builder.AddAttribute(3, "OpenWindow", EventCallback.Factory.Create<PianoSezioneBySezioneRowDTO>(this, OpenWindow));
            builder.AddAttribute(4, "DataSource", DataSource);
            builder.AddAttribute(5, "HasDelete", false);
            builder.AddAttribute(6, "HasNew", false);
            builder.CloseComponent();

            // The form is only rendered once OpenWindow has set both the flag and Element, and
            // CloseWindow removes it again.
            if (IsWindowVisible && Element != null)
            {
                builder.OpenComponent<PianoSezioniForm>(7);
                builder.AddAttribute(8, "Selected", Element);
                builder.AddAttribute(9, "IsVisible", IsWindowVisible);
                builder.AddAttribute(10, "SaveData", EventCallback.Factory.Create(this, SavePianoSezione));
                builder.AddAttribute(11, "Close", EventCallback.Factory.Create(this, CloseWindow));
                builder.AddAttribute(12, "IsEditable", IsEditable);
                builder.CloseComponent();
            }
        }
    }
}
