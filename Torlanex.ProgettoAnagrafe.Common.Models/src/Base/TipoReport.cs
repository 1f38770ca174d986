using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Determina la tipologia di report da stampare
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoReport
{
    /// <summary>
    /// Elenchi
    /// </summary>
    Elenchi,
    /// <summary>
    /// Statistiche
    /// </summary>
    Statistiche,
    /// <summary>
    /// Certificati
    /// </summary>
    Certificati,

    /// <summary>
    /// Report di stampa per gli Atti
    /// </summary>
    StatoCivileLayoutRichieste,
    /// <summary>
    /// Report di stampa per gli Atti
    /// </summary>
    StatoCivileLayoutPresentazione,
    /// <summary>
    /// Elenco dei report
    /// </summary>
    DefinizioniXML,

    // Members the WebApplication.Common code compares with; they have no counterpart above.
    StatoCivileLayoutPresentazioneA4
}
