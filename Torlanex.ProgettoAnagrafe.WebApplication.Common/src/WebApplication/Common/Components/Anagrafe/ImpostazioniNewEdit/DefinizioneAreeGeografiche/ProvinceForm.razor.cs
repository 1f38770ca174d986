/*
 * Shows one province record in a form that loads it, edits it and saves it through a REST client,
 * and can step through a list of rows supplied by the parent. When a row with a nonblank Sigla is
 * given, GetData fetches the record into two objects: Model, which the form edits, and Element, a
 * field-by-field snapshot used to undo edits and to choose between POST and PUT. A missing row, or
 * one with a blank Sigla, opens the form in edit mode as a new record. After a save, the parent's
 * SaveData callback runs and then its Close callback. Navigate changes the selected Sigla and
 * reloads the record.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Province;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Regioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.DefinizioneAreeGeografiche
{
    public partial class ProvinceForm : ComponentBase
    {
        [Inject]
        private RestAPI Apis { get; set; } = null!;

        [Parameter]
        public ProvinciaRowDTO Selected { get; set; } = null!;

        [Parameter]
        public bool IsVisible { get; set; } = false;

        [Parameter]
        public EventCallback SaveData { get; set; }

        [Parameter]
        public EventCallback Close { get; set; }

        [Parameter]
        public List<ProvinciaRowDTO> OrderedData { get; set; } = [];

        /// <summary>
        /// Snapshot of the last loaded record. Its Sigla stays blank until GetData runs, which is
        /// how Save recognises a new province.
        /// </summary>
        private ProvinceDTO Element { get; set; } = new ProvinceDTO()
        {
            ElettoraleListaAggiuntaUsa = TipoLista.ListaNormale
        };

        protected ProvinceDTO Model = new() { ElettoraleListaAggiuntaUsa = TipoLista.ListaNormale };

        protected string Title { get; set; } = "Province";

        public bool IsEditing { get; set; } = false;

        public bool IsLoading { get; set; } = false;

        public RegioneRowDTO SelectedRegione { get; set; } = new();

        public bool IsNew { get; set; } = false;

        /// <summary>
        /// Display text for each TipoLista value the form offers.
        /// </summary>
        private Dictionary<TipoLista, string> EnumSoloElettorale = new Dictionary<TipoLista, string>()
        {
            { TipoLista.ListaNormale, "No" },
            { TipoLista.ListaElettoraleAggiunteTrento, "Trento" },
            { TipoLista.ListaElettoraleAggiunteBolzano, "Bolzano" },
            { TipoLista.ListaElettoraleAggiunteValleAosta, "Valle d'Aosta" }
        };

        protected override async Task OnInitializedAsync()
        {
            // This is the same test HandleEdit uses for an existing row. GetData puts this Sigla
            // in the request path.
            if (Selected != null && !string.IsNullOrWhiteSpace(Selected.Sigla))
            {
                await GetData();
            }
            else
            {
                IsNew = true;
                IsEditing = true;
            }
        }

        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            // Model is replaced by whatever CustomUtils returns, and a render is requested so the
            // bound fields show the change.
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        public void CloseModal()
        {
            // The returned task is not awaited, so CloseModal returns before the parent's handler
            // finishes.
            Close.InvokeAsync();
        }

        public void HandleEdit()
        {
            // HandleEdit toggles: outside edit mode it enters edit mode, and inside edit mode it
            // acts as cancel.
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else
            {
                if (Selected != null && !string.IsNullOrWhiteSpace(Selected.Sigla))
                {
                    // Edit - recupera vecchi dati
                    Model.Sigla = Element.Sigla;
                    Model.CodiceProvincia = Element.CodiceProvincia;
                    Model.Descrizione = Element.Descrizione;
                    Model.ElettoraleListaAggiuntaUsa = Element.ElettoraleListaAggiuntaUsa;
                    Model.ElettoraleListaAggiuntaDurata = Element.ElettoraleListaAggiuntaDurata;
                    Model.IdANPR = Element.IdANPR;
                    Model.Regione = Element.Regione;

                    // Copying each field back from Element throws away unsaved changes in Model.
                    // Model itself stays the same object.
                    IsEditing = false;
                }
                else
                {
                    // A new record has no snapshot to restore, so cancelling closes the form
                    // instead.
                    Close.InvokeAsync();
                }
            }
            StateHasChanged();
        }

        public async Task Save(EditContext context)
        {
            IsLoading = true;
            // Only GetData sets Element.Sigla. A form opened for a new row therefore posts, and a
            // loaded one puts, even if the user changed Model.Sigla.
            if (string.IsNullOrWhiteSpace(Element.Sigla))
            {
                await Apis.Post<ProvinceDTO, ProvinceDTO>("api/Province", this.Model);
            }
            else
            {
                await Apis.Put<ProvinceDTO, ProvinceDTO>("api/Province", this.Model);
            }
            IsLoading = false;
            // SaveData is awaited before Close, so the parent's save handler completes before its
            // close handler starts.
            await this.SaveData.InvokeAsync();
            await this.Close.InvokeAsync();
        }

        #region Private Methods

        private async Task GetData()
        {
            IsLoading = true;
            ProvinceDTO? provincia = await Apis.Get<ProvinceDTO>($"api/Province/{Selected.Sigla}");
            // Element gets its own copy of each field, so edits to Model, which becomes the
            // fetched object itself, leave the snapshot untouched. Regione is copied by reference,
            // but OnRegioneSelected replaces Model.Regione rather than changing it.
            Element = new ProvinceDTO()
            {
                Sigla = provincia.Sigla,
                CodiceProvincia = provincia.CodiceProvincia,
                Descrizione = provincia.Descrizione,
                ElettoraleListaAggiuntaUsa = provincia.ElettoraleListaAggiuntaUsa,
                ElettoraleListaAggiuntaDurata = provincia.ElettoraleListaAggiuntaDurata,
                IdANPR = provincia.IdANPR,
                Regione = provincia.Regione,
            };
            this.Model = provincia;
            if(Element.Regione is not null)
            {
                // SelectedRegione is replaced only when the record has a region. Otherwise it
                // keeps its previous value, for example from an earlier record reached through
                // Navigate.
                SelectedRegione = new RegioneRowDTO()
                {
                    Codice = Element.Regione.Codice,
                    Descrizione = Element.Regione.Descrizione,
                };
            }          
            this.Title = $"Provincia - {Model.Descrizione}";
            IsLoading = false;
            StateHasChanged();
        }

        public async void OnRegioneSelected(RegioneRowDTO regione)
        {
            // A null choice resets the selection but leaves Model.Regione as it was and requests
            // no render.
            if (regione is not null)
            {
                SelectedRegione = regione;
                Model.Regione = new RegioniDTO()
                {
                    Codice = regione.Codice,
                    Descrizione = regione.Descrizione,
                };
                StateHasChanged();
            }
            else
            {
                SelectedRegione = new RegioneRowDTO();
            }            
        }

        /// <summary>
        /// Both checks compare by Sigla, and Last and First throw when OrderedData is empty.
        /// </summary>
        protected bool IsLast() => OrderedData.Last().Sigla == Selected.Sigla;

        protected bool IsFirst() => OrderedData.First().Sigla == Selected.Sigla;

        protected async Task Navigate(NavigationEnum nav)
        {
            int position = OrderedData.FindIndex(d => d.Sigla == Selected.Sigla);
            if (position < 0)
            {
                return;
            }

            // Every direction other than NEXT steps back. The markup hides the previous button on
            // the first row and the next button on the last row, which keeps newPosition inside
            // OrderedData. A new record, missing from the list, does not move.
            int newPosition = nav == NavigationEnum.NEXT ? position + 1 : position - 1;

            // Setting Sigla on Selected writes into the row object the parent passed in, and
            // GetData then reloads by that Sigla. For example, NEXT from index 3 loads the row at
            // index 4.
            Selected.Sigla = OrderedData[newPosition].Sigla;

            await GetData();
            StateHasChanged();
        }

        #endregion         
    }
}
