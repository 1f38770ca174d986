// Torlanex.Core: the maker's shared library, not served by any registry; own code, only what the parts call.
using System.ComponentModel;

namespace Torlanex.Core.Models.JobLog.Enums;

/// <summary>
/// Kind of a job log line or of an anomaly.
/// </summary>
public enum LogType
{
    [Description("Informazione")]
    Information,
    [Description("Avvertimento")]
    Warning,
    [Description("Errore")]
    Error
}
