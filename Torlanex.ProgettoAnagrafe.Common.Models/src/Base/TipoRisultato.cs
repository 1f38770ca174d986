using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Rappresenta il risultato della chiamata
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoRisultato
{
    /// <summary>
    /// Nessun risultato
    /// </summary>
    Nessuno,

    /// <summary>
    /// Risultato puntuale
    /// </summary>
    Puntuale,

    /// <summary>
    /// Risultati multipli
    /// </summary>
    Multiplo,

    /// <summary>
    /// Risultato con Errore
    /// </summary>
    ConErrore
}
