using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Determina la tipologia di permesso di soggiorno
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoPermessoSoggiorno
{
    /// <summary>
    /// Nessuno
    /// </summary>
    Nessuno,

    /// <summary>
    /// Permesso
    /// </summary>
    Permesso,

    /// <summary>
    /// Carta Soggiorno
    /// </summary>
    CartaSoggiorno_PermessoSoggiorno_CE,

    /// <summary>
    /// Attestazione Permanente
    /// </summary>
    Attestazione_Permanente,

    /// <summary>
    /// Attestazione Regolarita
    /// </summary>
    Attestazione_Regolarita,

    /// <summary>
    /// Ricevuta
    /// </summary>
    Ricevuta,

    /// <summary>
    /// Rinnovo Richiesta
    /// </summary>
    Rinnovo_Corso,

    /// <summary>
    /// Senza Permesso
    /// </summary>
    Senza_Permesso,

    /// <summary>
    /// Altro Titolo di Soggiorno
    /// </summary>
    Altro_Titolo_Soggiorno,

    /// <summary>
    /// Non Conosciuto
    /// </summary>
    Non_conosciuto
}
