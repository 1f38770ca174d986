/*
 * Manages the list of comuni attached to an election model in a DevExpress grid. On start it loads
 * every comune from the API and keeps those whose code appears in Model.Comuni, so stored IDs are
 * shown with their descriptions. Single rows are added or changed through grid editing, using the
 * comune picked in HandleSelectComune. A whole region can be added or removed at once through two
 * popups. After each change Model.Comuni is rebuilt from ComuniDataSource and holds only each
 * Codice as IDComune.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Regioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using System.Collections.Generic;
using System.Net.Http.Json;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.ImpostazioniNewEdit.TabelleCodifiche.TableView
{
    public partial class ComuniRichiedenti : ComponentBase
    {
        [Inject] public RestAPI Apis { get; set; } = default!;

        [Parameter] public ElezioneDTO Model { get; set; } = default!;
        [Parameter] public bool IsEditing { get; set; }
        [Parameter] public bool UpdateSezioni { get; set; }
        [Parameter] public bool IsNew { get; set; }

        public bool IsLoading { get; set; }
        public bool PopUpVisible { get; set; }
        public bool PopUpRemoveVisible { get; set; }

        public IGrid GridComuni { get; set; } = default!;
        public List<ComuniDTO> ComuniDataSource { get; set; } = new List<ComuniDTO>();
        public bool ShowGroupPanel { get; set; }

        /// <summary>
        /// Set by OnRegioneSelected; its Codice picks the region that AggiungiComuni and
        /// RimuoviComuni ask the API for.
        /// </summary>
        public RegioneRowDTO SelectedRegione { get; set; } = new RegioneRowDTO();
        /// <summary>
        /// Holds the comune picked in the editor; CustomizeGridEditModel copies it into a new row
        /// and HandleGridEdit stores it in the list.
        /// </summary>
        public ComuniDTO SelectedComune { get; set; } = new ComuniDTO();

        private async Task New_Click()
        {
            await GridComuni.StartEditNewRowAsync();
        }

        protected override async Task OnInitializedAsync()
        {
            await GetData();
        }

        private async void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            Model = Utils.CustomUtils.OnItemUpdating<ElezioneDTO>(Model, pair);

            StateHasChanged();

            await base.OnInitializedAsync();
        }

        private async Task GetData()
        {
            IsLoading = true;

            // The full list is fetched only to find the descriptions of the IDs already stored on
            // the model.
            var listaComuni = await Apis.Get<List<ComuniRowDTO>>($"/api/Comuni?Tipo={TipoComune.Tutti}");

            // Keeps a fetched comune when its Codice matches any IDComune in Model.Comuni; stored
            // IDs with no match are not shown.
            if (Model.Comuni is not null)
            {
                ComuniDataSource.AddRange(
                    listaComuni.Where(x => Model.Comuni.Any(y => y.IDComune == x.Codice))
                    .Select(x => new ComuniDTO
                    {
                        Codice = x.Codice,
                        Descrizione = x.Descrizione
                    })
                    .ToList()
                );
            }
            else
            {
                // A model with no comuni list opens the component in editing mode.
                IsEditing = true;
            }


            IsLoading = false;
        }

        public async void OnRegioneSelected(RegioneRowDTO regione)
        {
            if (regione is not null)
            {
                SelectedRegione = regione;
                StateHasChanged();
            }
            else
            {
                SelectedRegione = new RegioneRowDTO();
            }
        }
        public async Task AggiungiComuni()
        {
            // Only the region's Codice goes into the route, so with no region selected the request
            // uses the default Codice of a new RegioneRowDTO.
            var listaComuni = await Apis.Get<List<ComuniByRegioneRowDTO>>($"/api/Comuni/ByRegione/{SelectedRegione.Codice}");

            if (listaComuni is not null)
            {
                // Skips codes already in the grid: with rows 1 and 2 and a region returning 2 and
                // 3, only 3 is appended.
                ComuniDataSource.AddRange(
                    listaComuni.Where(x => !ComuniDataSource.Any(y => y.Codice == x.Codice))
                        .Select(x => new ComuniDTO
                        {
                            Codice = x.Codice,
                            Descrizione = x.Descrizione
                        })
                        .ToList()
                    );

                GridComuni.Reload();
            }

            // Runs even when the request returned null, so Model.Comuni always matches the grid
            // list when the popup closes.
            Model.Comuni = ComuniDataSource.Select(x => new ComuneElezioneRowDTO() { IDComune = x.Codice }).ToList();

            PopUpVisible = false;
        }

        public async Task RimuoviComuni()
        {
            var listaComuni = await Apis.Get<List<ComuniByRegioneRowDTO>>($"/api/Comuni/ByRegione/{SelectedRegione.Codice}");

            // Builds a new list without every comune whose Codice belongs to the selected region;
            // comuni from other regions stay.
            ComuniDataSource = ComuniDataSource.Where(x => !listaComuni.Any(y => y.Codice == x.Codice)).ToList();
            Model.Comuni = ComuniDataSource.Select(x => new ComuneElezioneRowDTO() { IDComune = x.Codice }).ToList();

            PopUpRemoveVisible = false;
        }

        private void HandleSelectComune(ComuniDTO selectedComune)
        {
            if (selectedComune is not null)
            {
                // Fields are copied into the existing object instead of replacing it, because
                // CustomizeGridEditModel reads from this instance.
                SelectedComune.Codice = selectedComune.Codice;
                SelectedComune.Descrizione = selectedComune?.Descrizione ?? string.Empty;

                // Model.Comuni is rebuilt from the grid list when the row is saved, not on each
                // selection.
            }
            else
            {
                SelectedComune = new ComuniDTO();
            }

            StateHasChanged();
        }

        private void CustomizeGridEditModel(GridCustomizeEditModelEventArgs args)
        {
            if (args is not null && args.IsNew)
            {
                // Only new rows are prefilled; editing an existing row keeps its own values in the
                // edit model.
                var editModel = args.EditModel as ComuniDTO;
                if (editModel != null)
                {
                    editModel.Codice = SelectedComune.Codice;
                    editModel.Descrizione = SelectedComune.Descrizione;
                }
            }
        }


        private void HandleGridEdit(GridEditModelSavingEventArgs args)
        {
            if (args is not null && args.IsNew && args.EditModel is ComuniDTO)
            {
                // The selected instance itself is stored, which is why SelectedComune is replaced
                // with a new object at the end.
                ComuniDataSource.Add(SelectedComune);
            }
            else
            {
                var editModelItem = args?.DataItem;
                if (editModelItem is not null)
                {
                    var data = editModelItem as ComuniDTO;
                    if (data is not null)
                    {
                        var index = ComuniDataSource.FindIndex(x => x.Codice == data.Codice);
                        // An existing row is replaced only when a comune was picked: editing row 5
                        // with comune 8 selected puts 8 at row 5's index, while a Codice of 0
                        // leaves the row as it was.
                        if (index != -1 && this.SelectedComune.Codice != 0)
                        {
                            ComuniDataSource[index] = this.SelectedComune;
                        }
                    }
                }
            }

            Model.Comuni = ComuniDataSource.Select(x => new ComuneElezioneRowDTO() { IDComune = x.Codice }).ToList();

            // Clears the selection so later picks don't change the object just stored in the list.
            SelectedComune = new ComuniDTO();
        }
        private void HandleGridDelete(GridDataItemDeletingEventArgs args)
        {
            var editModelItem = args.DataItem;
            if (editModelItem is not null)
            {
                var data = editModelItem as ComuniDTO;
                if (data is not null)
                {
                    // Only the first row with that Codice is removed.
                    var index = ComuniDataSource.FindIndex(x => x.Codice == data.Codice);
                    if (index != -1)
                    {
                        ComuniDataSource.RemoveAt(index);
                        Model.Comuni = ComuniDataSource.Select(x => new ComuneElezioneRowDTO() { IDComune = x.Codice }).ToList();
                    }
                }
            }

        }

        protected async Task OpenPopUp()
        {
            PopUpVisible = true;
        }

        protected async Task OpenRemovePopUp()
        {
            PopUpRemoveVisible = true;
        }

        public async Task HandleRemoveCancel()
        {
            PopUpRemoveVisible = false;
        }

        public async Task HandleCancel()
        {
            PopUpVisible = false;
        }
    }
}
