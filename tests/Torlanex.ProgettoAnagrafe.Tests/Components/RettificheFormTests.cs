/*
 * Renders the correction form in electoral mode and drives it through its inputs and its combo
 * boxes' OnSelect. A procedure picked after a failed submit removes one validation message. The
 * ANPR date and tax-code editors write into OpzioniANPRRettifiche. Picking a section and then
 * switching procedure ends with no OnRequest on submit. xUnit builds a new instance for each test,
 * so each test gets its own model.
 */
using Bunit;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AnagraficaSezioni;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ResponsabiliArea;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Forms.Rettifiche;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>
/// The correction form: an electoral correction submitted without a procedure, which is then chosen; the ANPR
/// fields written into the model; a section picked, then a voter procedure chosen.
/// </summary>
public class RettificheFormTests : FormTest
{
    /// <summary>
    /// OpzioniANPRRettifiche is created here, so the ANPR editors have an object to write into and
    /// the tests can read it back.
    /// </summary>
    private readonly BaseAttiDTO model = new() { Procedimento = new DatiAvvioProcedimentoDTO(), OpzioniANPRRettifiche = new OpzioniANPRRettificheDTO() };

    /// <summary>
    /// Takes the first caption label whose text starts with the given caption, then the first input
    /// or select under its parent. First throws if no label matches.
    /// </summary>
    private AngleSharp.Dom.IElement Editor(IRenderedComponent<RettificheForm> form, string caption) =>
        form.FindAll("label.dx-fl-caption").First(l => l.TextContent.StartsWith(caption)).ParentElement.QuerySelector("input, select");

    [Fact]
    public void Choosing_the_procedure_clears_its_required_message()
    {
        var form = Render<RettificheForm>(p => p.Add(f => f.Modulo, TipoModulo.Elettorale));
        form.Find("form#Rettifica").Submit();
        // The count is taken after the submit, so it includes the missing-procedure message.
        var messages = form.FindAll(".validation-message").Count;
        var combo = form.FindComponent<ProcedimentiAmministrativiComboBox>();

        form.InvokeAsync(() => combo.Instance.OnSelect(new ProcedimentoRowDTO { ID = 4, Descrizione = "Rettifica" }));

        // Exactly one message fewer: choosing the procedure removes only its own required message.
        Assert.Equal(messages - 1, form.FindAll(".validation-message").Count);
    }

    [Fact]
    public void The_card_start_date_is_written_into_the_ANPR_options()
    {
        var form = Render<RettificheForm>(p => p.Add(f => f.Modulo, TipoModulo.Elettorale).Add(f => f.ModelAtto, model));

        // The value uses the HTML date format, year-month-day.
        Editor(form, "Data Decorrenza Scheda").Change("2024-03-01");

        Assert.Equal(new DateTime(2024, 3, 1), model.OpzioniANPRRettifiche.DataDecorrenzaScheda);
        // DataComunicazione stays at its default, so the date went only into the ANPR options.
        Assert.Equal(default, model.DataComunicazione);
    }

    [Fact]
    public void The_tax_code_handling_chosen_is_written_into_the_ANPR_options()
    {
        var form = Render<RettificheForm>(p => p.Add(f => f.Modulo, TipoModulo.Elettorale).Add(f => f.ModelAtto, model));

        // The select value "1" must bind to TipoGestioneCF.Richiesta_attribuzione.
        Editor(form, "Gestione Codice Fiscale").Change("1");

        Assert.Equal(TipoGestioneCF.Richiesta_attribuzione, model.OpzioniANPRRettifiche.TipoGestioneCF);
    }

    [Fact]
    public void A_section_picked_is_not_sent_as_the_voter_of_a_voter_procedure()
    {
        var sent = 0;
        var form = Render<RettificheForm>(p => p.Add(f => f.Modulo, TipoModulo.Elettorale).Add(f => f.ModelAtto, model)
            .Add(f => f.OnRequest, (BaseAttiDTO _) => sent++));
        // The responsible, procedure 202 and section 7 are picked in turn, each on the renderer's
        // dispatcher.
        form.InvokeAsync(() => form.FindComponent<ResponsabiliComboBox>().Instance.OnSelect(new TipoResponsabileSimpleRowDTO { Codice = 3 }));
        form.InvokeAsync(() => form.FindComponent<ProcedimentiAmministrativiComboBox>().Instance.OnSelect(new ProcedimentoRowDTO { ID = 202 }));
        form.InvokeAsync(() => form.FindComponent<AnagraficaSezioneComboBox>().Instance.OnSelect(new AnagraficaSezioneRowDTO { Codice = 7 }));

        // The procedure is switched to 4 before the submit.
        form.InvokeAsync(() => form.FindComponent<ProcedimentiAmministrativiComboBox>().Instance.OnSelect(new ProcedimentoRowDTO { ID = 4 }));
        form.Find("form#Rettifica").Submit();

        // sent stays 0, so OnRequest is not raised for this submit.
        Assert.Equal(0, sent);
    }
}
