// Stand-in for Blazor.Bootstrap's TooltipPlacement (package not served).
namespace BlazorBootstrap;

public enum TooltipPlacement
{
    Top,
    Left
}
