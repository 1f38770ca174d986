/*
 * Spells out the parts of a single DateTime in Italian words, such as the month name, day, hour
 * and minute. Every property first checks IsValid, which accepts only years after 1799, and
 * returns an empty string otherwise. So the parameterless constructor's DateTime.MinValue gives
 * empty text from every property.
 */
using System;
using System.Collections.Generic;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
[Serializable]
public class DateFormatter
{
private DateTime _DataOra;
public string Data
{
get
{
if (IsValid())
{
// Uses the current culture's short date pattern.
return _DataOra.ToShortDateString();
}
return "";
}
}
public string AnnoLetterale
{
get
{
if (IsValid())
{
return ConvertiNumeroLetterale(_DataOra.Year);
}
return "";
}
}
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
public string GiornoLetterale
{
get
{
if (!IsValid()) return "";
return ConvertiNumeroLetterale(_DataOra.Day);
}
}
public string OraLetterale
{
get
{
if (!IsValid()) return "";
return ConvertiNumeroLetterale(_DataOra.Hour);
}
}
public string MinutoLetterale
{
get
{
if (!IsValid()) return "";
return ConvertiNumeroLetterale(_DataOra.Minute);
}
}
public string DataFormattata
{
get
{
if (!IsValid()) return "";
// Day and year stay as digits; for example, 5 March 1990 gives "5 marzo 1990".
return $"{_DataOra.Day} {MeseLetterale} {_DataOra.Year}";
}

}
public DateFormatter()
{
_DataOra = DateTime.MinValue;
}
public DateFormatter(DateTime DataOra)
{
_DataOra = DataOra;
}

public bool IsValid()
{
if (_DataOra.Year > 1799)
{
return true;
}

return false;
}

private string ConvertiNumeroLetterale(int numero)
{
// Words for 0 to 20; numbers from 21 to 99 are built from these below.
var dizionario = new Dictionary<int, string>
{
{ 0, "zero" }, { 1, "uno" }, { 2, "due" }, { 3, "tre" }, { 4, "quattro" },
{ 5, "cinque" }, { 6, "sei" }, { 7, "sette" }, { 8, "otto" }, { 9, "nove" },
{ 10, "dieci" }, { 11, "undici" }, { 12, "dodici" }, { 13, "tredici" },
{ 14, "quattordici" }, { 15, "quindici" }, { 16, "sedici" }, { 17, "diciassette" },
{ 18, "diciotto" }, { 19, "diciannove" }, { 20, "venti" }
};

if (dizionario.ContainsKey(numero))
{
return dizionario[numero];
}
else if (numero > 20 && numero < 100)
{
var decine = numero / 10;
var unità = numero % 10;
var decine_ = decine switch
{
2 => "venti",
3 => "trenta",
4 => "quaranta",
5 => "cinquanta",
6 => "sessanta",
7 => "settanta",
8 => "ottanta",
9 => "novanta",
_ => ""
};
// Italian drops the last vowel of the tens word before uno and otto: 31 gives "trent" + "uno" =
// "trentuno", and 28 gives "ventotto". TrimEnd removes the trailing i or a, and each tens word
// ends in exactly one of them.
if (unità == 1 || unità == 8)
{
decine_ = decine_.TrimEnd('i', 'a');
}
// A units digit of 0 gives the bare tens word; for example, 40 gives "quaranta".
return decine_ + (unità > 0 ? $"{dizionario[unità]}" : "");
}
else
{
// Negative numbers and numbers of 100 or more, including every year IsValid accepts, come back as
// digits.
return numero.ToString();
}
}
}
}
