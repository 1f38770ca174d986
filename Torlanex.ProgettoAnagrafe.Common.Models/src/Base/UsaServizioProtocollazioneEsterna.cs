using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base
{
    /// <summary>
    /// The XML namespace is part of the serialized contract, so changing it or renaming members
    /// breaks existing messages.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public enum UsaServizioProtocollazioneEsterna
    {
        No,
        PeA,
        Maggioli,
        // Members the wizard engine of WebApplication.Common compares with; they have no counterpart above.
        BuongiornoComune,
    }
}
