// Stand-in for Blazored.SessionStorage's registration, AddBlazoredSessionStorage() (package not served).
using Microsoft.Extensions.DependencyInjection;

namespace Blazored.SessionStorage;

public static class ServiceCollectionExtensions
{
    public static IServiceCollection AddBlazoredSessionStorage(this IServiceCollection services)
    {
        // Only ISessionStorageService is registered here, while Blazored's own method also
        // registers ISyncSessionStorageService.
        services.AddScoped<ISessionStorageService, SessionStorageService>();
        return services;
    }
}
