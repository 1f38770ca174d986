// Torlanex.Core: the maker's shared library, not served by any registry; own code, only what the parts call.
namespace Torlanex.Core.Models.JobLog.Enums;

/// <summary>
/// State of a background job as its progress popups show it. The components name the state before
/// the first update and the running state differently, so those names share one value.
/// </summary>
public enum ProgressState
{
    NotStarted,
    NotInitialized = NotStarted,
    NONE = NotStarted,
    Started,
    Running = Started,
    Handling = Started,
    /// <summary>
    /// Running, with information messages already logged.
    /// </summary>
    Information,
    Warnings,
    Error,
    HandlingError,
    NO_DATA
}
