/*
 * A data-entry control of the wizard that holds a string value, a data type and a required flag,
 * and is shown by a RichiestaDatoComponent. Changing Valore runs the SuCambioValore function,
 * copies the component's selected text into the descriptive value and queues a refresh. A static
 * flag stops the setter from re-entering while that runs. ValoreDiretto and Svuota set the value
 * with only a refresh, and Valida defers to the component's own check.
 */
using System.ComponentModel;
using System.Text.Json.Serialization;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine;

[Serializable]
public class RichiestaDato : Controllo
{
    [JsonInclude]
    private string _Valore;

    [JsonInclude]
    private string _ValoreDescrittivo;

    [JsonInclude]
    private short _TipoDato;

    [JsonInclude]
    private bool _Obbligatorio;

    /// <summary>
    /// Static, so shared by every instance. While any instance's setter is running its change
    /// function, an assignment on any instance only stores the value and clears the flag.
    /// </summary>
    [JsonIgnore]
    private static bool mLoop;

    public RichiestaDato()
    {
        Tipo = TipoControllo.RichiestaDato;
    }

    public RichiestaDato(Wizard Wizard) : base(Wizard)
    {
        Tipo = TipoControllo.RichiestaDato;
    }

    [JsonIgnore]
    [Category("RichiestaDato")]
    [System.ComponentModel.Browsable(true)]
    [ReadOnly(false)]
    [System.ComponentModel.Description("Valore di default")]
    public string Valore
    {
        get => this._Valore;
        set
        {
            // Equal values, and a switch between "0" and the empty string, count as no change: the
            // value is stored with no function run and no refresh.
            if (_Valore == value |
                (_Valore == "0" & value == "") |
                (_Valore == "" & value == "0") | mLoop)
            {
                _Valore = value;
                mLoop = false;
                return;
            }

            mLoop = true;
            bool DaEseguire = false;
            if (_Valore != value)
            {
                DaEseguire = true;
            }

            _Valore = value;
            if (DaEseguire)
            {
                EseguiFunzione(SuCambioValore, null);
            }

            // Read after the function has run, from the component's current selection; empty when
            // there is no component or no combo.
            _ValoreDescrittivo = ((RichiestaDatoComponent)Component)?.cbDati?.SelectedText ?? "";
            EnqueueRefresh(Nome);
            mLoop = false;
        }
    }

    [JsonIgnore]
    public string ValoreDiretto
    {
        set
        {
            _Valore = value;
            EnqueueRefresh(Nome);
        }
    }

    [JsonIgnore]
    public string ValoreDescrittivo => ((RichiestaDatoComponent)Component)?.cbDati?.SelectedText ?? "";

    [JsonIgnore]
    [Category("RichiestaDato")]
    [System.ComponentModel.Browsable(true)]
    [ReadOnly(false)]
    [System.ComponentModel.Description("Tipo Valore da Richiedere")]
    public TipoGestione TipoDato
    {
        get => (TipoGestione)_TipoDato;
        set
        {
            _TipoDato = (short)value;
            EnqueueRefresh(Nome);
        }
    }

    [JsonIgnore]
    [Category("RichiestaDato")]
    [System.ComponentModel.Browsable(true)]
    [ReadOnly(false)]
    [System.ComponentModel.Description("Indica se il Campo è Obbligatorio")]
    public bool Obbligatorio
    {
        get => this._Obbligatorio;
        set
        {
            _Obbligatorio = value;
            EnqueueRefresh(Nome);
        }
    }

    public event MustRefreshParentRichiestaDatoEventHandler MustRefreshParentRichiestaDato;

    public bool IsValid()
    {
        // Both the empty string and "0" count as no value; null differs from both, so it returns
        // true here.
        if (_Valore != "" & _Valore != "0")
        {
            return true;
        }

        return false;
    }

    public void Svuota()
    {
        this._Valore = "";
        EnqueueRefresh(Nome);
    }


    public override async Task<bool> Valida()
    {
        Console.WriteLine(Etichetta + " " +
                               Nome + " prima del check a null");
        // With no component attached there is nothing to check, so the control passes.
        if (Component == null)
        {
            return true;
        }

        Console.WriteLine(Etichetta + " " +
                               Nome + " dopo il check a null");
        var ctl = (RichiestaDatoComponent)Component;
        if (ctl.cbDati != null &&
            !await ctl.cbDati.Valida())
        {
            Console.WriteLine(Etichetta + " " +
                                   Nome + " entra nell if");
            return false;
        }

        return true;
    }

    public delegate void MustRefreshParentRichiestaDatoEventHandler(RichiestaDato Sender);
}
