using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Indica lo stato dell'atto di stato civile
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoStato
{
	/// <summary>
	/// Valido is implicitly 0. Da_Rettificare is fixed at 1, which equals its position, and the
	/// following members continue as 2, 3 and 4.
	/// </summary>
	Valido,

	/// <summary>
	/// The explicit value only pins this member. Inserting a member above it would give two members
	/// the same value.
	/// </summary>
	Da_Rettificare = 1,

	Rettificato,

	/// <summary>
	/// Atto inviato ma in attesa di integrare all?ANSC, ad esempio in attesa della firma dell?ufficiale di stato civile
	/// </summary>
	Ricomunicato_dopo_Rettifica,

	/// <summary>
	/// Atto da Inviare all?ANSC, perch? convalidato, ma non ancora inviato
	/// </summary>
	DaComunicare
}
