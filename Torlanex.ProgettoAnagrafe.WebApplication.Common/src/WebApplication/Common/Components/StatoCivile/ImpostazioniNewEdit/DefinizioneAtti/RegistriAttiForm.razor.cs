/*
 * Blazor form that views and edits one civil-status register and the numerators attached to it,
 * loading and saving both through the injected REST API. Element keeps the register as last loaded
 * and Model is a separate copy that the form edits, rebuilt from Element on every load and on
 * cancel. On start, a Selected with a code triggers GetData; without one the form opens empty in
 * editing mode. Adding, updating or deleting a numerator calls the API and then GetData again, so
 * the list is refreshed from the server. Navigate moves Selected through OrderedData and reloads
 * for the new code.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using StatoCivileRegistri = Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileRegistri;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.DefinizioneAtti
{
    public partial class RegistriAttiForm : ComponentBase
    {
        [Inject]
        private Services.RestAPI Apis { get; set; }
        [Parameter]
        public StatoCivileRegistroRowDTO Selected { get; set; }
        [Parameter]
        public bool IsVisible { get; set; }
        [Parameter]
        public EventCallback SaveData { get; set; }
        [Parameter]
        public EventCallback Close { get; set; }
        [Parameter]
        public List<StatoCivileRegistroRowDTO> OrderedData { get; set; } = [];
        public string CodiceRegistro { get; set; } = string.Empty;
        public bool IsWindowVisible { get; set; } = false;
        /// <summary>
        /// Kept apart from Model so that edits in the form do not change it and HandleEdit can
        /// restore Model from it.
        /// </summary>
        private StatoCivileRegistroDTO Element = new();
        protected StatoCivileRegistroDTO Model = new();
        protected NumeratoreRowDTO NumeratoreModel = new();
        protected string Title = "Registro degli Atti";
        public bool IsNew { get; set; }
        public StatoCivileRegistri.DatiRegistroPerNumeratoriFiltroDTO DatiRegistroPerNumeratoriFiltro { get; set; }
        public bool IsEditing { get; set; } = false;
        public bool IsNewRecord { get; set; } = false;
        public bool IsLoading { get; set; } = false;
        public List<NumeratoreRowDTO> NumeratoriList { get; set; } = new();
        public bool IsNewNumeratore { get; set; } = false;
        protected List<NumeratoreRowDTO> OrderedNumeratoriData { get; set; } = new();

        protected override async Task OnInitializedAsync()
        {
            if (Selected is not null && !string.IsNullOrEmpty(Selected.Codice))
            {
                // GetData builds its URLs from Selected.Codice, so loading only happens on this
                // branch; otherwise the form starts in editing mode with an empty Model.
                await GetData();
                IsNew = true;
            }
            else
            {
                IsNewRecord = true;
                IsEditing = true;
                IsNew = false;
            }


            await base.OnInitializedAsync();
        }

        /// <summary>
        /// IsNewNumeratore picks POST to add or PUT to update; the finally block reloads register
        /// and numerators whether or not the call threw, then clears IsLoading.
        /// </summary>
        private async Task SaveRegistri(NumeratoreDTO model)
        {
            IsLoading = true;
            try
            {
                if (IsNewNumeratore)
                {
                    await Apis.Post<NumeratoreDTO, NumeratoreDTO>("api/StatoCivileRegistri/AggiungiNumeratore", model);
                }
                else
                {
                    await Apis.Put<NumeratoreDTO, NumeratoreDTO>("api/StatoCivileRegistri/AggiornaNumeratore", model);
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                await GetData();
                IsLoading = false;
            }
        }

        public void CloseWindow()
        {
            IsWindowVisible = false;
        }
        private async Task DeleteNumeratore(NumeratoreRowDTO model)
        {
            IsLoading = true;
            // The numerator is identified by the loaded register's code from Element plus the
            // row's year and office id, each passed as a string; the list is reloaded afterwards.
            await Apis.Delete("api/StatoCivileRegistri/EliminaNumeratore", Element.Codice, model.Anno.ToString(), model.IDUfficio.ToString());
            IsLoading = false;
            await GetData();
        }

        public void OpenWindow(NumeratoreRowDTO item)
        {
            // A null row or a year of 0 is handled as a new numerator: the filter gets office 0
            // and no year, while both branches take the register code from Model.
            if (item is not null && item.Anno != 0)
            {
                DatiRegistroPerNumeratoriFiltro = new StatoCivileRegistri.DatiRegistroPerNumeratoriFiltroDTO
                {
                    IDUfficio = item.IDUfficio,
                    Anno = item.Anno,
                    Registro = Model.Codice
                };
            }
            else
            {
                DatiRegistroPerNumeratoriFiltro = new StatoCivileRegistri.DatiRegistroPerNumeratoriFiltroDTO
                {
                    IDUfficio = 0,
                    Registro = Model.Codice
                };
            }
            // Both branches set IsNewRecord and open the window, whichever kind of row was passed.
            IsNewRecord = true;
            IsWindowVisible = true;
        }

        protected void HandleEditing(bool isVisible)
        {
            IsEditing = isVisible;
        }

        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            // Model is replaced by what CustomUtils.OnItemUpdating returns for the changed key and
            // value, then the component re-renders.
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        public void CloseModal()
        {
            Close.InvokeAsync();
        }

        /// <summary>
        /// Acts as an edit/cancel toggle: when not editing it enters edit mode; when editing an
        /// existing register it discards changes by rebuilding Model from Element and leaves edit
        /// mode; when editing a register with no code it closes the form.
        /// </summary>
        public void HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else if (Selected is not null && !string.IsNullOrEmpty(Selected.Codice))
            {
                Model = new StatoCivileRegistroDTO
                {
                    Descrizione = Element.Descrizione,
                    ProduzioneDocumenti = Element.ProduzioneDocumenti,
                    Codice = Element.Codice,
                    Tipo = Element.Tipo,
                    Parte = Element.Parte,
                    Serie = Element.Serie,
                    Disattivo = Element.Disattivo,
                    Foglio = Element.Foglio
                };

                IsEditing = false;
            }
            else
            {
                Close.InvokeAsync();
            }
            StateHasChanged();
        }

        public async Task Save(EditContext context)
        {
            IsLoading = true;
            // An Element without a code means nothing was loaded, so Model is created with POST;
            // otherwise it is updated with PUT. SaveData is awaited before Close so the parent can
            // refresh before the form goes away.
            if (Element is null || string.IsNullOrWhiteSpace(Element.Codice))
            {
                await Apis.Post<StatoCivileRegistroDTO, StatoCivileRegistroDTO>($"api/StatoCivileRegistri/StatoCivileRegistro", Model);
            }
            else
            {
                await Apis.Put<StatoCivileRegistroDTO, StatoCivileRegistroDTO>($"api/StatoCivileRegistri/AggiornaStatoCivileRegistro", Model);
            }
            IsLoading = false;
            await SaveData.InvokeAsync();
            await Close.InvokeAsync();
        }
        private async Task GetData()
        {
            IsLoading = true;
            // Both requests use Selected.Codice; a null reply becomes an empty register or an
            // empty list, so Element, Model and NumeratoriList are never left null.
            var data = await Apis.Get<StatoCivileRegistroDTO>($"api/StatoCivileRegistri/StatoCivileRegistro/{Selected.Codice}");
            var listData = await Apis.Get<List<NumeratoreRowDTO>>($"api/StatoCivileRegistri/NumeratoriByCodiceRegistro/{Selected.Codice}");
            var registro = data ?? new StatoCivileRegistroDTO();
            NumeratoriList = listData ?? new();
            Element = registro;
            Model = new StatoCivileRegistroDTO
            {
                Descrizione = Element.Descrizione,
                ProduzioneDocumenti = Element.ProduzioneDocumenti,
                Codice = Element.Codice,
                Tipo = Element.Tipo,
                Parte = Element.Parte,
                Serie = Element.Serie,
                Disattivo = Element.Disattivo,
                Foglio = Element.Foglio
            };
            IsLoading = false;
            StateHasChanged();
        }
        /// <summary>
        /// First and Last throw on an empty sequence, so OrderedData must hold at least one row
        /// when IsFirst or IsLast is called.
        /// </summary>
        protected bool IsLast()
        {
            var item = OrderedData
                .Last();

            return item?.Codice == Selected.Codice;
        }
        protected bool IsFirst()
        {
            var item = OrderedData
                .First();

            return item?.Codice == Selected.Codice;
        }

        /// <summary>
        /// Stores the caller's list reference as it is, without copying it.
        /// </summary>
        public void UpdateOrderedData(List<NumeratoreRowDTO> orderedList)
        {
            OrderedNumeratoriData = orderedList;
        }

        protected async Task Navigate(NavigationEnum nav)
        {
            // Example: codes A, B, C with B selected give index 1; NEXT gives 2 (C) and any other
            // value gives 0 (A). The new index is not range-checked, so Selected must not already
            // be at that end; IsFirst and IsLast report the ends.
            var index = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
            var newIndex = nav == NavigationEnum.NEXT
                ? index + 1
                : index - 1;

            // Writes the new code into the Selected parameter object itself, which GetData then
            // reads to load that register.
            Selected.Codice = OrderedData[newIndex].Codice;
            await GetData();
            StateHasChanged();
        }
    }
}
