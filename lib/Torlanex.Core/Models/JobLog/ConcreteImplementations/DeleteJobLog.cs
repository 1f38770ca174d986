// Torlanex.Core: the maker's shared library, not served by any registry; own code, only what the parts call.
namespace Torlanex.Core.Models.JobLog.ConcreteImplementations;

/// <summary>
/// Log line of a deletion job.
/// </summary>
public class DeleteJobLog : BaseJobLog
{
}
