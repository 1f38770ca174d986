/*
 * Records a protocol registration for one IDDocumento: its date, protocol number and date, the UO
 * and the Funzionario.
 */
namespace Torlanex.ProgettoAnagrafe.Common.Models.Base;

public partial class DatiProtocollazioneDTO : Torlanex.ProgettoAnagrafe.Common.Models.Base.BaseDTO
{
    public int IDDocumento { get; set; }

    public DateTime Data { get; set; }

    public int ProtocolloNr { get; set; }

    public DateTime ProtocolloData { get; set; }

    public string? UO { get; set; }

    public string? Funzionario { get; set; }
}
