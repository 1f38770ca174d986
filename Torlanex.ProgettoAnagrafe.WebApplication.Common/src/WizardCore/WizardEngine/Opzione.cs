/*
 * A radio-button control whose boolean value stays exclusive among the radio buttons in its
 * container. Setting Valore to true clears the others and runs the SuCambioValore function through
 * EseguiFunzione. When that function completes, the others are cleared again. The value is
 * serialized through the private field, because the property is excluded from JSON.
 */
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine;

[Serializable]
public class Opzione : Controllo
{
    [JsonInclude]
    private bool _Valore;

    public Opzione()
    {
        Tipo = TipoControllo.RadioButton;
    }

    public Opzione(Wizard Wizard) : base(Wizard)
    {
        Tipo = TipoControllo.RadioButton;
    }

    [JsonIgnore]
    [Category("Opzione")]
    [System.ComponentModel.Browsable(true)]
    [ReadOnly(false)]
    [System.ComponentModel.Description("Valore di default")]
    public bool Valore
    {
        get => this._Valore;
        set
        {
            bool DaEseguire = false;
            Console.WriteLine($"Opzione {Nome} - Valore: {_Valore} - Setter");

            if (_Valore != value)
            {
                DaEseguire = true;
            }

            _Valore = value;
            Console.WriteLine($"Opzione {Nome} - Valore: {_Valore} - Pre Esecuzione Funzione");
            // Only a change to true clears siblings. Each cleared sibling runs this setter with
            // false, which stores the value and queues its refresh without clearing further.
            if (DaEseguire & value)
            {
                var Lista = Wizard.Controlli.Where(c => (c.Contenitore) == Contenitore &
                                                        c.Tipo == TipoControllo.RadioButton &
                                                        c.Nome != Nome).ToList();
                Lista.ForEach(c => { ((Opzione)c).Valore = false; });
                EseguiFunzione(SuCambioValore, () =>
                {
                    Console.WriteLine($"Opzione {Nome} - Valore: {_Valore} - OnCompleted Esecuzione Funzione");
                    var Lista = Wizard.Controlli.Where(c => (c.Contenitore) == Contenitore &
                                                            c.Tipo == TipoControllo.RadioButton &
                                                            c.Nome != Nome).ToList();
                    Lista.ForEach(c => { ((Opzione)c).Valore = false; });
                });
            }

            Console.WriteLine($"Opzione {Nome} - Valore: {_Valore} - Post Esecuzione Funzione");
            EnqueueRefresh(Nome);
        }
    }

    [JsonIgnore]
    public bool ValoreDiretto
    {
        // Writes the field only, with no sibling clearing, no function run and no refresh.
        set => this._Valore = value;
    }

    public void RefreshParent()
    {
        // Does nothing when no component is attached, and any exception from the refresh is
        // swallowed.
        if (Component != null)
            try
            {
                ImpostaValoriRefreshComuni(Component);
            }
            catch
            {
            }
    }

    public override async Task<bool> Valida()
    {
        return await Task.FromResult(true);
    }
}
