// Stand-in for DevExpress Blazor: the localization service the components ask for their texts, and the service registration.
using DevExpress.Blazor.Localization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace DevExpress.Blazor.Localization
{
    public interface IDxLocalizationService
    {
        string GetString(string key);
    }

    /// <summary>Gives no text of its own: a key with no text returns null, so callers fall back to their own.</summary>
    public class DxLocalizationService : IDxLocalizationService
    {
        public virtual string GetString(string key) => null;
    }
}

namespace DevExpress.Blazor
{
    public static class ServiceCollectionExtensions
    {
        /// <summary>Registers what the stand-in components use; an IDxLocalizationService registered before is kept.</summary>
        public static IServiceCollection AddDevExpressBlazor(this IServiceCollection services)
        {
            services.TryAddSingleton<IDxLocalizationService, DxLocalizationService>();
            return services;
        }
    }
}
