/*
 * Loads the electoral section of the elector in Model by chaining three REST lookups: the latest
 * list-reason record for the elector's Codice, the sectional list it names, then that section.
 * Each step runs only when the previous result carries a non-zero id.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.Detail.TableView;

public partial class CircoscrizioneECollegi
{
    [Inject]
    private RestAPI Apis {  get; set; }

    [Parameter]
    public ElettoreDTO Model {  get; set; }

    private bool IsLoading { get; set; }

    /// <summary>
    /// Empty default, kept whenever Codice is 0 or a lookup returns a zero id.
    /// </summary>
    private global::Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AnagraficaSezioni.AnagraficaSezioneDTO AnagraficaSezione { get; set; } = new global::Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AnagraficaSezioni.AnagraficaSezioneDTO();

    #region [ Function and Events ]
    protected override async Task OnInitializedAsync()
    {
        // Codice 0 means no elector, so nothing is fetched and IsLoading stays false.
        if(Model.Codice != 0)
        {
            IsLoading = true;
            // IsLoading is true only while the chained requests run.
            await GetData();
            IsLoading = false;
        }
    }
    #endregion

    #region [ Function ]
    private async Task GetData()
    {
        var lastList = await Apis.Get<global::Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliListeMotivi.ElettoraleListaMotiviDTO>($"/api/ElettoraliListeMotivi/Last/{Model.Codice}");

        if (lastList.IDListaSezionale != 0)
        {
            var listaSez = await Apis.Get<global::Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliListaSezionale.ElettoraleListaSezionaleDTO>($"/api/ElettoraleListeSezionali/{lastList.IDListaSezionale}");
            // A zero IDSezione stops here, leaving the empty default in place.
            if (listaSez.IDSezione != 0)
            {
                var sezione = await Apis.Get<global::Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AnagraficaSezioni.AnagraficaSezioneDTO>($"api/AnagraficaSezioni/{listaSez.IDSezione}");
                AnagraficaSezione = sezione;
            }
        }
    }
    #endregion
}
