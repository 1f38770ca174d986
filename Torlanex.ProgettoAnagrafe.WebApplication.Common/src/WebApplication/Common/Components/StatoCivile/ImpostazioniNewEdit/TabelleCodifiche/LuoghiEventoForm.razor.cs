/*
 * Backs a Blazor modal form that views, edits and creates one event-place record through the
 * /api/LuoghiEvento REST endpoint. When Selected has a non-zero ID, initialization fetches it with
 * GetLuogo into two separate copies. Element keeps the loaded values, and Model is the copy the
 * form edits, so cancelling can rebuild Model from Element. A missing or zero-ID Selected starts
 * the form in new-and-editing mode instead. Save picks POST or PUT from Model.ID and then notifies
 * the parent through SaveData and Close, while Navigate moves Selected along OrderedData and
 * reloads.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.TabelleCodifiche
{
    public partial class LuoghiEventoForm
    {
        /// <summary>
        /// Base route: GetLuogo appends "/{ID}", while Post and Put send to it unchanged.
        /// </summary>
        private const string endpoint = "/api/LuoghiEvento";

        [Inject] private RestAPI Apis { get; set; }
        [Parameter]
        public List<LuoghiEventoRowDTO> OrderedData { get; set; } = new();

        [Parameter] public LuoghiEventoRowDTO Selected { get; set; }
        /// <summary>
        /// Snapshot of the last loaded record, never edited by the form; HandleEdit copies it back
        /// into Model when editing is cancelled.
        /// </summary>
        LuoghiEventoDTO Element { get; set; } = new();

        /// <summary>
        /// Comune starts non-null so HandleSelectedComune can write Comune.Descrizione on a new
        /// record without a null check.
        /// </summary>
        protected LuoghiEventoDTO Model = new() { Comune = new() };

        [Parameter] public bool IsVisible { get; set; }
        [Parameter] public EventCallback SaveData { get; set; }
        [Parameter] public EventCallback Close { get; set; }
        protected string Title { get; set; } = "Luoghi Evento";

        public bool IsEditing { get; set; }
        public bool IsLoading { get; set; }
        public bool IsNew { get; set; }

        /// <summary>
        /// String view of Model.ID: the getter yields null when Model is null, and the setter uses
        /// int.Parse, so non-numeric text throws FormatException.
        /// </summary>
        private string idString
        {
            get
            {
                return Model?.ID.ToString();
            }
            set
            {
                if (Model != null)
                {
                    Model.ID = int.Parse(value);
                }
            }
        }

        /// <summary>
        /// A null Selected or one with ID 0 counts as a new record, so no GET is made and the form
        /// opens already editable.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (Selected != null && Selected.ID != 0)
            {
                await GetLuogo();
            }
            else
            {
                IsNew = true; IsEditing = true;
            }
        }

        /// <summary>
        /// Input changes arrive as name/value pairs; the object returned by
        /// CustomUtils.OnItemUpdating replaces Model before the re-render.
        /// </summary>
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        public void CloseModal()
        {
            Close.InvokeAsync();
        }

        /// <summary>
        /// Acts as a toggle: the first call enters edit mode, and a second call cancels by
        /// rebuilding Model from Element for an existing record, or by closing the modal for a new
        /// one.
        /// </summary>
        public void HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else
            {
                if (Selected != null && Selected.ID != 0)
                {
                    // A fresh ComuniDTO is built so later edits to Model.Comune do not reach
                    // Element.Comune.
                    Model = new LuoghiEventoDTO()
                    {
                        ID = Element.ID,
                        Articolo = Element.Articolo,
                        Descrizione = Element.Descrizione,
                        CAP = Element.CAP,
                        Indirizzo = Element.Indirizzo,
                        IDComune = Element.IDComune,
                        Comune = Element.Comune != null ? new ComuniDTO() { Codice = Element.Comune.Codice, Descrizione = Element.Comune.Descrizione } : new ComuniDTO(),
                        UsaCittadinanza = Element.UsaCittadinanza,
                        UsaNascita = Element.UsaNascita,
                        UsaMatrimonio = Element.UsaMatrimonio,
                        UsaPubblicazioneMatrimonio = Element.UsaPubblicazioneMatrimonio,
                        UsaMorte = Element.UsaMorte,
                        UsaRedazioneAtto = Element.UsaRedazioneAtto
                    };
                    IsEditing = false;
                }
                else { Close.InvokeAsync(); }
            }
            StateHasChanged();
        }

        /// <summary>
        /// ID 0 means the record was never saved, so it is POSTed; any other ID is PUT. The API
        /// responses are not read, and SaveData is awaited before Close so the parent can reload
        /// first.
        /// </summary>
        public async Task Save(EditContext context)
        {
            IsLoading = true;
            if (Model.ID == 0)
            {
                await Apis.Post<LuoghiEventoDTO, LuoghiEventoDTO>($"{endpoint}", Model);
            }
            else
            {
                await Apis.Put<LuoghiEventoDTO, LuoghiEventoDTO>($"{endpoint}", Model);
            }
            IsLoading = false;
            await SaveData.InvokeAsync();
            await Close.InvokeAsync();
        }

        private async Task GetLuogo()
        {
            IsLoading = true;
            // For example, Selected.ID 7 requests "/api/LuoghiEvento/7".
            var result = await Apis.Get<LuoghiEventoDTO>($"{endpoint}/{Selected.ID}");
            // Element and Model are built as separate objects, each with its own ComuniDTO, and a
            // null Comune becomes an empty one, so Model.Comune is non-null after a load.
            Element = new()
            {
                ID = result.ID,
                Descrizione = result.Descrizione,
                Articolo = result.Articolo,
                Indirizzo = result.Indirizzo,
                CAP = result.CAP,
                IDComune = result.IDComune,
                Comune = result.Comune != null ? new ComuniDTO() { Codice = result.Comune.Codice, Descrizione = result.Comune.Descrizione } : new ComuniDTO(),
                UsaCittadinanza = result.UsaCittadinanza,
                UsaMatrimonio = result.UsaMatrimonio,
                UsaMorte = result.UsaMorte,
                UsaNascita = result.UsaNascita,
                UsaPubblicazioneMatrimonio = result.UsaPubblicazioneMatrimonio,
                UsaRedazioneAtto = result.UsaRedazioneAtto
            };
            Model = new()
            {
                ID = result.ID,
                Descrizione = result.Descrizione,
                Articolo = result.Articolo,
                Indirizzo = result.Indirizzo,
                CAP = result.CAP,
                IDComune = result.IDComune,
                Comune = result.Comune != null ? new ComuniDTO() { Codice = result.Comune.Codice, Descrizione = result.Comune.Descrizione } : new ComuniDTO(),
                UsaCittadinanza = result.UsaCittadinanza,
                UsaMatrimonio = result.UsaMatrimonio,
                UsaMorte = result.UsaMorte,
                UsaNascita = result.UsaNascita,
                UsaPubblicazioneMatrimonio = result.UsaPubblicazioneMatrimonio,
                UsaRedazioneAtto = result.UsaRedazioneAtto
            };
            Title = "Luogo Evento - " + Model.Descrizione;
            IsLoading = false;
            StateHasChanged();
        }

        /// <summary>
        /// Both compare Selected.ID with an end of OrderedData; First() and Last() throw on an
        /// empty list.
        /// </summary>
        protected bool IsLast()
        {
            return OrderedData.Last().ID == Selected.ID;
        }
        protected bool IsFirst()
        {
            return OrderedData.First().ID == Selected.ID;
        }

        protected async Task Navigate(NavigationEnum nav)
        {
            // With Selected at index 2, NEXT gives 3 and PREVIOUS gives 1; the new index is not
            // range-checked here, and FindIndex returns -1 when the ID is absent.
            var index = OrderedData.FindIndex(d => d.ID == Selected.ID);
            int newIndex = nav == NavigationEnum.NEXT ? index + 1 : index - 1;
            // Selected is pointed at the neighbouring row, so no row of OrderedData is changed,
            // and GetLuogo then loads its ID.
            Selected = OrderedData[newIndex];
            await GetLuogo();
            StateHasChanged();
        }

        /// <summary>
        /// A picked comune sets IDComune from its Codice and only Descrizione on Model.Comune; null
        /// clears both.
        /// </summary>
        public async Task HandleSelectedComune(ComuniDTO comune)
        {
            if (comune != null)
            {
                Model.IDComune = comune.Codice;
                Model.Comune.Descrizione = comune.Descrizione;
            }
            else
            {
                Model.IDComune = null;
                Model.Comune.Descrizione = "";
            }
        }
    }
}
