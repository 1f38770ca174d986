/*
 * Filter panel for searching citizens: it edits a search model, publishes it to a shared search
 * state and opens or closes its panel through one of two shared panel states. IsModal picks which
 * panel state is used, the modal one or the page one. Both panel states re-render the component
 * when they change, subscribed in OnInitializedAsync and unsubscribed in Dispose. On submit the
 * archive checkboxes are packed into the model's Filtro bitmask before the model is published.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using System.Reflection.Metadata.Ecma335;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SearchFilters.StatoCivile;

public partial class CittadiniStatoCivileSearchFilter : IDisposable
{
    // services

    [Inject]
    private IStateHandler<CittadiniRicercaStatoCivileDTO> SearchState { get; set; }

    /// <summary>
    /// Panel state used when IsModal is false.
    /// </summary>
    [Inject]
    private IStateHandler<SearchComponentStateModel> SearchComponentState { get; set; }

    /// <summary>
    /// Panel state used when IsModal is true.
    /// </summary>
    [Inject]
    private IStateHandler<ModalSearchComponentStateModel> ModalFilterComponentState { get; set; }

    [Parameter]
    public bool EnableArchivioAP { get; set; } = true;

    [Parameter]
    public bool EnableArchivioAIRE { get; set; } = true;

    /// <summary>
    /// Reassigned to SearchState.CurrentState on initialization and after CleanUpFilters, so the
    /// form starts from the shared search state.
    /// </summary>
    public CittadiniRicercaStatoCivileDTO Model { get; set; } = new CittadiniRicercaStatoCivileDTO();

    /// <summary>
    /// Archive checkbox flags, read only by HandleArchivi at submit time.
    /// </summary>
    public RicercaCittadinoArchivi ArchiviModel { get; set; } = new RicercaCittadinoArchivi();

    [Parameter]
    public bool IsModal { get; set; }

    [Parameter]
    public TipoSesso? FilterSessoFlag { get; set; }

    public string SearchInputPlaceholder { get; set; } = "Cerca nome cittadino";

    public string SearchText { get; set; } = "";

    protected override async Task OnInitializedAsync()
    {
        // Both handlers are removed in Dispose, so the two lists must be kept matched when one is
        // added or dropped.
        SearchComponentState.OnChange += StateHasChanged;
        ModalFilterComponentState.OnChange += StateHasChanged;

        // On Initialization read the state for the component
        Model = SearchState.CurrentState;
        // si vuole che sia hidden il campo sesso cosa che
        //sottintenda ad un utilizzo diverso del campo filtro nei confronti
        //delle componenti che lo riutilizzano

        if (FilterSessoFlag != null)
        {
            // A non-null FilterSessoFlag overrides the sex filter taken from state; null keeps the
            // stored value.
            Model.Sesso = FilterSessoFlag;
        }
    }

    /// <summary>
    /// Flips IsOpen on the selected panel state and copies the other flags from its current state,
    /// with Type set to CITTADINI.
    /// </summary>
    public async Task HandleFilterOpen()
    {
        if (!IsModal)
        {
            await SearchComponentState.Set(new SearchComponentStateModel()
            {
                IsArchivioAireEnabled = SearchComponentState.CurrentState.IsArchivioAireEnabled,
                IsArchivioAPEnabled = SearchComponentState.CurrentState.IsArchivioAPEnabled,
                IsVisible = SearchComponentState.CurrentState.IsVisible,
                IsOpen = !SearchComponentState.CurrentState.IsOpen,
                Type = SearchFilterType.CITTADINI,
            });
            SearchComponentState.NotifyStateChanged();
        }
        else
        {
            await ModalFilterComponentState.Set(new ModalSearchComponentStateModel()
            {
                IsArchivioAireEnabled = ModalFilterComponentState.CurrentState.IsArchivioAireEnabled,
                IsArchivioAPEnabled = ModalFilterComponentState.CurrentState.IsArchivioAPEnabled,
                IsVisible = ModalFilterComponentState.CurrentState.IsVisible,
                IsOpen = !ModalFilterComponentState.CurrentState.IsOpen,
                Type = SearchFilterType.CITTADINI,
            });
            ModalFilterComponentState.NotifyStateChanged();
        }
    }

    /// <summary>
    /// Closes the selected panel, then encodes the archives and publishes the model.
    /// </summary>
    public void HandleSubmit()
    {
        if (!IsModal)
        {
            SearchComponentState.Set(new SearchComponentStateModel()
            {
                IsArchivioAireEnabled = SearchComponentState.CurrentState.IsArchivioAireEnabled,
                IsArchivioAPEnabled = SearchComponentState.CurrentState.IsArchivioAPEnabled,
                IsVisible = SearchComponentState.CurrentState.IsVisible,
                IsOpen = false,
                Type = SearchFilterType.CITTADINI,
            });
        }
        else
        {
            ModalFilterComponentState.Set(new ModalSearchComponentStateModel()
            {
                IsArchivioAireEnabled = ModalFilterComponentState.CurrentState.IsArchivioAireEnabled,
                IsArchivioAPEnabled = ModalFilterComponentState.CurrentState.IsArchivioAPEnabled,
                IsVisible = ModalFilterComponentState.CurrentState.IsVisible,
                IsOpen = false,
                Type = SearchFilterType.CITTADINI,
            });
        }

        // Must run before SearchState.Set so the published model carries the current Filtro value.
        HandleArchivi();
        SearchState.Set(Model);
        SearchState.NotifyStateChanged();
    }

    /// <summary>
    /// Model is read again after Delete so the form shows whatever the search state now holds.
    /// </summary>
    public void CleanUpFilters()
    {
        SearchState.Delete();
        Model = SearchState.CurrentState;
    }

    /// <summary>
    /// Returns IsOpen from the panel state chosen by IsModal.
    /// </summary>
    private bool IsFilterOpen()
    {
        if (!IsModal)
            return SearchComponentState.CurrentState.IsOpen;

        return ModalFilterComponentState.CurrentState.IsOpen;
    }

    /// <summary>
    /// Each checkbox adds a distinct bit, so the sum equals a bitwise OR: residente 1, non
    /// residente 2, deceduto 4, mai residente 8, AIRE 16, AIRE non residente 32, AIRE deceduto 64.
    /// For example, residente plus AIRE gives 1 + 16 = 17; all seven give 127, and none gives 0.
    /// </summary>
    private void HandleArchivi()
    {
        short codArch = 0;

        if (ArchiviModel.AprMaiResidenteChecked)
        {
            codArch += 1 << 3;
        }

        if (ArchiviModel.AprDecedutoChecked)
        {
            codArch += 1 << 2;
        }

        if (ArchiviModel.AprResidenteChecked)
        {
            codArch += 1 << 0;
        }

        if (ArchiviModel.AprNonResidenteChecked)
        {
            codArch += 1 << 1;
        }

        if (ArchiviModel.AIRE)
        {
            codArch += 1 << 4;
        }

        if (ArchiviModel.AIREDeceduto)
        {
            codArch += 1 << 6;
        }

        if (ArchiviModel.AIRENonResidente)
        {
            codArch += 1 << 5;
        }

        Model.Filtro = codArch;
    }

    /// <summary>
    /// Unsubscribes the handlers added in OnInitializedAsync.
    /// </summary>
    public void Dispose()
    {
        SearchComponentState.OnChange -= StateHasChanged;
        ModalFilterComponentState.OnChange -= StateHasChanged;
    }
}
