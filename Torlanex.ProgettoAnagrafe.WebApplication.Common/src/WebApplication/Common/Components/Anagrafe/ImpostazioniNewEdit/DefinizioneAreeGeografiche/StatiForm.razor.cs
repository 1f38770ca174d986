/*
 * Edits one country record in a Blazor form. On initialization, a selected row with a non-empty
 * Stato triggers a load from /api/Stati. That load fills Model, a separate snapshot called
 * Element, and the continent and foreign territory shown in the combos. With no such row, the form
 * starts as new and already editable. The combo handlers write their choice into Model, Save sends
 * Model by POST or PUT depending on the snapshot, and HandleEdit toggles edit mode, restoring
 * Model from the snapshot when leaving it.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Continenti;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TerritoriEsteri;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using System.Net.Http.Json;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.DefinizioneAreeGeografiche;

public partial class StatiForm : ComponentBase
{
    protected string Title = "Stato";
    [Parameter] public List<StatiRowDTO> OrderedData { get; set; } = new();
    [Inject] private RestAPI? Apis { get; set; }
    [Parameter] public string CodiceStato { get; set; }
    [Parameter] public StatiRowDTO Selected { get; set; }
    [Parameter] public bool IsVisible { get; set; }
    [Parameter] public EventCallback<StatoDTO> SaveData { get; set; }
    [Parameter] public EventCallback Close { get; set; }
    public bool IsEditing { get; set; } = false;
    public bool IsLoading { get; set; } = false;
    public bool IsWindowVisible { get; set; } = false;
    public bool IsNew { get; set; } = false;
    protected StatoDTO Model = new StatoDTO();
    public TerritorioEsteroRowDTO SelectedTerritorio { get; set; } = new TerritorioEsteroRowDTO();
    public ContinenteRowDTO SelectedContinente { get; set; } = new ContinenteRowDTO();
    /// <summary>
    /// Snapshot of the record as loaded; it keeps its default instance for a new record, which is
    /// how Save tells a create from an update, and it is what HandleEdit reverts Model to.
    /// </summary>
    private StatoDTO Element { get; set; } = new StatoDTO();
    protected override async Task OnInitializedAsync()
    {
        IsWindowVisible = false;

        // An existing record is loaded only when a row is selected and its Stato is non-empty;
        // otherwise the form opens in new, editing mode with an empty Model.
        if (Selected != null && !string.IsNullOrEmpty(Selected.Stato))
        {
            await GetData();
        }
        else
        {
            IsEditing = true;
            IsNew = true;
        }

        await base.OnInitializedAsync();
    }
    public void HandleSelectedContinente(ContinenteRowDTO continente)
    {
        if (continente != null)
        {
            SelectedContinente = continente;
            // Only Codice and Descrizione are carried over from the row, into a fresh
            // ContinenteDTO on Model.
            Model.Continente = new ContinenteDTO() { Codice = continente.Codice, Descrizione = continente.Descrizione };

        }
        else
        {
            // Clearing the combo resets the displayed selection and the continent on Model.
            SelectedContinente = new ContinenteRowDTO();
            Model.Continente = null;
        }
    }
    public async Task HandleSelectedTerritorio(TerritorioEsteroRowDTO territorio)
    {
        if (territorio != null)
        {
            SelectedTerritorio = territorio;
            // Model keeps only the territory's code, while SelectedTerritorio keeps the whole row
            // for display.
            Model.TerritorioEstero = territorio.Codice;
        }
        else
        {
            // Clearing the combo resets the displayed selection and sets Model.TerritorioEstero
            // to 0, meaning none is set.
            SelectedTerritorio = new TerritorioEsteroRowDTO();
            Model.TerritorioEstero = 0;
        }
    }
    private async Task GetData()
    {
        IsLoading = true;

        var responseStato = await Apis.Get<StatoDTO>($"/api/Stati/{Selected.Stato}");
        // The snapshot is copied from the response before Model takes the response itself, so
        // edits made through the form change Model but not Element.
        Element = CopiaStato(responseStato);

        this.Model = responseStato;

        if (Element.Continente != null)
        {
            SelectedContinente = new ContinenteRowDTO() { Codice = Element.Continente.Codice, Descrizione = Element.Continente.Descrizione };
        }
        // A TerritorioEstero of 0 or null means none is set, so the lookup for its description is skipped.
        if ((Element.TerritorioEstero ?? 0) != 0)
        {
            // StatoDTO holds only the territory code, so the row is fetched by that code to get
            // the description the combo shows.
            var responseTerritorio = await Apis.Get<TerritorioEsteroRowDTO>($"{"api/TerritoriEsteri"}/{Element.TerritorioEstero}");
            SelectedTerritorio = new TerritorioEsteroRowDTO() { Codice = responseTerritorio.Codice, Descrizione = responseTerritorio.Descrizione };
        }


        Title = "Stato";
        IsLoading = false;
        // Requests a re-render with the loaded values and the cleared loading flag.
        StateHasChanged();

    }
    /// <summary>
    /// A new StatoDTO with the country's values, so that Model and Element never share one instance.
    /// </summary>
    private static StatoDTO CopiaStato(StatoDTO stato)
    {
        return new StatoDTO()
        {
            LinguaReport = stato.LinguaReport,
            Codice = stato.Codice,
            Denominazione = stato.Denominazione,
            Cittadinanza_Generica = stato.Cittadinanza_Generica,
            Cittadinanza_Maschile = stato.Cittadinanza_Maschile,
            Cittadinanza_Femminile = stato.Cittadinanza_Femminile,
            Continente = stato.Continente,
            CodiceMinisteroInterno = stato.CodiceMinisteroInterno,
            CodiceISTAT_APR4 = stato.CodiceISTAT_APR4,
            TerritorioEstero = stato.TerritorioEstero,
            CodiceCatastale = stato.CodiceCatastale,
            CodiceMCTC = stato.CodiceMCTC,
            CodiceISO3166 = stato.CodiceISO3166,
            AccordoVotoAIRE = stato.AccordoVotoAIRE,
            CircoscrizioneElettoraleAIRE = stato.CircoscrizioneElettoraleAIRE,
            CodiceCNT = stato.CodiceCNT,
            IdANPR = stato.IdANPR,
        };
    }
    public async Task Save(EditContext context)
    {
        IsLoading = true;

        // A blank Codice on the snapshot, as for a form opened without a loaded record, sends
        // Model by POST to create it; otherwise Model is sent by PUT as an update.
        if (string.IsNullOrWhiteSpace(Element.Codice))
        {
            await Apis.Post<StatoDTO, StatoDTO>("/api/Stati", Model);
        }
        else
        {
            await Apis.Put<StatoDTO, StatoDTO>("/api/Stati", Model);
        }
        IsLoading = false;
        // The parent is notified only after the request completes, SaveData first and then Close.
        await SaveData.InvokeAsync();
        await Close.InvokeAsync();
    }
    public void CloseModal()
    {
        Close.InvokeAsync();
    }

    public void HandleEdit()
    {
        if (!IsEditing)
        {
            IsEditing = true;
        }
        else
        {
            // Reverting depends on the CodiceStato parameter, not on Selected; without a code,
            // leaving edit mode closes the form instead.
            if (CodiceStato !=null && CodiceStato != string.Empty)
            {
                // Leaving edit mode on an existing record copies back every field from the
                // snapshot.
                Model = CopiaStato(Element);
                IsEditing = false;

            }
            else
            {
                Close.InvokeAsync();
            }
        }
        StateHasChanged();
    }
}
