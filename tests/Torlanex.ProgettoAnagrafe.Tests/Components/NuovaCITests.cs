using Bunit;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Certificazione.FormEmettiCartaIdentita.TableView;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>
/// The new identity card's section, as FormEmettiCI opens it for an adult: the organ-donation declaration is a group
/// of three radios, and "Riporta Dichiarazione" follows the choice made there.
/// </summary>
public class NuovaCITests : FormTest
{
    [Fact]
    public void Not_declared_leaves_the_donation_radios_enabled()
    {
        var form = Render<NuovaCI>(p => p
            .Add(c => c.Model, new CartaIdentitaDTO())
            .Add(c => c.isDonazioneOrganiEnabled, true));

        form.FindAll("input[name=ricevutaRadioGroup]")[0].Change(true);

        Assert.All(form.FindAll("input[name=ricevutaRadioGroup]"), r => Assert.False(r.HasAttribute("disabled")));
        Assert.True(form.Find("#checkRiportaDichiarazioneOrgani").HasAttribute("disabled"));
    }
}
