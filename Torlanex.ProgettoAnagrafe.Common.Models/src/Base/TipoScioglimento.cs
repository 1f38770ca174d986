/*
 * Ways a marriage record can be dissolved, numbered from Scioglimento at 0 through Decesso at 19.
 */
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta il tipo di scioglimento dell'atto di matrimonio
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoScioglimento
{
	Scioglimento,

	Cessazione,

	Annullamento,

	/// <summary>
	/// NonUsare still holds value 3, so Nullita and every member after it keep their numbers.
	/// </summary>
	NonUsare,

	Nullita,

	Separazione,	

	CessazioneEffettiCiviliDL2014,

	ScioglimentoDL2014,

	SeparazioneDL2014,

	Delibazione,

	Notaio,

	AltroTipo,

	AccordoUC,

	Convenzione,

	Sentenza,

	AccordoCF,

	Recesso,

	MatUC,

	Chiusura,

	Decesso,
}
