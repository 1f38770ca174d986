/*
 * Backs a modal form that shows, creates and edits one election record through a REST service. On
 * start it either loads the selected record or switches to new-record editing. Loading keeps a
 * copy in Element as the cancel snapshot and binds Model to a fresh EditContext. HandleEdit enters
 * editing, or on cancel copies the snapshot back into Model. Save adds its own required-field
 * messages, validates, then posts or puts Model and notifies the parent through Close and
 * SaveData. One tab, Scrutatori or Comuni Richiedenti, picked from AmministrativeAltroComune,
 * decides what SelectedTabShow and GetParameters return, and Navigate steps through OrderedData
 * and reloads.
 */
using DevExpress.Blazor;
using DevExpress.Data;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.TabsViewContent;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;


namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.ImpostazioniNewEdit.TabelleCodifiche
{
    public partial class ElezioniForm : ComponentBase
    {
        
        /// <summary>
        /// Both are recreated whenever Model is replaced in GetData, because an EditContext is
        /// bound to one model object and a message store to one EditContext.
        /// </summary>
        private EditContext _editContext;
        private ValidationMessageStore _messageStore;

        [Inject] private Services.RestAPI? Apis { get; set; }

        /// <summary>
        /// Rows in display order; Navigate, IsFirst and IsLast locate the current record here by
        /// Codice.
        /// </summary>
        [Parameter] public List<ElezioniRowDTO> OrderedData { get; set; } = new List<ElezioniRowDTO>();

        protected string Title { get; set; } = "Elezioni";

        /// <summary>
        /// Element is the snapshot restored on cancel and tells Save whether to post or put; Model
        /// is the object being edited. In new mode Element stays a fresh ElezioneDTO.
        /// </summary>
        protected ElezioneDTO Element = new ElezioneDTO();
        protected ElezioneDTO Model = new ElezioneDTO();

        [Parameter] public ElezioniRowDTO Selected { get; set; }
        [Parameter] public bool IsVisible { get; set; } = false;

        [Parameter] public EventCallback SaveData { get; set; }
        [Parameter] public EventCallback Close { get; set; }

        public bool IsEditing { get; set; } = false;

        [Parameter] public bool IsLoading { get; set; } = false;

        [Parameter] public bool IsNew { get; set; }

        /// <summary>
        /// Sent to the API on update as the RigeneraSezioni query value and passed on to the tab
        /// component.
        /// </summary>
        [Parameter] public bool UpdateSezioni { get; set; }

        public bool IsTableExpanded { get; set; } = false;

        /// <summary>
        /// Holds exactly one entry in every path that fills it: key 0 for Scrutatori or key 1 for
        /// Comuni Richiedenti.
        /// </summary>
        private Dictionary<int, string> Tabs = new Dictionary<int, string>();

        KeyValuePair<int, string> SelectedTab { get; set; }

        protected override async Task OnInitializedAsync()
        {
            _editContext = new EditContext(this.Model);
            _messageStore = new ValidationMessageStore(_editContext);

            // A nonzero Codice means an existing record, which is loaded. Codice 0 starts
            // new-record mode: editing on, Scrutatori tab, and AmministrativeAltroComune set to
            // false through ElezioniChecked.
            if (Selected?.Codice != 0)
            {
                await GetData();
            }
            else
            {
                IsNew = true;
                IsEditing = true;
                SelectedTab = new KeyValuePair<int, string>(0, "Scrutatori");
                ElezioniChecked(false);
            }

        }


        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            // The helper's return value replaces Model, and the component then re-renders so the
            // bound fields show it.
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        /// <summary>
        /// The returned task is discarded, so closing is fire-and-forget and any exception from the
        /// callback is not observed here.
        /// </summary>
        public void CloseModal() => _ = Close.InvokeAsync();

        /// <summary>
        /// Acts as an edit/cancel toggle. For an existing record, cancel restores every field from
        /// Element and leaves edit mode. For a new record (Codice 0), cancel closes the modal
        /// instead.
        /// </summary>
        public void HandleEdit()
        {
            if (IsEditing == false)
            {
                IsEditing = true;
            }
            else
            {
                if(Selected.Codice != 0)
                {
                    Model.Codice = Element.Codice;
                    Model.Descrizione = Element.Descrizione;
                    Model.ScrutatoriUsaLeggeRegionaleSicilia = Element.ScrutatoriUsaLeggeRegionaleSicilia;
                    Model.CompensoPresidenteSeggio = Element.CompensoPresidenteSeggio;
                    Model.CompensoPresidenteSeggioSpeciale = Element.CompensoPresidenteSeggioSpeciale;
                    Model.CompensoSegretario = Element.CompensoSegretario;
                    Model.CompensoScrutatore = Element.CompensoScrutatore;
                    Model.CompensoScrutatoreSeggioSpeciale = Element.CompensoScrutatoreSeggioSpeciale;
                    Model.PrevedeBallottaggio = Element.PrevedeBallottaggio;
                    Model.IDVerbaleNominaScrutatori = Element.IDVerbaleNominaScrutatori;
                    Model.ScrutatoriPerSezioneSpeciale = Element.ScrutatoriPerSezioneSpeciale;
                    Model.ScrutatoriPerSezione = Element.ScrutatoriPerSezione;
                    Model.Decreti = Element.Decreti;
                    Model.CircolarePrefettiziaData = Element.CircolarePrefettiziaData;
                    Model.CircolarePrefettiziaNr = Element.CircolarePrefettiziaNr;
                    // Copies the snapshot list into a new list, so later edits to Model.Comuni
                    // don't change Element. A null list becomes empty.
                    Model.Comuni = [.. Element?.Comuni ?? new List<ComuneElezioneRowDTO>()];
                    Model.UltimoGiornoOrarioDal = Element.UltimoGiornoOrarioDal;
                    Model.UltimoGiornoOrarioAl = Element.UltimoGiornoOrarioAl;
                    Model.OrarioDal = Element.OrarioDal;
                    Model.OrarioAl = Element.OrarioAl;
                    Model.AmministrativeAltroComune = Element.AmministrativeAltroComune;
                    Model.AmministrativeAltroComuneTutti = Element.AmministrativeAltroComuneTutti;
                    Model.Chiusa = Element.Chiusa;
                    Model.Data = Element.Data;
                    Model.GGDurata = Element.GGDurata;
                    Model.Politiche = Element.Politiche;
                    Model.Amministrative = Element.Amministrative;
                    Model.Referendum = Element.Referendum;
                    Model.Europee = Element.Europee;
                    Model.ScrutatoriConvocazioneDataOra = Element.ScrutatoriConvocazioneDataOra;
                    Model.Note = Element.Note;
                    Model.DataRiferimento18_25 = Element.DataRiferimento18_25;
                    Model.AmministrativeElezioniComunali = Element.AmministrativeElezioniComunali;
                    Model.AmministrativeElezioniRegionali = Element.AmministrativeElezioniRegionali;
                    Model.PoliticheSuppletiveCamera = Element.PoliticheSuppletiveCamera;
                    Model.PoliticheSuppletiveSenato = Element.PoliticheSuppletiveSenato;

                    IsEditing = false;
                }
                else
                {
                    _ = Close.InvokeAsync();
                }
                
            }

            StateHasChanged();
            
        }

         /// <summary>
         /// The context argument is not used; validation runs on _editContext, the one bound to the
         /// current Model.
         /// </summary>
         public async Task Save(EditContext context)
        {
            // Clears messages from the last attempt, so a field that is now valid no longer blocks
            // the save.
            _messageStore.Clear();

            // All three required checks apply only when AmministrativeAltroComune is false. For
            // that kind of election the reference date and both scrutineer counts may be left
            // empty, and a count of 0 means empty.
            if (!Model.AmministrativeAltroComune)
            {
                if (!Model.DataRiferimento18_25.HasValue)
                {
			        _messageStore.Add(() => Model.DataRiferimento18_25, "Il campo é obbligatorio.");
                }
            }

            if (!Model.AmministrativeAltroComune)
            {
                if (Model.ScrutatoriPerSezione == 0)
                {
                    _messageStore.Add(() => Model.ScrutatoriPerSezione, "Il campo é obbligatorio.");
                }
            }

            if (!Model.AmministrativeAltroComune)
            {
                if (Model.ScrutatoriPerSezioneSpeciale == 0)
                {
                    _messageStore.Add(() => Model.ScrutatoriPerSezioneSpeciale, "Il campo é obbligatorio.");
                }
            }






            // Validate returns false while any message store on this context holds messages, so
            // any message added above stops the save.
            if (_editContext.Validate())
            {
                IsLoading = true;

                // Element.Codice is 0 for a new record, which is created with POST. A loaded
                // record is updated with PUT, and UpdateSezioni becomes the RigeneraSezioni query
                // value, for example api/Elezioni?RigeneraSezioni=True.
                if (Element.Codice == 0)
                {
                    _ = await Apis.Post<ElezioneDTO, ElezioneDTO>("api/Elezioni", Model);
                }
                else
                {
                    _ = await Apis.Put<ElezioneDTO, ElezioneDTO>($"api/Elezioni?RigeneraSezioni={UpdateSezioni}", Model);
                }

                // The API responses are discarded, so the parent gets the local Model rather than
                // the server's version.
                IsLoading = false;

                // The modal is closed before SaveData runs, so the parent's handler runs after the
                // close callback has finished.
                await Close.InvokeAsync();
                await SaveData.InvokeAsync(Model);
            }
        }

        private async Task GetData()
        {
            IsLoading = true;

            // The record is requested by Selected.Codice, which Navigate changes before calling
            // here.
            var result = await Apis.Get<ElezioneDTO>($"api/Elezioni/{Selected.Codice}");

            // Element is a field-by-field copy of the response, kept as the cancel snapshot, while
            // Model becomes the response object itself. Comuni gets a list of its own, so edits to
            // Model.Comuni don't change the snapshot.
            Element = new ElezioneDTO()
            {
                Codice = result.Codice,
                Descrizione = result.Descrizione,
                ScrutatoriUsaLeggeRegionaleSicilia = result.ScrutatoriUsaLeggeRegionaleSicilia,
                CompensoPresidenteSeggio = result.CompensoPresidenteSeggio,
                CompensoPresidenteSeggioSpeciale = result.CompensoPresidenteSeggioSpeciale,
                CompensoSegretario = result.CompensoSegretario,
                CompensoScrutatore = result.CompensoScrutatore,
                CompensoScrutatoreSeggioSpeciale = result.CompensoScrutatoreSeggioSpeciale,
                PrevedeBallottaggio = result.PrevedeBallottaggio,
                IDVerbaleNominaScrutatori = result.IDVerbaleNominaScrutatori,
                ScrutatoriPerSezioneSpeciale = result.ScrutatoriPerSezioneSpeciale,
                ScrutatoriPerSezione = result.ScrutatoriPerSezione,
                Decreti = result.Decreti,
                CircolarePrefettiziaData = result.CircolarePrefettiziaData,
                CircolarePrefettiziaNr = result.CircolarePrefettiziaNr,
                Comuni = [.. result.Comuni ?? new List<ComuneElezioneRowDTO>()],
                UltimoGiornoOrarioDal = result.UltimoGiornoOrarioDal,
                UltimoGiornoOrarioAl = result.UltimoGiornoOrarioAl,
                OrarioDal = result.OrarioDal,
                OrarioAl = result.OrarioAl,
                AmministrativeAltroComune = result.AmministrativeAltroComune,
                AmministrativeAltroComuneTutti = result.AmministrativeAltroComuneTutti,
                Chiusa = result.Chiusa,
                Data = result.Data,
                GGDurata = result.GGDurata,
                Politiche = result.Politiche,
                Amministrative = result.Amministrative,
                Referendum = result.Referendum,
                Europee = result.Europee,
                ScrutatoriConvocazioneDataOra = result.ScrutatoriConvocazioneDataOra,
                Note = result.Note,
                DataRiferimento18_25 = result.DataRiferimento18_25,
                AmministrativeElezioniComunali = result.AmministrativeElezioniComunali,
                AmministrativeElezioniRegionali = result.AmministrativeElezioniRegionali,
                PoliticheSuppletiveCamera = result.PoliticheSuppletiveCamera,
                PoliticheSuppletiveSenato = result.PoliticheSuppletiveSenato,
            };

            // The existing dictionary is emptied and refilled with one tab picked by
            // AmministrativeAltroComune, and SelectedTab is set to match so the shown tab is
            // always in Tabs.
            Tabs.Clear();

            if (Element.AmministrativeAltroComune)
            {

                Tabs.Add(1, "Comuni Richiedenti");

                SelectedTab = new KeyValuePair<int, string>(1, "Comuni Richiedenti");
            }
            else
            {
                Tabs.Add(0, "Scrutatori");

                SelectedTab = new KeyValuePair<int, string>(0, "Scrutatori");
            }



            // Model becomes the response object itself, and a new EditContext and message store
            // are built for it. Without this, validation would keep running against the previous
            // Model.
            this.Model = result;
            _editContext = new EditContext(this.Model);
            _messageStore = new ValidationMessageStore(_editContext);
            this.Title = $"Elezione - {Model.Descrizione}";

            IsLoading = false;
            StateHasChanged();
        }

        /// <summary>
        /// Compares the current code with the last row of OrderedData. Last throws
        /// InvalidOperationException on an empty list, so the list must hold at least one row.
        /// </summary>
        protected bool IsLast()
        {
            return OrderedData.Last().Codice == Selected.Codice;
        }

        /// <summary>
        /// Same as IsLast but for the first row. First also throws on an empty list.
        /// </summary>
        protected bool IsFirst()
        {
            return OrderedData.First().Codice == Selected.Codice;
        }

        protected async Task Navigate(NavigationEnum nav)
        {
            // FindIndex returns -1 when the current code is missing from the list, as for a new
            // election. In that case navigation does nothing.
            var index = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
            if (index < 0)
            {
                return;
            }

            // NEXT moves one row forward and every other value moves one row back: from index 2,
            // NEXT gives 3. The new index is not checked against the bounds here, so callers must
            // not ask for NEXT on the last row or a move back on the first. IsFirst and IsLast
            // report those ends.
            var newIndex = nav == NavigationEnum.NEXT ? index + 1 : index - 1;

            // Selected is a class instance received as a parameter, so this also changes the
            // Codice seen by the parent that holds the same object.
            Selected.Codice = OrderedData[newIndex].Codice;

            await GetData();

            StateHasChanged();
        }

        protected void HandleTableExpanded(bool isExpanded)
        {
            // Only records the state. Nothing in this class reads IsTableExpanded.
            IsTableExpanded = isExpanded;
        }

        protected void HandleSelectedTab(KeyValuePair<int, string> selected)
        {
            SelectedTab = selected;
            StateHasChanged();
        }

        /// <summary>
        /// Sets the election flag and swaps Tabs for a new one-entry dictionary whose tab matches
        /// the flag: true gives Comuni Richiedenti (key 1), false gives Scrutatori (key 0).
        /// </summary>
        private void ElezioniChecked(bool value)
        {
            if (value == true)
            {

                Model.AmministrativeAltroComune = value;
                SelectedTab = new KeyValuePair<int, string>(1, "Comuni Richiedenti");

                Tabs = new Dictionary<int, string>
                {
                    { 1, "Comuni Richiedenti" },
                };
               
            }
            else
            {
                Model.AmministrativeAltroComune = value;
                SelectedTab = new KeyValuePair<int, string>(0, "Scrutatori");
                Tabs = new Dictionary<int, string>
                {
                    { 0, "Scrutatori" },
                };
            }
            

          
        }

        /// <summary>
        /// The stored message is cleared only when a date is picked. Clearing the date leaves the
        /// field without a message until the next Save adds one.
        /// </summary>
        private void HandleDataRiferimento18(DateTime? data)
        {

            if(data != null)
            {
                _messageStore.Clear(() => Model.DataRiferimento18_25);
            }

            this.Model.DataRiferimento18_25 = data;
        }

        private Type? SelectedTabShow()
        {
            // A type name without an assembly is resolved by Type.GetType in the calling assembly
            // and the core library only. The result is null if no type with that exact full name
            // is found.
            var key = "Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.ImpostazioniNewEdit.TabelleCodifiche.TableView";
            switch (SelectedTab.Value)
            {
                case "Scrutatori":
                    return Type.GetType(key+".Scrutatori");
                case "Comuni Richiedenti":
                    return Type.GetType(key+".ComuniRichiedenti");
                // An unknown tab name falls back to Scrutatori, the same as the new-record
                // default.
                default:
                    return Type.GetType(key + ".Scrutatori");

            }
        }

        /// <summary>
        /// Every branch builds the same four entries, so both tabs get the same values. IsEditing,
        /// UpdateSezioni and IsNew are boxed copies taken at call time, and Model is passed as a
        /// reference, so the tab edits the same object this form saves.
        /// </summary>
        private IDictionary<string, object>? GetParameters()
        {
            switch (SelectedTab.Value)
            {
                case "Scrutatori":
                    return new Dictionary<string, object>
                    {
                        { "Model", Model },
                        { "IsEditing", IsEditing },
                        { "UpdateSezioni", UpdateSezioni },
                        { "IsNew", IsNew }
                       
                    };
                case "Comuni Richiedenti":
                    return new Dictionary<string, object>
                    {
                        { "Model", Model },
                        { "IsEditing", IsEditing },
                        { "UpdateSezioni", UpdateSezioni },
                        { "IsNew", IsNew }
                    };
                default:
                    return new Dictionary<string, object>
                    {
                        { "Model", Model },
                        { "IsEditing", IsEditing },
                        { "UpdateSezioni", UpdateSezioni },
                        { "IsNew", IsNew }
                    };

            }
           
        }

    }
}
