using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Determina i singoli tipi di tribunale associati alle sentenze di divorzio
/// in modo da capire nel caso straniero, che si ha bisogno della delibazione
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoTribunaleSANPR
{
	/// <summary>
	/// Non conosciuto
	/// </summary>
    NonConosciuto,
	
	/// <summary>
	/// Tribunale Civile Italiano
	/// </summary>
    TribunaleCivileItaliano,
	
	/// <summary>
	/// Tribunale Estero
	/// </summary>
    TribunaleEstero,
	
	/// <summary>
	/// Avvocato/Notaio/Ufficiale di Stato Civile
	/// </summary>
    AvvocatoNotaioUfficialeStatoCivile,
}
