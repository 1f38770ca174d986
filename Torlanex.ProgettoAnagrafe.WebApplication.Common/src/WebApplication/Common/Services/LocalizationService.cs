/*
 * Looks up DevExpress component strings in the app's LocalizationRes resources first, and falls
 * back to the DevExpress default text when the key is not found there.
 */
using DevExpress.Blazor.Localization;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Resources.DevExLocalization;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Services
{
    public class LocalizationService : DxLocalizationService, IDxLocalizationService
    {
        string IDxLocalizationService.GetString(string key)
        {
            return LocalizationRes.ResourceManager.GetString(key) ?? base.GetString(key);
        }
    }
}
