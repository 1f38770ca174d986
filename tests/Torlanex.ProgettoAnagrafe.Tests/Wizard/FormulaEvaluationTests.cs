using BlazorWASMScriptLoader;
using Microsoft.AspNetCore.Components;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine;
using WizardEngine = Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.Wizard;

namespace Torlanex.ProgettoAnagrafe.Tests.Wizard;

public class FormulaEvaluationTests
{
    private sealed class TestNavigationManager : NavigationManager
    {
        public TestNavigationManager() => Initialize("http://localhost/", "http://localhost/");
    }

    private static async Task<WizardEngine> WizardWith(params (string Nome, string Espressione)[] formule)
    {
        var loader = new ScriptLoaderService(new LoaderHttpClient(new TestNavigationManager()));
        await loader.InitAsync();
        var wizard = new WizardEngine { ScriptLoader = loader };
        wizard.Formule = formule.Select(f => new Formula(wizard) { Nome = f.Nome, Espressione = f.Espressione }).ToArray();
        wizard.ContatoreFormule = wizard.Formule.Length - 1;
        return wizard;
    }

    /// <summary>
    /// A formula names another one as [Nome].GetValore: the engine turns the reference into a
    /// linked function of the VB evaluator, compiles it with Roslyn and runs it, so the value of
    /// the referenced formula takes part in the expression.
    /// </summary>
    [Fact]
    public async Task GetValore_compiles_the_VB_expression_and_resolves_a_referenced_formula()
    {
        var wizard = await WizardWith(("Base", "Return 20"), ("Totale", "Return [Base].GetValore * 2 + 1"));

        var totale = (Formula)wizard.GetOggettoInterno("totale");

        Assert.Equal(41, Convert.ToInt32(await totale.GetValore()));
    }

    /// <summary>
    /// A formula that does not compile gives no value: the evaluator is not built and GetValore
    /// returns null instead of failing the wizard.
    /// </summary>
    [Fact]
    public async Task GetValore_of_an_expression_that_does_not_compile_is_null()
    {
        var wizard = await WizardWith(("Rotta", "Return 1 +"));

        Assert.Null(await wizard.Formule[0].GetValore());
    }

    /// <summary>
    /// A call of a Funzione method left without its closing parenthesis does not compile either:
    /// the call is resolved once, and GetValore returns null.
    /// </summary>
    [Fact]
    public async Task GetValore_of_a_call_left_open_is_null()
    {
        var wizard = await WizardWith(("Aperta", "Return Funzione.GetComuneDescrittivo(1"));

        Assert.Null(await wizard.Formule[0].GetValore());
    }

    /// <summary>
    /// A C# function that throws while it runs reports the failure instead of giving no result.
    /// </summary>
    [Fact]
    public async Task A_CSharp_function_that_throws_reports_the_failure()
    {
        var wizard = await WizardWith();

        var errore = Assert.Throws<ArgumentException>(() => CSFunctionManager.Evaluate(wizard, new FunzioneRisolta { FunzioneRichiesta = "throw new Exception(\"Rotta\");" }, true, "Prova", wizard));

        Assert.Contains("Rotta", errore.Message);
    }

    /// <summary>
    /// The data set the report prints from carries the value of each bound formula.
    /// </summary>
    [Fact]
    public async Task GetDataSet_fills_a_bound_formula_with_its_value()
    {
        var wizard = await WizardWith(("Base", "Return 20"));

        var data = await wizard.GetDataSet(new Dictionary<string, string> { ["lblBase"] = "Formule.Base" });

        Assert.Equal("20", data.Tables["Formule"]!.Rows[0]["Base"]);
    }
}
