/*
 * Holds one search filter for civil status records that UI code can read, replace or reset, and
 * that listeners follow through OnChange. The default filter includes every record type, leaves
 * concluded records at the tri-state default and sets printed records and concluded procedures to
 * False. Neither Set nor Delete raises OnChange, so callers must call NotifyStateChanged after a
 * change for subscribers to react.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.StatoCivile.Services.StateHandlers;

public class RicercaAttiState : IStateHandler<AttiStatoCivileRowDTOFiltro>
{
    private AttiStatoCivileRowDTOFiltro _state { get; set; } = new AttiStatoCivileRowDTOFiltro() { Atto = new AttoDTO(), RiferimentiDocumento = new AttoDTO(), IncludiCittadinanza = true, IncludiDAT = true, IncludiMatrimonio = true, IncludiMorte = true, IncludiNascita = true, IncludiPubblicazioniMatrimonio = true, IncludiUnioniCivili = true, AttiConclusi = TriState.UseDefault, AttiStampati = TriState.False, IterConcluso = TriState.False };
    public AttiStatoCivileRowDTOFiltro CurrentState => _state;
    public event Action OnChange;

    public async Task Delete()
    {
        // The reset rebuilds the same defaults as the field initializer, so a new default must be
        // added in both places or a reset filter would differ from a fresh one.
        _state = new AttiStatoCivileRowDTOFiltro() { Atto = new AttoDTO(), RiferimentiDocumento = new AttoDTO(), IncludiCittadinanza = true, IncludiDAT = true, IncludiMatrimonio = true, IncludiMorte = true, IncludiNascita = true, IncludiPubblicazioniMatrimonio = true, IncludiUnioniCivili = true, AttiConclusi = TriState.UseDefault, AttiStampati = TriState.False, IterConcluso = TriState.False };

    }

    public void NotifyStateChanged() => OnChange?.Invoke();

    public async Task Set(AttiStatoCivileRowDTOFiltro obj) => _state = obj;
}
