using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.StateHandlers;

namespace Torlanex.ProgettoAnagrafe.Tests.Services;

public class StateHandlerTests
{
    /// <summary>
    /// The documents search keeps the filter it is given without telling the listeners, and Delete
    /// brings back the starting filter: every document type, concluded acts either way, acts not
    /// printed and with the procedure not concluded.
    /// </summary>
    [Fact]
    public async Task RicercaDocumentiState_Set_keeps_the_filter_quietly_and_Delete_restores_the_default()
    {
        var state = new RicercaDocumentiState();
        var changes = 0;
        state.OnChange += () => changes++;
        var filter = new DocumentiStatoCivileRowDTOFiltro { IncludiNascita = false, AttiStampati = TriState.True };

        await state.Set(filter);
        Assert.Same(filter, state.CurrentState);
        Assert.Equal(0, changes);

        await state.Delete();
        Assert.True(state.CurrentState.IncludiNascita);
        Assert.True(state.CurrentState.IncludiMorte);
        Assert.True(state.CurrentState.Documenti);
        Assert.Equal(TriState.UseDefault, state.CurrentState.AttiConclusi);
        Assert.Equal(TriState.False, state.CurrentState.AttiStampati);
        Assert.Equal(TriState.False, state.CurrentState.IterConcluso);
    }
}
