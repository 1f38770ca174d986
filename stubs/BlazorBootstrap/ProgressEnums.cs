// Stand-in for Blazor.Bootstrap's ProgressColor and ProgressType (package not served).
namespace BlazorBootstrap;

public enum ProgressColor
{
    None,
    Primary
}

public enum ProgressType
{
    Default,
    Striped
}
