// Torlanex.Core: the maker's shared library, not served by any registry; own code, only what the parts call.
using Torlanex.Core.Models.JobLog.Enums;

namespace Torlanex.Core.Models.JobLog.Dtos;

/// <summary>
/// Progress and outcome counts of a background job, with its log lines.
/// </summary>
public class BaseJobAggregateInfosDto
{
    public ProgressState ProgressState { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// Percentage, 0 to 100.
    /// </summary>
    public int Progress { get; set; }
    public int TotalCount { get; set; }
    public int ErrorsCount { get; set; }
    public int InfosCount { get; set; }
    public int WarningsCount { get; set; }
    /// <summary>
    /// When set, shown instead of the matching count above.
    /// </summary>
    public int? CustomProcessedCount { get; set; }
    public int? CustomErrorsCount { get; set; }
    public int? CustomInfosCount { get; set; }
    public int? CustomWarningsCount { get; set; }
    public List<BaseJobLog> JobLogs { get; set; } = new List<BaseJobLog>();
}

/// <summary>
/// The same, with log lines of a given type.
/// </summary>
public class BaseJobAggregateInfosDto<T> : BaseJobAggregateInfosDto where T : BaseJobLog
{
    public new List<T> JobLogs { get; set; } = new List<T>();
}
