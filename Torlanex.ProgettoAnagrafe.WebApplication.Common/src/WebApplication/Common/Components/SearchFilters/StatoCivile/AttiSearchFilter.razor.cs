/*
 * Code-behind for a Blazor search-filter component over civil-status acts. It edits a filter model
 * shared through an injected state holder, and keeps an open/closed flag in one of two panel state
 * holders, chosen by IsModal. Initialization can seed the shared filter from a parameter and then
 * reads Model from it. Submitting closes the panel and publishes Model. Clearing deletes the
 * shared filter and reads it again. The OnChange handlers added at initialization are removed in
 * Dispose, so the component must be disposed to stop receiving panel updates.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SearchFilters.StatoCivile
{
    public partial class AttiSearchFilter : IDisposable
    {

        /// <summary>
        /// Shared filter state: Model is read from its CurrentState, and HandleSubmit writes Model
        /// back into it.
        /// </summary>
        [Inject]
        IStateHandler<AttiStatoCivileRowDTOFiltro> SearchState { get; set; }

        [Inject]
        IStateHandler<SearchComponentStateModel> SearchComponentState { get; set; }

        [Inject]
        IStateHandler<ModalSearchComponentStateModel> ModalFilterComponentState { get; set; }

        [Parameter]
        public bool IsModal { get; set; } = false;


        [Parameter]
        public bool IsAttoTypeFilterDisabled { get; set; } = false;


        /// <summary>
        /// When supplied, this value replaces the shared filter state during initialization.
        /// </summary>
        [Parameter]
        public AttiStatoCivileRowDTOFiltro? SelectedFilterState { get; set; }

        /// <summary>
        /// Holds a copy of the selected municipality with only Codice and Descrizione set.
        /// </summary>
        public ComuniDTO ModelComune { get; set; } = new ComuniDTO();

        public UfficiRowDTO ModelUfficio { get; set; } = new UfficiRowDTO();

        public CittadinoStatoCivileSimpleRowDTO ModelCittadinoSimple { get; set; } = new CittadinoStatoCivileSimpleRowDTO();        

        public AttiStatoCivileRowDTOFiltro Model { get; set; } = new AttiStatoCivileRowDTOFiltro();


        protected override async Task OnInitializedAsync()
        {

            // Re-render whenever either panel state changes; both subscriptions are undone in
            // Dispose.
            SearchComponentState.OnChange += StateHasChanged;
            ModalFilterComponentState.OnChange += StateHasChanged;

            // Set is awaited before CurrentState is read, so Model reflects the supplied parameter
            // rather than the earlier state.
            if (SelectedFilterState is not null)
            {
                await SearchState.Set(SelectedFilterState);
            }
            Model = SearchState.CurrentState;

            await base.OnInitializedAsync();
        }

        public async Task HandleFilterOpen()
        {
            // The non-modal filter uses SearchComponentState and the modal one uses
            // ModalFilterComponentState; both branches otherwise behave the same.
            if (!IsModal)
            {
                //set the filter button toggle state without triggering the search logic
                await SearchComponentState.Set(
                    new()
                    {
                        IsArchivioAireEnabled = SearchComponentState.CurrentState.IsArchivioAireEnabled,
                        IsArchivioAPEnabled = SearchComponentState.CurrentState.IsArchivioAPEnabled,
                        IsVisible = SearchComponentState.CurrentState.IsVisible,
                        IsOpen = !SearchComponentState.CurrentState.IsOpen,
                        Type = SearchFilterType.ATTI
                    });

                // Listeners are notified explicitly after the new toggle state is stored.
                SearchComponentState.NotifyStateChanged();
            }
            else
            {

                // Copies the modal panel's flags unchanged and inverts only IsOpen, so repeated
                // calls alternate open and closed.
                await ModalFilterComponentState.Set(
                    new()
                    {
                        IsArchivioAireEnabled = ModalFilterComponentState.CurrentState.IsArchivioAireEnabled,
                        IsArchivioAPEnabled = ModalFilterComponentState.CurrentState.IsArchivioAPEnabled,
                        IsVisible = ModalFilterComponentState.CurrentState.IsVisible,
                        IsOpen = !ModalFilterComponentState.CurrentState.IsOpen,
                        Type = SearchFilterType.ATTI
                    });

                ModalFilterComponentState.NotifyStateChanged();
            }
        }


        /// <summary>
        /// Closes the active panel by setting IsOpen to false while keeping its other flags, then
        /// publishes the edited Model as the current filter.
        /// </summary>
        public void  HandleSubmit()
        {
            if (!IsModal)
            {
                SearchComponentState.Set(
                    new()
                    {
                        IsArchivioAireEnabled = SearchComponentState.CurrentState.IsArchivioAireEnabled,
                        IsArchivioAPEnabled = SearchComponentState.CurrentState.IsArchivioAPEnabled,
                        IsVisible = SearchComponentState.CurrentState.IsVisible,
                        IsOpen = false,
                        Type = SearchFilterType.ATTI
                    });
            }
            
            else
            {
                ModalFilterComponentState.Set(
                    new()
                    {
                        IsArchivioAireEnabled = ModalFilterComponentState.CurrentState.IsArchivioAireEnabled,
                        IsArchivioAPEnabled = ModalFilterComponentState.CurrentState.IsArchivioAPEnabled,
                        IsVisible = ModalFilterComponentState.CurrentState.IsVisible,
                        IsOpen = false,
                        Type = SearchFilterType.ATTI
                    });
            }

            // The panel state is not notified here; only listeners of the filter state are told of
            // the change.
            SearchState.Set(Model);
            SearchState.NotifyStateChanged();
        }

        public void CleanUpFilters()
        {
            // After the delete, the lookup models are reset so bound pickers show nothing, and
            // Model is re-read from whatever CurrentState holds now.
            SearchState.Delete();
            
            ModelUfficio = new();
            ModelCittadinoSimple = new();
            ModelComune = new();
            Model = SearchState.CurrentState;
        }

        public async Task HandleSelectedUffici(UfficiRowDTO? ufficio)
        {
            if (ufficio is not null)
            {
                ModelUfficio = ufficio;

                // The office is stored by its ID as text; clearing the selection stores an empty
                // string instead of null.
                Model.Atto.UfficioOriginale = ufficio.ID.ToString();
            }
            else
            {
                ModelUfficio = new();

                Model.Atto.UfficioOriginale = string.Empty;
            }

        }

        public async Task HandleSelectedComune(ComuniDTO? comune)
        {
            if(comune is not null)
            {
                // Only code and description are copied for display, while ComuneTrascritto keeps
                // the passed instance itself.
                ModelComune = new ComuniDTO
                {
                    Codice = comune.Codice,
                    Descrizione = comune.Descrizione,
                };
                Model.Atto.ComuneTrascritto = comune;
            }
            else
            {
                ModelComune = new();
                // A cleared municipality becomes an empty object rather than null.
                Model.Atto.ComuneTrascritto = new();
            }
        }

        public async Task HandleSelectedCittadino(CittadinoStatoCivileSimpleRowDTO? cittadino)
        {
            if(cittadino is not null)
            {
                ModelCittadinoSimple = cittadino;
                // The filter keeps only the citizen's Codice; clearing the selection sets it to 0.
                Model.CittadinoRuoloPrincipale = ModelCittadinoSimple.Codice;
            }
            else
            {
                ModelCittadinoSimple = new();
                Model.CittadinoRuoloPrincipale = 0;
            }
        }

        /// <summary>
        /// The value is cast directly to bool, so a non-bool value throws InvalidCastException.
        /// Checking the birth register clears every Includi flag, while unchecking it leaves them
        /// unchanged.
        /// </summary>
        private void HandleCheckRegistroNascite(object value)
        {
            Model.RegistroNascite = (bool)value;

            if (Model.RegistroNascite)
            {
                Model.IncludiCittadinanza = false;
                Model.IncludiDAT = false;
                Model.IncludiMatrimonio = false;
                Model.IncludiMorte = false;
                Model.IncludiNascita = false;
                Model.IncludiPubblicazioniMatrimonio = false;
                Model.IncludiUnioniCivili = false;
            }

            
        }

        /// <summary>
        /// Reads IsOpen from the state holder that matches IsModal, the same one HandleFilterOpen
        /// toggles.
        /// </summary>
        private bool IsFilterOpen()
        {
            if (!IsModal)
            {
                return SearchComponentState.CurrentState.IsOpen;
            }
            else
            {
                return ModalFilterComponentState.CurrentState.IsOpen;
            }
        }

        /// <summary>
        /// Converts "1" to "I" and "2" to "II" and keeps any other input as given, so "3" stays
        /// "3". isOriginale chooses between the original and the transcribed part.
        /// </summary>
        private void HandleParte(string input, bool isOriginale = false)
        {
            if (isOriginale)
            {
                Model.Atto.ParteOriginale = input switch
                {
                    "1" => "I",
                    "2" => "II",
                    var parte => parte
                };

            }

            else
            {
                Model.Atto.ParteTrascritto = input switch
                {
                    "1" => "I",
                    "2" => "II",
                    var parte => parte
                };
            }
        }

        /// <summary>
        /// Removes the two handlers added in OnInitializedAsync, so a disposed component is no
        /// longer re-rendered by shared state changes.
        /// </summary>
        public void Dispose()
        {
            SearchComponentState.OnChange -= StateHasChanged;
            ModalFilterComponentState.OnChange -= StateHasChanged;
        }
    }
}
