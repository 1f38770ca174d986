using DevExpress.Blazor.Localization;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;

namespace Torlanex.ProgettoAnagrafe.Tests.Services;

public class LocalizationServiceTests
{
    /// <summary>
    /// The DevExpress component texts come from the app's resource file; a key it lacks falls back
    /// to the DevExpress default.
    /// </summary>
    [Fact]
    public void GetString_reads_the_Italian_text_of_the_resource_file_and_falls_back_for_other_keys()
    {
        IDxLocalizationService localization = new LocalizationService();

        Assert.Equal("Non esistono dati da visualizzare", localization.GetString("DxBlazorStringId.Grid_EmptyDataRow"));
        Assert.Equal(new DxLocalizationService().GetString("DxBlazorStringId.Nessuna_Chiave"), localization.GetString("DxBlazorStringId.Nessuna_Chiave"));
    }
}
