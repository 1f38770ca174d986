/*
 * A date-and-time control built like Data. Valore fires SuCambioValore on a real change, copies
 * the value into the DateStyle date and queues a refresh, while ValoreDiretto only stores, copies
 * and refreshes. Valida clears the component's error, applies DateStyle's year test when the field
 * is mandatory, and then runs the component's own validation.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine;

[Serializable]
public class DataOra : DateStyle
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
if (DateTime.Compare(_Valore, value) != 0)
{
bFire = true;
}
_Valore = value;
// Keeps the DateStyle date in step for IsValid and the spelled-out text; ValoreDiretto below does
// too.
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
set { _Obbligatorio = value;
// Changing Obbligatorio queues a refresh only once a component is attached.
if (Component != null)
{
EnqueueRefresh(Nome);
}
}
}

public delegate void MustRefreshParentDataEventHandler(DataOra Sender);
public event MustRefreshParentDataEventHandler MustRefreshParentData;
public DataOra() : base()
{
Tipo = TipoControllo.DataOra;
}

public DataOra(Wizard Wizard) : base(Wizard)
{
Tipo = TipoControllo.DataOra;
}

public async override Task<bool> Valida()
{
Console.WriteLine($"DataOra: Valida: {Component == null}");
// Unlike Data, a missing component makes validation fail.
if (Component == null)
{
return false;
}
// This is a direct cast; any component type other than DataOraComponent throws here.
DataOraComponent ctrl = (DataOraComponent)Component;
ctrl.ClearErrorMessage();
if (_Obbligatorio)
{
// Fails for the default date or any year before 1800, since base.Valida is DateStyle.IsValid.
if (!await base.Valida())
{
Console.WriteLine("DataOra: Valida: false");
ctrl.SetErrorMessage
("Il campo è obbligatorio"
);
return false;
}
}
if ( !await ctrl.Validate()) return false;
return true;
}
}
