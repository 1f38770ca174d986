/*
 * A dropdown control for the wizard. Its settings are saved through the underscore-prefixed
 * backing fields, while the public properties are skipped by JSON and shown in a property grid
 * instead. Most setters store the value and then call EnqueueRefresh with the control's name.
 * Valore also runs the SuCambioValore function when the value changes, with mLoop guarding against
 * re-entry. DataSource and ValoriDefault set _ForzaCambioValori only for the length of their
 * refresh call. Valida reports an empty mandatory value through the component's message box.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Microsoft.VisualBasic;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.WizardControls;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine;

[Serializable]
public class Combo : Controllo
{
public Combo()
{
_Stile = 0;
Tipo = TipoControllo.Combo;
}

public Combo(Wizard Wizard) : base(Wizard)
{
_Stile = 0;
Tipo = TipoControllo.Combo;
}

[JsonInclude]
public List<ComboItem> _DataSource = new List<ComboItem>();

[JsonInclude]
string _Valore;

[JsonIgnore]
[System.ComponentModel.Category("Combo")]
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.ReadOnly(false)]
[System.ComponentModel.Description("Valore di default")]
public string Valore
{
get { return _Valore; }
set
{
Console.WriteLine("Set " + Etichetta + " " + this.Nome);
// mLoop is true only while SuCambioValore runs, so a set made from inside that handler returns
// here without firing again. It also clears mLoop, so a second set within the same handler goes
// through.
if (_Valore == value || mLoop)
{
mLoop = false;
return;
}
mLoop = true;
bool bFire = (_Valore != value);
_Valore = value;
if (bFire) EseguiFunzione(this.SuCambioValore);
EnqueueRefresh(Nome);
mLoop = false;
}
}

[JsonInclude]
bool _Obbligatorio = false;

[JsonIgnore]
[System.ComponentModel.Category("Combo")]
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.ReadOnly(false)]
[System.ComponentModel.Description("Indica se il Campo è Obbligatorio")]
public bool Obbligatorio
{
get { return _Obbligatorio; }
set
{
_Obbligatorio = value;
EnqueueRefresh(Nome);
}
}

[JsonInclude]
Int16 _Stile = 0;
[JsonIgnore]
[System.ComponentModel.Category("Combo")]
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.ReadOnly(false)]
[System.ComponentModel.Description("Indica se l'elenco e integrabile dall'operatore")]
public Combo.TipoStile Stile
{
get { return (Combo.TipoStile)_Stile; }
// Stile is kept as an Int16 in _Stile; the cast back gives Libero for 0 and Vincolato for 1.
set { _Stile = (Int16)value; EnqueueRefresh(Nome); }
}
[JsonInclude]
private bool _ForzaCambioValori;
[JsonInclude]
string _ValoriDefault;
[JsonIgnore]
[System.ComponentModel.Category("Combo")]
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.ReadOnly(false)]
[System.ComponentModel.Description("Indica se l'elenco e integrabile dall'operatore")]
public string ValoriDefault
{
get { return _ValoriDefault; }
set
{
// A null old value counts as empty, so setting "" over null does not force a change.
if (null == _ValoriDefault)
{
_ValoriDefault = "";
}
// _ForzaCambioValori is true only during the EnqueueRefresh call below and is reset right after
// it.
if (_ValoriDefault != value) _ForzaCambioValori = true;
_ValoriDefault = value;
EnqueueRefresh(Nome);
_ForzaCambioValori = false;
}
}
[JsonIgnore]
public List<ComboItem> DataSource
{
get { return _DataSource; }
set
{
if (null == _DataSource)
{
_DataSource = new List<ComboItem>();
}

// This compares references, so assigning the same list instance after editing it in place does not
// set the flag.
if (_DataSource != value) _ForzaCambioValori = true;
_DataSource = value;
EnqueueRefresh(Nome);
_ForzaCambioValori = false;
}
}


[JsonInclude]
PropostaWeb _PropostaDefaultWeb = PropostaWeb.Standard;

public enum PropostaWeb
{
Standard = 0,
Sesso = 1,
}

[JsonIgnore]
[System.ComponentModel.Category("WEB")]
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.ReadOnly(false)]
[System.ComponentModel.Description("Altre proposte di default dell'utente connesso")]
public PropostaWeb PropostaDefaultWeb
{
get { return _PropostaDefaultWeb; }
set
{
_PropostaDefaultWeb = value;
EnqueueRefresh(Nome);
}
}

public enum TipoStile
{
Libero = 0,
Vincolato = 1
}

[JsonIgnore]
private bool mLoop = false;

/// <summary>
/// Sets the value without running SuCambioValore and without the mLoop guard, then queues a
/// refresh.
/// </summary>
[JsonIgnore]
public string ValoreDiretto
{
set
{
_Valore = value;
EnqueueRefresh(Nome);
}
}
public bool IsValid()
{
// A value of only whitespace counts as empty, the same test Valida uses.
if (string.IsNullOrWhiteSpace(_Valore))
{
return false;
}
else
{
return true;
}
}
public void Svuota()
{
_Valore = "";
EnqueueRefresh(Nome);
}

public async override Task<bool> Valida()
{
// Validation passes when there is no component or when the field is not mandatory.
if (Component != null)
{
if (_Obbligatorio)
{

if ( string.IsNullOrWhiteSpace(_Valore) && Component !=null)
{
await Component.MsgBox("Il campo è obbligatorio", MsgBoxStyle.ApplicationModal, "Attenzione");
return await Task.FromResult(false);
}
}
}
return  await Task.FromResult(true);
}

}
