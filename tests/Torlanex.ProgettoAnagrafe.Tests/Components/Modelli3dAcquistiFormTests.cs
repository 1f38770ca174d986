/*
 * Checks that the two correction checkboxes ticked on one acquired model's form are unticked once
 * the next-record button moves to the following model. Canned replies tie model 1 to elector 5 and
 * model 2 to elector 6, so the elector request the form makes shows which record it has loaded.
 */
using Bunit;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.CompartimentiForm;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>The form of an acquired model 3D: corrections unlocked on one form, then the next form opened.</summary>
public class Modelli3dAcquistiFormTests : FormTest
{
    [Fact]
    public void The_next_form_opens_locked()
    {
        // Each model names a different citizen, so the request for elector 5 or 6 tells which
        // record is on screen.
        Replies["api/Elettorali/Modelli3d/1"] = new Modello3dDTO { ID = 1, IDCittadino = 5 };
        Replies["api/Elettorali/Modelli3d/2"] = new Modello3dDTO { ID = 2, IDCittadino = 6 };
        Replies["api/Elettori/5"] = new ElettoreDTO { Codice = 5 };
        Replies["api/Elettori/6"] = new ElettoreDTO { Codice = 6 };
        // OrderedData lists IDs 1 then 2, the order the next-record button walks.
        var form = Render<Modelli3dAcquistiForm>(p => p
            .Add(f => f.IsVisible, true)
            .Add(f => f.Selected, new Modello3dDTO { ID = 1 })
            .Add(f => f.OrderedData, [new Modelli3dByTipoModelloRowDTO { ID = 1 }, new Modelli3dByTipoModelloRowDTO { ID = 2 }]));
        // Ticking waits until the first record has asked for its elector.
        form.WaitForAssertion(() => Assert.Contains(Requests.ToArray(), r => r.Path == "/api/Elettori/5"));
        form.Find("#datiAttiDelCittadino").Change(true);
        form.Find("#estendiModifiche").Change(true);

        form.Find(".next-record-button").Click();

        form.WaitForAssertion(() => Assert.Contains(Requests.ToArray(), r => r.Path == "/api/Elettori/6"));
        // An unticked box is told by the missing checked attribute.
        Assert.False(form.Find("#datiAttiDelCittadino").HasAttribute("checked"));
        Assert.False(form.Find("#estendiModifiche").HasAttribute("checked"));
    }
}
