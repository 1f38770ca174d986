/*
 * A group control of the wizard with one option, whether its frame is shown, and validation that
 * always succeeds. The frame flag is serialized through its private field, because the property is
 * excluded from JSON.
 */
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine;

[Serializable]
public class Gruppo : Controllo
{
    [JsonInclude]
    private bool _Cornice = true;

    public Gruppo()
    {
        Tipo = TipoControllo.Gruppo;
    }

    public Gruppo(Wizard Wizard) : base(Wizard)
    {
        Tipo = TipoControllo.Gruppo;
    }

    [JsonIgnore]
    [Category("Opzione")]
    [System.ComponentModel.Browsable(true)]
    [ReadOnly(false)]
    [System.ComponentModel.Description("Visualizza la cornice")]
    public bool Cornice
    {
        get => this._Cornice;
        set
        {
            // Every assignment, even of an unchanged value, queues a refresh under this control's
            // name.
            this._Cornice = value;
            EnqueueRefresh(Nome);
        }
    }

    public event MustRefreshParentGruppoEventHandler MustRefreshParentGruppo;

    public delegate void MustRefreshParentGruppoEventHandler(Gruppo Sender);

    public override async Task<bool> Valida()
    {
        return await Task.FromResult(true);
    }
}
