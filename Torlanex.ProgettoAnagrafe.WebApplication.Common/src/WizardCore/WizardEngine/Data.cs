/*
 * A date control that keeps its own value in _Valore and copies it into the DateStyle date, which
 * supplies IsValid, the base Valida and the spelled-out text. Setting Valore runs SuCambioValore
 * only when the date really differs, then queues a refresh. Valida clears the attached component's
 * error, checks a mandatory field against DateStyle's year test, and then defers to the
 * component's own validation.
 */
using System;
using System.ComponentModel;
using System.Dynamic;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine;

[Serializable]
public class Data : DateStyle
{
[JsonInclude]
DateTime _Valore = default(DateTime);

[JsonIgnore]
[System.ComponentModel.Category("Data")]
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.ReadOnly(false)]
[System.ComponentModel.Description("Valore di default")]
public DateTime Valore
{
get { return _Valore; }
set
{
bool bFire = false;
// DateTime.Compare looks only at ticks, so two dates that differ only in Kind count as equal and
// do not fire the handler.
if (DateTime.Compare(_Valore, value) != 0)
{
bFire = true;
}
Console.WriteLine (Nome + _Valore.ToString() + " Settato a " + value.ToString());
_Valore = value;
// Without this, the base IsValid and the text properties would keep reading the previous date.
DataOra = value;
if (bFire) EseguiFunzione(this.SuCambioValore);
EnqueueRefresh(base.Nome);

}
}
[JsonIgnore]
public DateTime ValoreDiretto
{
set
{
// Unlike Valore, this does not run SuCambioValore; it still updates the DateStyle date, so IsValid
// and the spelled-out text follow the new date.
_Valore = value; DataOra = value; EnqueueRefresh(Nome);
}
}
[JsonInclude]
bool _Obbligatorio = false;
[JsonIgnore]
[System.ComponentModel.Category("Date")]
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.ReadOnly(false)]
[System.ComponentModel.Description("Indica se il Campo è Obbligatorio")]
public bool Obbligatorio
{
get { return _Obbligatorio; }
set { _Obbligatorio = value; EnqueueRefresh(Nome); }
}
[JsonInclude]
PropostaWeb _PropostaDefaultWeb = PropostaWeb.Standard;

public enum PropostaWeb
{
Standard  = 0,
DataNascita = 1
}
[JsonIgnore]
[System.ComponentModel.Category("WEB")]
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.ReadOnly(false)]
[System.ComponentModel.Description("Altre proposte di default dell'utente connesso")]
public PropostaWeb PropostaDefaultWeb
{
get { return _PropostaDefaultWeb; }
set { _PropostaDefaultWeb = value; EnqueueRefresh(Nome); }
}

[JsonInclude]
bool _ProponeDataNascita = false;

[JsonIgnore]
[System.ComponentModel.Category("WEB")]
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.ReadOnly(false)]
[System.ComponentModel.Description("Propone Data di Nascita del Cittadino")]
public bool ProponeDataNascita
{
get { return _ProponeDataNascita; }
set { _ProponeDataNascita = value; EnqueueRefresh(Nome); }
}

public delegate void MustRefreshParentDataEventHandler(Data Sender);
public event MustRefreshParentDataEventHandler MustRefreshParentData;
public Data() : base()
{
Tipo = TipoControllo.Data;
}

public Data(Wizard Wizard) : base(Wizard)
{
Tipo = TipoControllo.Data;
}

public async override Task<bool> Valida()
{
// With no component attached, the control passes validation.
if (Component == null) return true;
// This is a direct cast, so a component of any other type throws InvalidCastException.
DataComponent ctrl = (DataComponent)Component;
ctrl.ClearErrorMessage();
if (_Obbligatorio)
{
// base.Valida is DateStyle's year test, so a mandatory field fails on the default date (year 1) or
// on any date before 1800.
if (!await base.Valida())
{
ctrl.SetErrorMessage
("Il campo è obbligatorio"
);
return false;
}
}
// This runs for optional fields as well, and for mandatory ones once the year test has passed.
if ( !await ctrl.Validate())
{
return false;
}
return true;
}

}
