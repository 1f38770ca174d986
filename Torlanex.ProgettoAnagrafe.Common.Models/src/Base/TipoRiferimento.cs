using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

/// <summary>
/// Determina il tipo riferimento dei movimenti
/// </summary>
[XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
public enum TipoRiferimento
{
    /// <summary>
    /// Cittadino is value 0, the default reference for a movement.
    /// </summary>
    Cittadino,

    Istruttoria,

    StatoCivileAtto,

    StatoCivileCittadino,

    FascicoloElettorale,

    Penale,

    /// <summary>
    /// Keep the value order, because each reference type is stored as its position number.
    /// </summary>
    VerbaleElettorale,

    /// <summary>
    /// Atto inviato all?ANSC
    /// </summary>
    StatoCivileAttoANSC
}
