/*
 * Base class for the date controls, holding a date that subclasses set through the write-only
 * DataOra property. IsValid accepts only years after 1799, so the default year 1 is invalid until
 * a value is set. While it is invalid, the spelled-out properties return empty strings and Valida
 * returns false. Numbers are spelled out by Conversione.
 */
using System;
using System.Text.Json.Serialization;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine;

[Serializable]
public class DateStyle : Controllo
{
[JsonInclude]
DateTime _DataOra = default(DateTime);
[JsonIgnore]
public DateTime DataOra
{
// This is write-only: subclasses set it alongside their own value, and the date is read back only
// through the derived text properties.
set
{
_DataOra = value;
}
}
[JsonIgnore]
public string Data
{
get
{
if (IsValid())
{
return _DataOra.ToShortDateString();
}
return "";
}
}
[JsonIgnore]
public string AnnoLetterale
{
get
{
if (IsValid())
{
return Conversione.ConvertiNumeroLetterale(_DataOra.Year);
}
return "";
}
}
[JsonIgnore]
public string MeseLetterale
{
get
{
if (!IsValid()) return "";
switch (_DataOra.Month)
{
case 1: return "gennaio";
case 2: return "febbraio";
case 3: return "marzo";
case 4: return "aprile";
case 5: return "maggio";
case 6: return "giugno";
case 7: return "luglio";
case 8: return "agosto";
case 9: return "settembre";
case 10: return "ottobre";
case 11: return "novembre";
case 12: return "dicembre";
}
return "";
}
}
[JsonIgnore]
public string GiornoLetterale
{
get
{
if (!IsValid()) return "";
return Conversione.ConvertiNumeroLetterale(_DataOra.Day);
}
}
[JsonIgnore]
public string OraLetterale
{
get
{
if (!IsValid()) return "";
return Conversione.ConvertiNumeroLetterale(_DataOra.Hour);
}
}
[JsonIgnore]
public string MinutoLetterale
{
get
{
if (!IsValid()) return "";
return Conversione.ConvertiNumeroLetterale(_DataOra.Minute);
}
}
[JsonIgnore]
public string DataFormattata
{
get
{
if (!IsValid()) return "";
// Day and year stay as digits, and only the month is spelled out.
return $"{_DataOra.Day} {MeseLetterale} {_DataOra.Year}";
}
}

public bool IsValid()
{
if (_DataOra.Year > 1799)
{
return true;
}
return false;
}

/// <summary>
/// Data and DataOra call this for mandatory fields, so it works as the emptiness test for dates.
/// </summary>
public async override Task<bool> Valida()
{
return await Task.FromResult(IsValid());
}

public DateStyle()
{
_DataOra = default(DateTime);
}

public DateStyle(Wizard Wizard)
:
base(Wizard)
{
_DataOra = default(DateTime);
}

}
