/*
 * A label control of the wizard: both constructors set its type to Label, and its validation
 * always succeeds.
 */
namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine;

[Serializable]
public class Etichetta : Controllo
{
    public Etichetta()
    {
        Tipo = TipoControllo.Label;
    }

    public Etichetta(Wizard Wizard) : base(Wizard)
    {
        Tipo = TipoControllo.Label;
    }

    public override async Task<bool> Valida()
    {
        return await Task.FromResult(true);
    }
}
