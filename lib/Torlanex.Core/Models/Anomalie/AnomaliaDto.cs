// Torlanex.Core: the maker's shared library, not served by any registry; own code, only what the parts call.
using Torlanex.Core.Models.JobLog.Enums;

namespace Torlanex.Core.Models.Anomalie;

/// <summary>
/// An anomaly found on the data, with its severity.
/// </summary>
public class AnomaliaDto : SerializableClass
{
    public int Id { get; set; }
    public LogType Status { get; set; }
    public string Tipo { get; set; }
    public string Descrizione { get; set; }
}
