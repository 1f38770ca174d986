using Blazored.LocalStorage;
using Blazored.SessionStorage;
using Bunit;
using DevExpress.Blazor;
using Microsoft.Extensions.DependencyInjection;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Frazioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>
/// The settings pages of the app list their table in GenericGrid: a click selects a row, and the
/// toolbar's delete asks for confirmation and hands the page a copy of the selected row.
/// </summary>
public class GenericGridTests : BunitContext
{
    public GenericGridTests()
    {
        // What GenericGrid injects, registered as the app registers it.
        Services.AddBlazoredLocalStorage();
        Services.AddBlazoredSessionStorage();
        Services.AddDevExpressBlazor();
        JSInterop.Mode = JSRuntimeMode.Loose;
    }

    [Fact]
    public void Clicked_row_is_reported_and_deleted_after_confirmation()
    {
        var rows = new List<FrazioneRowDTO>
        {
            new() { Codice = 1, Descrizione = "Borgo" },
            new() { Codice = 2, Descrizione = "Colle" },
        };
        object clicked = null;
        FrazioneRowDTO deleted = null;

        var grid = Render<GenericGrid<FrazioneRowDTO>>(p => p
            .Add(g => g.DataSource, rows)
            .Add(g => g.RowClick, (object row) => clicked = row)
            .Add(g => g.Delete, (FrazioneRowDTO row) => deleted = row));

        grid.WaitForAssertion(() => Assert.Equal(2, grid.FindAll("tbody tr").Count));
        Assert.Contains("Totale Risultati: 2", grid.Markup);
        Assert.True(grid.Find("button[title=Elimina]").HasAttribute("disabled"));

        grid.FindAll("tbody tr")[1].Click();

        Assert.Same(rows[1], clicked);
        Assert.False(grid.Find("button[title=Elimina]").HasAttribute("disabled"));

        grid.Find("button[title=Elimina]").Click();
        Assert.Contains("Confermare eliminazione elemento?", grid.Markup);
        Assert.Null(deleted);

        grid.FindAll("button").Single(b => b.TextContent.Trim() == "OK").Click();

        Assert.NotNull(deleted);
        Assert.Equal(2, deleted.Codice);
        Assert.Equal("Colle", deleted.Descrizione);
        Assert.Null(grid.Instance.SelectedRow);
    }
}
