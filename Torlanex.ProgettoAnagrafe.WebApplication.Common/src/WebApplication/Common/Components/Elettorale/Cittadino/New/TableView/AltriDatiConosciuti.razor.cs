/*
 * Edits the occupation, study title and other-residence fields of a citizen insert model. On
 * initialization, stored positive codes are resolved through the REST client into display objects
 * holding a code and a description. The selection handlers then keep each display object and the
 * matching code in the shared Model in step. A cleared selection writes 0 for the comune and -1
 * for occupation and study title.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Professioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TitoliStudio;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Cittadino;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView;

public partial class AltriDatiConosciuti
{
    /// <summary>
    /// Client used for every description and comune lookup below.
    /// </summary>
    [Inject] private RestAPI Apis { get; set; }

    [Parameter] 
    public CittadinoInsertDTO Model { get; set; } = new();

    [Parameter] 
    public bool IsSaving { get; set; }

    [Parameter]
    public bool ResidenzaObbligatoria { get; set; }
    
    protected List<PensioniRowDTO> Pensioni { get; set; } = new();
   
    protected TitoliStudioSimpleRowDTO TitoloStudio { get; set; } = new();
   
    protected ProfessioniSimpleRowDTO Professione { get; set; } = new();
    
    /// <summary>
    /// Updated in place by HandleSelectComune rather than replaced.
    /// </summary>
    public ComuniRowDTOFiltro ResidenzaComune { get; set; } = new();

     protected override async Task OnParametersSetAsync()
    {
        
    }

    protected override async Task OnInitializedAsync()
    {      
        // Only positive codes trigger a lookup, so 0 or -1 keep the empty default objects.
        if (Model.AltriDatiAltroComuneResidenza > 0)
            ResidenzaComune = await GetComuneByID(Model.AltriDatiAltroComuneResidenza);
        if (Model.Professione > 0)
        {
            // For Professione 12 the request path becomes "api/Professioni/Description/12".
            var descr = await Apis.GetString("api/Professioni/Description" + "/" + Model.Professione);
            Professione = new ProfessioniSimpleRowDTO() { Codice = (short)Model.Professione, Descrizione = descr };
        }
        if (Model.TitoloStudio > 0)
        {
            var descr = await Apis.GetString("api/TitoliStudio/Description" + "/" + Model.TitoloStudio);
            TitoloStudio = new TitoliStudioSimpleRowDTO() { Codice = (short)Model.TitoloStudio, Descrizione = descr };
        }
    }

    private void HandleSelectComune(ComuniDTO? selectedComune)
    {
        // A null selection resets the shown comune to code 0 and an empty description.
        ResidenzaComune.Codice = selectedComune != null ? selectedComune.Codice : 0;
        ResidenzaComune.Descrizione = selectedComune != null ? selectedComune.Descrizione : string.Empty;
        // Writing 0 keeps the model consistent with the positive-code check at initialization.
        Model.AltriDatiAltroComuneResidenza = selectedComune != null ? selectedComune.Codice : 0;      
    }

    private void HandleSelectedProfessione(ProfessioniSimpleRowDTO professione)
    {
        Professione = professione;
        // On a cleared selection the display property becomes null and the model stores -1.
        Model.Professione = professione == null ? -1 : professione.Codice;
    }

    private void HandleSelectedTitoloStudio(TitoliStudioSimpleRowDTO titoloStudio)
    {
        TitoloStudio = titoloStudio;
        // Same scheme as occupation: -1 marks no study title.
        Model.TitoloStudio = titoloStudio == null ? -1 : titoloStudio.Codice;
    }

    /// <summary>
    /// Id 0 returns an empty object without calling the API. Any other id, negative included, is
    /// requested.
    /// </summary>
    private async Task<ComuniRowDTOFiltro> GetComuneByID(int id)
    {
        if (id != 0)
        {
            // For id 5 the request path is "/api/Comuni/5".
            return await Apis.Get<ComuniRowDTOFiltro>($"{"/api/Comuni"}/{id}");
        }
        return new ComuniRowDTOFiltro();
    }

}
