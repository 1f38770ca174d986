// Torlanex.Core: the maker's shared library, not served by any registry; own code, only what the parts call.
using Torlanex.Core.Models.JobLog.Enums;

namespace Torlanex.Core.Models.JobLog;

/// <summary>
/// One log line of a background job.
/// </summary>
public class BaseJobLog
{
    public LogType LogType { get; set; }
    public string Message { get; set; }
    /// <summary>
    /// Further values of the line, shown in the additional columns of the result grid.
    /// </summary>
    public Dictionary<string, string> AdditionalParams { get; set; } = new Dictionary<string, string>();
}
