// Stand-in for Blazor.Bootstrap's service registration, AddBlazorBootstrap() (package not served).
using BlazorBootstrap;

namespace Microsoft.Extensions.DependencyInjection;

public static class BlazorBootstrapExtensions
{
    public static IServiceCollection AddBlazorBootstrap(this IServiceCollection services)
    {
        services.AddScoped<ToastService>();
        return services;
    }
}
