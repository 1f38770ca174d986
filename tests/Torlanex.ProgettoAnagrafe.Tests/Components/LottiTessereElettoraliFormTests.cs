/*
 * Makes every FormTest reply a refused ResponseInfoDTO carrying a message. The test fills a card
 * range and submits, confirms with "OK", then confirms again from the message's "Ok". It checks
 * that a second load was sent and that the message is still shown.
 */
using Bunit;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.ImpostazioniNewEdit.TabelleCodifiche;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>The electoral card batch form: a batch load the server refuses, confirmed again from the message's OK.</summary>
public class LottiTessereElettoraliFormTests : FormTest
{
    [Fact]
    public void A_refused_load_sent_from_the_message_shows_its_message()
    {
        // Reply is replaced for every request, so the load and any other call are refused with the
        // same message.
        Reply = _ => new ResponseInfoDTO { Eseguito = false, CodaMessaggi = "Tessere presenti nel lotto" };
        var form = Render<LottiTessereElettoraliForm>(p => p.Add(f => f.IsVisible, true));
        form.Find("#lottiTesserenrIniziali").Change("1001");
        form.Find("#lottiTesserenrFinali").Change("1050");
        form.Find("form").Submit();
        // The submit asks for confirmation first; this "OK" sends the first load.
        form.FindAll("button").Single(b => b.TextContent.Trim() == "OK").Click();
        form.WaitForAssertion(() => Assert.Contains("Tessere presenti nel lotto", form.Markup));

        // The button text differs from "OK" only in case. Single fails if no button, or more than
        // one, has exactly this text.
        form.FindAll("button").Single(b => b.TextContent.Trim() == "Ok").Click();

        // Two requests whose path ends in /LottiCarico mean that confirming from the message
        // repeated the load.
        form.WaitForAssertion(() => Assert.Equal(2, Requests.Count(r => r.Path.EndsWith("/LottiCarico"))));
        Assert.Contains("Tessere presenti nel lotto", form.Markup);
    }
}
