/*
 * Backs a read-only view of a citizen's birth data. On initialization it reads the bound Model: a
 * father or mother turns on that parent's link, the birth act is taken from NascitaAtti, the act's
 * original and transcribed municipalities are fetched by code through Apis, and the citizen's
 * annotations are requested. Two handlers open and close a detail view for another citizen through
 * CittadinoToOpen and IsCADetailVisible.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Microsoft.AspNetCore.Components.Forms;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.CittadiniAnnotazioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Microsoft.JSInterop;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView;

public partial class DatiNascita : ComponentBase
{
    [Inject]
    public RestAPI Apis { get; set; }

    [Parameter]
    public CittadinoAnagrafeDTO Model { get; set; }

    [Parameter]
    public ComuniRowDTOFiltro ComuneNascita { get; set; }

    public ComuniRowDTOFiltro ComuneAttoOriginale { get; set; } = new ComuniRowDTOFiltro();
    public ComuniRowDTOFiltro ComuneAttoTrascritto { get; set; } = new ComuniRowDTOFiltro();
    AttoDTO AttoModel { get; set; } = new AttoDTO();
    private bool IsLoading { get; set; }
    private bool IsCADetailVisible { get; set; }
    private bool IsFatherLinkVisible { get; set; }
    private bool IsMotherLinkVisible { get; set; }
    private int CittadinoToOpen { get; set; }
    List<CittadiniAnnotazioniRowDTO> Annotazioni { get; set; } = new List<CittadiniAnnotazioniRowDTO>();

    protected override async Task OnInitializedAsync()
    {
        IsLoading = true;
        // A Codice of 0 sends no requests. The links stay hidden, the act and municipalities stay
        // empty objects, and the annotation list stays empty.
        if (Model.Codice != 0)
        {
            if (Model.Padre != null)
                IsFatherLinkVisible = true;
            if (Model.Madre != null)
                IsMotherLinkVisible = true;

            if (Model.NascitaAtti != null)
                AttoModel = Model.NascitaAtti;

            // An act with no municipality gets an empty object and no request is made.
            // GetComuneByID does the same for a code of 0.
            ComuneAttoOriginale = AttoModel?.ComuneOriginale != null ? await GetComuneByID(AttoModel.ComuneOriginale!.Codice) : new ComuniRowDTOFiltro();
            ComuneAttoTrascritto = AttoModel?.ComuneTrascritto != null ? await GetComuneByID(AttoModel.ComuneTrascritto!.Codice) : new ComuniRowDTOFiltro();

            // The query filters by the citizen's code and the Cittadino annotation type. For
            // example, Codice 42 sends IDCittadino=42&Tipo=Cittadino.
            var annotazioni = await Apis.Get<List<CittadiniAnnotazioniRowDTO>>($"/api/CittadiniAnnotazioni?{nameof(AnnotazioneAttiDTO.IDCittadino)}={Model.Codice}&{nameof(AnnotazioneAttiDTO.Tipo)}={TipoAnnotazioni.Cittadino}");
            Annotazioni = annotazioni;
        }
        StateHasChanged();
        IsLoading = false;
    }

    private async Task<ComuniRowDTOFiltro> GetComuneByID(int id)
    {
        // A code of 0 means there is no municipality, so an empty object is returned without
        // calling the API.
        if (id != 0)
            return await Apis.Get<ComuniRowDTOFiltro>($"/api/Comuni/{id}");
        else
            return new ComuniRowDTOFiltro();
    }

    private void HandleOpenCittadinoDetail(int Codice)
    {
        // The code is stored together with the visibility flag. HandleCloseCittadinoDetail clears
        // both.
        CittadinoToOpen = Codice;
        IsCADetailVisible = true;
    }

    private void HandleCloseCittadinoDetail()
    {
        IsCADetailVisible = false;
        // Setting this back to 0 leaves no citizen selected once the view is closed.
        CittadinoToOpen = 0;
    }
}
