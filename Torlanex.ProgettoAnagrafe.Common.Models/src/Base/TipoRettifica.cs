/*
 * Fields a correction can target, numbered from Generica at 0 to LuogoUnione at 16; stored numbers
 * shift if a member is inserted before the end.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta il tipo di rettifica
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoRettifica
{
	Generica,
	Cognome,
	Nome,
	Sesso,
	DataNascita,
	ComuneNascita,
	Cittadinanza,
	MatrimonioData,
	MatrimonioLuogo,
	MatrimonioRito,
	MatrimonioRegimePatrimoniale,
	DecessoData,
	DecessoLuogo,
	StatoCivileAnagrafico,
	DecessoConiuge,
	DataUnione,
	LuogoUnione,
}
