/*
 * Holds the citizen search criteria used inside a civil status record, exposed through
 * CurrentState, with subscribers told of changes through OnChange. By default the birth-date range
 * is open and Italian, EU and non-EU citizens are all included. Set replaces the whole object and
 * Delete restores the defaults, but neither notifies, so NotifyStateChanged has to follow them.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;

namespace Torlanex.ProgettoAnagrafe.StatoCivile.Services.StateHandlers;

/// <summary>
/// Stato di Ricerca Cittadini nell' Atto di Stato Civile
/// </summary>
public class RicercaCittadiniState : IStateHandler<CittadiniRicercaStatoCivileDTO>
{
    private CittadiniRicercaStatoCivileDTO _state { get; set; } = new CittadiniRicercaStatoCivileDTO
    {
        DataNascitaDal = null,
        DataNascitaAl = null,
        CittadiniItaliani = true,
        CittadiniComunitari = true,
        CittadiniExtraUE = true
    };
    public CittadiniRicercaStatoCivileDTO CurrentState => _state;
    public event Action OnChange;

    public async Task Delete()
    {
        // Mirrors the field initializer one property at a time; both must change together to keep
        // a reset equal to a fresh instance.
        _state = new CittadiniRicercaStatoCivileDTO();
        _state.DataNascitaDal = null;
        _state.DataNascitaAl = null;
        _state.CittadiniItaliani = true;
        _state.CittadiniComunitari = true;
        _state.CittadiniExtraUE = true;
    }

    public async void NotifyStateChanged() => OnChange?.Invoke();

    public async Task Set(CittadiniRicercaStatoCivileDTO obj) => _state = obj;
}
