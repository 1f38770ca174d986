/*
 * Shows one AreaCircolazioneDTO record in a full-window DevExpress dialog built by hand with
 * RenderTreeBuilder. Through the RestAPI service the user can view, create, edit and save the
 * record, and can list and manage its civici in a grid. For an existing record, GetData fills two
 * copies: Element, a snapshot of what the server returned, and Model, the copy the form edits; a
 * null Selected, or one with Codice 0, opens an empty record already in edit mode. HandleEdit
 * switches edit mode on, and when used as cancel copies Element back into Model, while Save posts
 * or puts Model and then raises SaveData and Close to the parent. Navigate moves Selected through
 * OrderedData, and CiviciForm saves and grid deletes reload through GetData.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Circoscrizioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Frazioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Localita;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Quartieri;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Toponimi;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Linq.Expressions;
using System.Net.Http.Json;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleDefinizioneTerritorio;

/// <summary>
/// All output comes from the BuildRenderTree override and the helper methods below it, each of
/// which appends frames to the builder it is given.
/// </summary>
public class AreeCircolazioneForm : ComponentBase
{
    [Inject] // Grazie a questo non sarà necessario gestire l'HTTP Client
    private RestAPI Apis { get; set; } = default!;

    /// <summary>
    /// Row chosen in the parent list. Its Codice alone decides whether the form loads an existing
    /// record or starts a new one. Navigate overwrites that Codice in place, so the parent's row
    /// object changes as the user steps through records.
    /// </summary>
    [Parameter]
    public AreeCircolazioniRowDTO Selected { get; set; }
    /// <summary>
    /// Snapshot of the record as last loaded. HandleEdit copies it back into Model on cancel, Save
    /// uses its Codice to choose POST or PUT, and RenderCivici shows the civici grid only when that
    /// Codice is not 0. For a new record it stays the initial empty DTO.
    /// </summary>
    private AreaCircolazioneDTO Element { get; set; } = new();
    /// <summary>
    /// The copy bound to the EditForm and the DxFormLayout; every input writes into it, and it is
    /// what Save sends. GetData assigns the response object itself here but gives Element a rebuilt
    /// copy, so edits to Model's nested Quartiere, Circoscrizione or Frazione do not reach Element.
    /// </summary>
    protected AreaCircolazioneDTO Model = new();

    /// <summary>
    /// Records in the parent's current order, used by IsFirst, IsLast and Navigate to step to the
    /// previous or next Codice; when it is empty no navigation buttons are drawn.
    /// </summary>
    [Parameter]
    public List<AreeCircolazioniRowDTO> OrderedData { get; set; } = new();

    [Parameter]
    public bool IsVisible { get; set; }

    /// <summary>
    /// Raised by Save after the POST or PUT call returns, with Model as its argument and before
    /// Close.
    /// </summary>
    [Parameter]
    public EventCallback SaveData { get; set; }

    /// <summary>
    /// Raised by the back button, by Save, and by cancelling edit on a new record.
    /// </summary>
    [Parameter]
    public EventCallback Close { get; set; }

    /// <summary>
    /// True while the inputs are enabled; it starts true only for a new record and is flipped by
    /// HandleEdit. Rendering reads it to enable combos and check boxes, add the validator and the
    /// buttons, mark captions with * and switch the edit overlay classes.
    /// </summary>
    public bool IsEditing { get; set; }
    /// <summary>
    /// Drives the Loader in the header; it is set around the server calls in GetData, Save and
    /// HandleDelete.
    /// </summary>
    public bool IsLoading { get; set; }
    public bool IsNew { get; set; }

    /// <summary>
    /// Text composed by the server for the area in VecchiaAreaCircolazione, shown read-only under
    /// Altri Dati; GetData assigns it only when that code is not 0.
    /// </summary>
    public string Sostituisce { get; set; }

    /// <summary>
    /// Current row of each lookup combo box. These are kept apart from Model because the combos
    /// take row DTOs, while Model stores either just a code (Toponimo, Localita) or a full DTO
    /// (Quartiere, Frazione, Circoscrizione). An empty row means nothing is selected.
    /// </summary>
    public ToponimoRowDTO SelectedToponimo { get; set; } = new();
    public QuartiereRowDTO SelectedQuartiere { get; set; } = new();
    public FrazioneRowDTO SelectedFrazione { get; set; } = new();
    public CircoscrizioneRowDTO SelectedCircoscrizione { get; set; } = new();
    public LocalitaRowDTO SelectedLocalita { get; set; } = new();

    /// <summary>
    /// Civici of the loaded area as returned by the server, bound to the grid in RenderCivici.
    /// </summary>
    public List<AreaCircolazioneCiviciRowDTO> DataSourceCivico { get; set; } = new();
    /// <summary>
    /// Same rows in a separate list, handed to CiviciForm as its OrderedData parameter; building it
    /// with new(...) gives the child its own list rather than the grid's.
    /// </summary>
    public List<AreaCircolazioneCiviciRowDTO> OrderedDataCivico { get; set; } = new();
    /// <summary>
    /// Row given to CiviciForm as Selected. HandleOpen sets it to a fresh row that carries only the
    /// chosen Codice, or 0 for a new civico.
    /// </summary>
    public AreaCircolazioneCiviciRowDTO ElementCivico { get; set; }

    /// <summary>
    /// GetData replaces it with the area's Denominazione once a record loads.
    /// </summary>
    protected string Title { get; set; } = "Aree Circolazione";

    /// <summary>
    /// Makes RenderForm draw the CiviciForm child; HandleOpen sets it and CloseWindowCivico clears
    /// it.
    /// </summary>
    public bool IsCivicoWindowVisible { get; set; } = false;
    /// <summary>
    /// Runs once when the component is first initialised. A Selected with a non-zero Codice is
    /// fetched from the server; any other case starts a new record that is already editable.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        if (Selected is not null && Selected.Codice != 0)
        {
            await GetData();
        }
        else
        {
            IsNew = true;
            IsEditing = true;
        }
    }


    /// <summary>
    /// Handler for DxFormLayout's ItemUpdating. CustomUtils.OnItemUpdating receives Model and the
    /// key/value pair, and whatever it returns becomes the new Model before re-rendering.
    /// </summary>
    private void OnItemUpdating(KeyValuePair<string, object> pair)
    {
        Model = CustomUtils.OnItemUpdating(Model, pair);
        StateHasChanged();
    }

    /// <summary>
    /// Back button handler. It fires Close without awaiting it and saves nothing.
    /// </summary>
    public void CloseModal()
    {
        Close.InvokeAsync();
    }

    /// <summary>
    /// One handler serves both the header edit button and the cancel button. When not editing it
    /// only switches edit mode on. When editing it acts as cancel: a new record closes the window,
    /// while an existing one gets Element copied back into Model, its civici and combo rows
    /// reloaded, and edit mode switched off.
    /// </summary>
    public async Task HandleEdit()
    {
        if (!IsEditing)
        {
            IsEditing = true;
        }
        else
        {
            // A Selected with a non-zero Codice means the record came from the server, so Element
            // holds a snapshot to restore from.
            if (Selected is not null && Selected.Codice != 0)
            {
                // Copied field by field rather than with Model = Element, so the two never become
                // the same object and later edits cannot alter the snapshot needed for the next
                // cancel.
                Model.Codice = Element.Codice;
                Model.Localita = Element.Localita;
                Model.CodiceTopografico = Element.CodiceTopografico;
                Model.CiviciPariDal = Element.CiviciPariDal;
                Model.CiviciDispariDal = Element.CiviciDispariDal;
                Model.CiviciDispariFinoAl = Element.CiviciDispariFinoAl;
                Model.CiviciPariFinoAl = Element.CiviciPariFinoAl;
                Model.CiviciGestione = Element.CiviciGestione;
                Model.VecchiaAreaCircolazioneUsaFinoAl = Element.VecchiaAreaCircolazioneUsaFinoAl;
                Model.VecchiaAreaCircolazione = Element.VecchiaAreaCircolazione;
                Model.Toponimo = Element.Toponimo;
                Model.Denominazione = Element.Denominazione;
                Model.Ordinamento = Element.Ordinamento;
                Model.Ubicazione = Element.Ubicazione;
                // The nested lookups are rebuilt as new instances for the same reason; a null in
                // Element becomes an empty DTO here, not null.
                Model.Quartiere = Element.Quartiere is null ? new QuartiereDTO() : new QuartiereDTO() { Codice = Element.Quartiere.Codice, Descrizione = Element.Quartiere.Descrizione };
                Model.Circoscrizione = Element.Circoscrizione is null ? new CircoscrizioneDTO() : new CircoscrizioneDTO() { Codice = Element.Circoscrizione.Codice, Descrizione = Element.Circoscrizione.Descrizione, DescrizioneAbbreviata = Element.Circoscrizione.DescrizioneAbbreviata };
                Model.Frazione = Element.Frazione is null ? new FrazioneDTO() : new FrazioneDTO() { Codice = Element.Frazione.Codice, Descrizione = Element.Frazione.Descrizione, EspostaSoloSchedaCittadino = Element.Frazione.EspostaSoloSchedaCittadino, NonEsposta = Element.Frazione.NonEsposta };
                Model.CAP = Element.CAP;
                Model.DataInizio = Element.DataInizio;
                Model.DataFine = Element.DataFine;
                Model.Attiva = Element.Attiva;
                // Re-reads the civici into both lists, so the grid and CiviciForm show the
                // server's current rows after the cancel.
                if (Element.Codice != 0)
                {
                    var result = await Apis.Get<List<AreaCircolazioneCiviciRowDTO>>($"/api/AreeCircolazioni/Civici/{Element.Codice}");
                    DataSourceCivico = result;
                    OrderedDataCivico = new(DataSourceCivico);
                }

                // All five selections are cleared first, so a lookup that is empty in Element ends
                // up empty on screen instead of keeping the value picked before cancelling.
                SelectedFrazione = new();
                SelectedCircoscrizione = new();
                SelectedQuartiere = new();
                SelectedToponimo = new();
                SelectedLocalita = new();
                if (Element.Frazione is not null)
                {
                    // FrazioneRowDTO takes an int code, hence the null check on the nullable code
                    // and the cast.
                    if (Element.Frazione.Codice is not null)
                        SelectedFrazione = new() { Codice = (int)Element.Frazione.Codice, Descrizione = Element.Frazione.Descrizione, EspostaSoloSchedaCittadino = Element.Frazione.EspostaSoloSchedaCittadino, NonEsposta = Element.Frazione.NonEsposta };
                }

                // No Codice check here, so any non-null Circoscrizione, even an empty one, becomes
                // the selected row.
                if (Element.Circoscrizione is not null)
                    SelectedCircoscrizione = new() { Codice = Element.Circoscrizione.Codice, Descrizione = Element.Circoscrizione.Descrizione, DescrizioneAbbreviata = Element.Circoscrizione.DescrizioneAbbreviata };
                ;

                if (Element.Quartiere is not null && Element.Quartiere.Codice is not null)
                {
                    SelectedQuartiere = new() { Codice = Element.Quartiere.Codice, Descrizione = Element.Quartiere.Descrizione };
                }

                // Element keeps only the Toponimo and Localita codes, so the descriptions for
                // their combo rows cost one extra GET each.
                if (Element.Toponimo.HasValue)
                {
                    var ris = await Apis.Get<ToponimoDTO>($"/api/Toponimi/{Element.Toponimo}");
                    SelectedToponimo = new() { Codice = ris.Codice, Descrizione = ris.Descrizione };
                }

                if (Element.Localita.HasValue)
                {
                    var ris = await Apis.Get<GestioneLocalitaDTO>($"/api/Localita/{Element.Localita}");
                    SelectedLocalita = new() { Codice = ris.Codice, Descrizione = ris.Descrizione };
                }
                IsEditing = false;
            }
            else
            {
                // A new record has no snapshot to return to, so cancelling leaves the window.
                await Close.InvokeAsync();
            }
        }
        StateHasChanged();
    }

    /// <summary>
    /// Target of OnValidSubmit, so it runs only after the EditForm's validation passes.
    /// Element.Codice decides the verb: 0 (nothing loaded from the server) posts Model to create
    /// the record, and any other code, e.g. 57, puts Model to update it. The returned DTO is not
    /// read; the parent gets Model through SaveData, and then Close is raised.
    /// </summary>
    public async Task Save(EditContext context)
    {
        IsLoading = true;
        if (Element.Codice == 0)
        {
            await Apis.Post<AreaCircolazioneDTO, AreaCircolazioneDTO>("/api/AreeCircolazioni", Model);
        }
        else
        {
            await Apis.Put<AreaCircolazioneDTO, AreaCircolazioneDTO>("/api/AreeCircolazioni", Model);
        }
        IsLoading = false;
        await SaveData.InvokeAsync(Model);
        await Close.InvokeAsync();
    }

    /// <summary>
    /// Loads the record for Selected.Codice and everything the form shows for it: the snapshot and
    /// the editable copy, the civici list, the Sostituisce text, the combo rows and the title. It
    /// runs on first init, after navigation, after a civico is deleted and when CiviciForm saves.
    /// Each run replaces Model with fresh server data, so unsaved edits in the form are dropped.
    /// </summary>
    private async Task GetData()
    {
        IsLoading = true;
        AreaCircolazioneDTO response = await Apis.Get<AreaCircolazioneDTO>($"/api/AreeCircolazioni/{Selected.Codice}");
        // A value of 0001-01-01 (DateTime.MinValue) becomes null, so the date editor shows
        // nothing; any other date, or an existing null, passes through unchanged.
        response.VecchiaAreaCircolazioneUsaFinoAl = response.VecchiaAreaCircolazioneUsaFinoAl is not null && response.VecchiaAreaCircolazioneUsaFinoAl.Value == new DateTime(1, 1, 1) ? null : response.VecchiaAreaCircolazioneUsaFinoAl;
        // Element gets a rebuilt copy whose Quartiere, Circoscrizione and Frazione are new
        // instances, with empty DTOs where the response had null. Model keeps the response object
        // itself, so the two share no nested objects.
        AreaCircolazioneDTO model = new AreaCircolazioneDTO() { Codice = response.Codice, Localita = response.Localita, CodiceTopografico = response.CodiceTopografico, CiviciPariDal = response.CiviciPariDal, CiviciDispariDal = response.CiviciDispariDal, CiviciDispariFinoAl = response.CiviciDispariFinoAl, CiviciPariFinoAl = response.CiviciPariFinoAl, CiviciGestione = response.CiviciGestione, VecchiaAreaCircolazioneUsaFinoAl = response.VecchiaAreaCircolazioneUsaFinoAl, VecchiaAreaCircolazione = response.VecchiaAreaCircolazione, Toponimo = response.Toponimo, Denominazione = response.Denominazione, Ordinamento = response.Ordinamento, Ubicazione = response.Ubicazione, Quartiere = response.Quartiere is null ? new() : new() { Codice = response.Quartiere.Codice, Descrizione = response.Quartiere.Descrizione }, Circoscrizione = response.Circoscrizione is null ? new() : new() { Codice = response.Circoscrizione.Codice, Descrizione = response.Circoscrizione.Descrizione, DescrizioneAbbreviata = response.Circoscrizione.DescrizioneAbbreviata }, Frazione = response.Frazione is null ? new() : new() { Codice = response.Frazione.Codice, Descrizione = response.Frazione.Descrizione, EspostaSoloSchedaCittadino = response.Frazione.EspostaSoloSchedaCittadino, NonEsposta = response.Frazione.NonEsposta }, CAP = response.CAP, DataInizio = response.DataInizio, DataFine = response.DataFine, Attiva = response.Attiva };
        Element = model;
        Model = response;
        if (Element.Codice != 0)
        {
            var result = await Apis.Get<List<AreaCircolazioneCiviciRowDTO>>($"/api/AreeCircolazioni/Civici/{Element.Codice}");
            DataSourceCivico = result;
            OrderedDataCivico = new(DataSourceCivico);
        }
        // The old area's description is composed server-side from a request that carries only the
        // old code and blank address parts (civico 0, empty strings, TipologiaResidenza.Normale).
        if (Element.VecchiaAreaCircolazione != 0)
        {
            AreaCircolazioneDefinizioneRequestDTO arc = new() { Codice = Element.VecchiaAreaCircolazione, Civico = 0, Barrato = "", Scala = "", Piano = "", CivicoInterno = "", Tipologia = TipologiaResidenza.Normale, ResidenzaDescrizione = "" };
            Sostituisce = await Apis.PostAndGetString<AreaCircolazioneDefinizioneRequestDTO>("/api/AreeCircolazioni/ComponiDescrizione", arc);
        }

        // Element's nested lookups were replaced by empty DTOs when null, so these null checks
        // pass after every load. It is the Codice checks that can leave a selection as it was
        // before.
        if (Element.Frazione is not null)
        {
            if (Element.Frazione.Codice is not null)
                SelectedFrazione = new() { Codice = (int)Element.Frazione.Codice, Descrizione = Element.Frazione.Descrizione, EspostaSoloSchedaCittadino = Element.Frazione.EspostaSoloSchedaCittadino, NonEsposta = Element.Frazione.NonEsposta };
        }

        if (Element.Circoscrizione is not null)
            SelectedCircoscrizione = new() { Codice = Element.Circoscrizione.Codice, Descrizione = Element.Circoscrizione.Descrizione, DescrizioneAbbreviata = Element.Circoscrizione.DescrizioneAbbreviata };
        ;

        if (Element.Quartiere is not null && Element.Quartiere.Codice is not null)
        {
            SelectedQuartiere = new() { Codice = Element.Quartiere.Codice, Descrizione = Element.Quartiere.Descrizione };
        }

        if (Element.Toponimo.HasValue)
        {
            var ris = await Apis.Get<ToponimoDTO>($"/api/Toponimi/{Element.Toponimo}");
            SelectedToponimo = new() { Codice = ris.Codice, Descrizione = ris.Descrizione };
        }

        if (Element.Localita.HasValue)
        {
            var ris = await Apis.Get<GestioneLocalitaDTO>($"/api/Localita/{Element.Localita}");
            SelectedLocalita = new() { Codice = ris.Codice, Descrizione = ris.Descrizione };
        }
        // The title is rebuilt on each load, so it follows the record reached through Navigate.
        Title = "Area Circolazione - " + Model.Denominazione;
        IsLoading = false;
        StateHasChanged();
    }


    /// <summary>
    /// Combo handler for Toponimo, where Model stores only the code. A null argument, i.e. the
    /// combo being cleared, sets the code to null and the shown row to an empty one.
    /// </summary>
    private void HandleSelectedToponimo(ToponimoRowDTO toponimo)
    {
        if (toponimo is not null)
        {
            Model.Toponimo = toponimo.Codice;
            SelectedToponimo = toponimo;
        }
        else
        {
            Model.Toponimo = null;
            SelectedToponimo = new();
        }
        StateHasChanged();
    }

    /// <summary>
    /// Model holds the whole QuartiereDTO, so the full record is fetched by the selected code
    /// before the row is stored; clearing sets Model.Quartiere to null.
    /// </summary>
    private async Task HandleSelectedQuartiere(QuartiereRowDTO quartiere)
    {
        if (quartiere is not null)
        {
            var res = await Apis.Get<QuartiereDTO>($"api/Quartieri/{quartiere.Codice}");
            Model.Quartiere = res;
            SelectedQuartiere = quartiere;
        }
        else
        {
            Model.Quartiere = null;
            SelectedQuartiere = new();
        }
    }

    /// <summary>
    /// Same pattern as Quartiere: the selected code is resolved to a full FrazioneDTO for Model,
    /// and null clears it.
    /// </summary>
    private async Task HandleSelectedFrazione(FrazioneRowDTO frazione)
    {
        if (frazione is not null)
        {
            var res = await Apis.Get<FrazioneDTO>($"/api/Frazioni/{frazione.Codice}");
            Model.Frazione = res;
            SelectedFrazione = frazione;
        }
        else
        {
            Model.Frazione = null;
            SelectedFrazione = new();
        }
    }

    /// <summary>
    /// Same pattern for Circoscrizione: the full DTO is fetched into Model, and null clears it.
    /// </summary>
    private async Task HandleSelectedCircoscrizione(CircoscrizioneRowDTO circoscrizione)
    {
        if (circoscrizione is not null)
        {
            var res = await Apis.Get<CircoscrizioneDTO>($"/api/Circoscrizioni/{circoscrizione.Codice}");
            Model.Circoscrizione = res;
            SelectedCircoscrizione = circoscrizione;
        }
        else
        {
            Model.Circoscrizione = null;
            SelectedCircoscrizione = new();
        }
    }

    /// <summary>
    /// Like Toponimo, Localita is stored in Model as a code only, so no server call is made.
    /// </summary>
    private void HandleSelectedLocalita(LocalitaRowDTO localita)
    {
        if (localita is not null)
        {
            SelectedLocalita = localita;
            Model.Localita = localita.Codice;
        }
        else
        {
            Model.Localita = null;
            SelectedLocalita = new();
        }
    }

    /// <summary>
    /// Opens CiviciForm for a civico from the grid, or for a new one when called with null. Only
    /// the Codice is carried over: a double-clicked row with Codice 12 yields a fresh row with
    /// Codice 12 and default values elsewhere, and null yields Codice 0.
    /// </summary>
    private void HandleOpen(AreaCircolazioneCiviciRowDTO Civico = null)
    {
        ElementCivico = new AreaCircolazioneCiviciRowDTO() { Codice = Civico?.Codice ?? 0 };
        IsCivicoWindowVisible = true;
    }

    /// <summary>
    /// Deletes the civico by its code, then calls GetData so the grid, the record and the combos
    /// are reloaded from the server.
    /// </summary>
    private async Task HandleDelete(AreaCircolazioneCiviciRowDTO Civico)
    {
        IsLoading = true;
        await Apis.Delete("/api/AreeCircolazioni/Civico", $"{Civico?.Codice}", "", "");
        IsLoading = false;

        await GetData();
    }

    /// <summary>
    /// Passed to CiviciForm as its Close callback. It only hides the child; reloading comes from
    /// the SaveData callback, which is GetData.
    /// </summary>
    public void CloseWindowCivico()
    {
        IsCivicoWindowVisible = false;
    }

    /// <summary>
    /// Compares codes with the ends of OrderedData. Last() and First() throw on an empty list, and
    /// in this class both checks are called only from RenderNavigation, which draws nothing when
    /// OrderedData is empty.
    /// </summary>
    protected bool IsLast()
    {
        return OrderedData.Last().Codice == Selected.Codice;
    }

    protected bool IsFirst()
    {
        return OrderedData.First().Codice == Selected.Codice;
    }

    /// <summary>
    /// Steps to the neighbouring record in OrderedData and reloads it. The new index stays inside
    /// the list because the PREV button is hidden on the first record and NEXT on the last.
    /// Example: codes [10, 20, 30] with Selected 20 give index 1; NEXT moves to index 2, writes 30
    /// into Selected.Codice and loads it, and then IsLast hides NEXT.
    /// </summary>
    protected async Task Navigate(NavigationEnum nav)
    {
        var CurrentIndex = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
        // A new area is not in the list, so both buttons show; they leave it where it is.
        if (CurrentIndex < 0)
        {
            return;
        }

        var newIndex = nav == NavigationEnum.NEXT ? CurrentIndex + 1 : CurrentIndex - 1;
        // Written into the parent's row object because GetData reads the code from Selected.
        Selected.Codice = OrderedData[newIndex].Codice;
        await GetData();
        StateHasChanged();
    }

    /// <summary>
    /// Outer frame: a DxWindow pinned to the top centre, the full viewport width, with no built-in
    /// header or footer; everything inside comes from RenderWindowContent.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxWindow>(0);
        builder.AddComponentParameter(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
        builder.AddComponentParameter(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
        builder.AddComponentParameter(3, "Width", "100vw");
        builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
        builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
        builder.AddComponentParameter(6, "CssClass", "DetailView");
        builder.AddComponentParameter(7, "ShowFooter", false);
        builder.AddComponentParameter(8, "ShowHeader", false);
        builder.AddComponentParameter(9, "Visible", IsVisible);
        // Writes the window's own visibility changes back into IsVisible on this component.
        builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
        builder.AddComponentParameter(11, "ChildContent", (RenderFragment)RenderWindowContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// Three stacked rows: the header and body sized to their content, and a last row that takes
    /// the remaining height and holds only an empty item in the footer area.
    /// </summary>
    private void RenderWindowContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGridLayout>(0);
        builder.AddComponentParameter(1, "CssClass", "DetailView");
        builder.AddComponentParameter(2, "RowSpacing", "20px");
        builder.AddComponentParameter(3, "Rows", (RenderFragment)(rows =>
        {
            RenderGridRow(rows, "auto");
            RenderGridRow(rows, "auto");
            RenderGridRow(rows, "minmax(0, 1fr)");
        }));
        builder.AddComponentParameter(4, "Items", (RenderFragment)(items =>
        {
            RenderGridItem(items, 0, null, null, RenderHeader);
            RenderGridItem(items, 1, null, null, RenderBody);
            RenderGridItem(items, 2, null, "TablesDetailViewContent", _ => { }, "footer");
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Holds the Loader, the back button and the DetailViewHeader. The header's IsNew flag is
    /// worked out from Selected on every render, not taken from the IsNew property.
    /// </summary>
    private void RenderHeader(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Loader.Loader>(0);
        builder.AddComponentParameter(1, "IsLoading", IsLoading);
        builder.CloseComponent();

        builder.OpenComponent<DxButton>(2);
        builder.AddComponentParameter(3, "RenderStyle", ButtonRenderStyle.Secondary);
        builder.AddComponentParameter(4, "CssClass", "back-button");
        builder.AddComponentParameter(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
        builder.AddComponentParameter(6, "Attributes", new Dictionary<string, object>() { ["title"] = "Indietro" });
        builder.CloseComponent();

        builder.OpenComponent<DetailViewHeader>(7);
        builder.AddComponentParameter(8, "Title", Title);
        builder.AddComponentParameter(9, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
        builder.AddComponentParameter(10, "IsNew", Selected is null || Selected.Codice == 0);
        builder.CloseComponent();
    }

    /// <summary>
    /// Three columns: fixed 150px side columns for the previous and next buttons, and a middle
    /// column taking the rest for the record itself.
    /// </summary>
    private void RenderBody(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGridLayout>(0);
        builder.AddComponentParameter(1, "Rows", (RenderFragment)(rows => RenderGridRow(rows, "minmax(0, 1fr)")));
        builder.AddComponentParameter(2, "Columns", (RenderFragment)(columns =>
        {
            RenderGridColumn(columns, "150px");
            RenderGridColumn(columns, "minmax(0,1fr)");
            RenderGridColumn(columns, "150px");
        }));
        builder.AddComponentParameter(3, "Items", (RenderFragment)(items =>
        {
            RenderGridItem(items, 0, 0, "DetailViewNavigation", navigation => RenderNavigation(navigation, NavigationEnum.PREV));
            RenderGridItem(items, 0, 1, "DetailViewModelContent", RenderContent);
            RenderGridItem(items, 0, 2, "DetailViewNavigation", navigation => RenderNavigation(navigation, NavigationEnum.NEXT));
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Draws nothing when OrderedData is empty. Otherwise a button is shown unless the record is
    /// already at that end, e.g. PREV is hidden when Selected is the first item.
    /// </summary>
    private void RenderNavigation(RenderTreeBuilder builder, NavigationEnum direction)
    {
        if (OrderedData.Count > 0)
        {
            builder.OpenComponent<DetailViewNavigation>(0);
            builder.AddComponentParameter(1, "Show", direction == NavigationEnum.PREV ? !IsFirst() : !IsLast());
            builder.AddComponentParameter(2, "NavEnum", direction);
            builder.AddComponentParameter(3, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
            builder.AddComponentParameter(4, "CssClass", direction == NavigationEnum.PREV ? "previous-record-button" : "next-record-button");
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// The backdrop div and the content container switch CSS classes with IsEditing. Inside, a
    /// three-row grid puts the form in row 0 and the civici grid in row 2, leaving row 1 empty.
    /// </summary>
    private void RenderContent(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
        builder.CloseElement();

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
        builder.OpenComponent<DxGridLayout>(4);
        builder.AddComponentParameter(5, "Rows", (RenderFragment)(rows =>
        {
            RenderGridRow(rows, "60%");
            RenderGridRow(rows, "10%");
            RenderGridRow(rows, "30%");
        }));
        builder.AddComponentParameter(6, "Columns", (RenderFragment)(columns => RenderGridColumn(columns, "100%")));
        builder.AddComponentParameter(7, "Items", (RenderFragment)(items =>
        {
            RenderGridItem(items, 0, null, "DetailViewModelContent", RenderForm);
            RenderGridItem(items, 2, null, "DetailViewModelContent", RenderCivici);
        }));
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// The EditForm wraps the fields, so Save is reached only through OnValidSubmit; its
    /// ChildContent ignores the EditContext argument and renders RenderFormLayout. CiviciForm comes
    /// after it, as a sibling rather than inside it, and is drawn only while IsCivicoWindowVisible
    /// is set and ElementCivico exists.
    /// </summary>
    private void RenderForm(RenderTreeBuilder builder)
    {
        builder.OpenComponent<EditForm>(0);
        builder.AddComponentParameter(1, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
        builder.AddComponentParameter(2, "Model", Model);
        builder.AddComponentParameter(3, "ChildContent", (RenderFragment<EditContext>)(editContext => RenderFormLayout));
        builder.CloseComponent();

        if (IsCivicoWindowVisible && ElementCivico is not null)
        {
            builder.OpenComponent<CiviciForm>(4);
            // The child gets the area code from Element, and GetData as SaveData, so a saved
            // civico reloads this whole form.
            builder.AddComponentParameter(5, "Id", Element.Codice);
            builder.AddComponentParameter(6, "IsVisible", IsCivicoWindowVisible);
            builder.AddComponentParameter(7, "Selected", ElementCivico);
            builder.AddComponentParameter(8, "SaveData", EventCallback.Factory.Create(this, GetData));
            builder.AddComponentParameter(9, "OrderedData", OrderedDataCivico);
            builder.AddComponentParameter(10, "Close", EventCallback.Factory.Create(this, CloseWindowCivico));
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// DataAnnotationsValidator is added only in edit mode, so data-annotation checks on Model run
    /// only while editing.
    /// </summary>
    private void RenderFormLayout(RenderTreeBuilder builder)
    {
        if (IsEditing)
        {
            builder.OpenComponent<DataAnnotationsValidator>(0);
            builder.CloseComponent();
        }
        builder.OpenComponent<DxFormLayout>(1);
        builder.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Vertical);
        builder.AddComponentParameter(3, "CssClass", "w-100");
        builder.AddComponentParameter(4, "Data", Model);
        builder.AddComponentParameter(5, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
        builder.AddComponentParameter(6, "ChildContent", (RenderFragment)RenderFormItems);
        builder.CloseComponent();
    }

    /// <summary>
    /// Builds every field of the form, with '*' added to the required captions only while editing.
    /// Fields bound to Model write straight into it through their change callbacks, while the combo
    /// boxes go through the HandleSelected* methods.
    /// </summary>
    private void RenderFormItems(RenderTreeBuilder builder)
    {
        RenderFormItem(builder, "DataInizio", 4, "Data Inizio " + (IsEditing ? "*" : ""), content =>
        {
            RenderDateEdit(content, "areaCircolazioneDataInizio", IsEditing, Model.DataInizio, value => Model.DataInizio = value, () => Model.DataInizio);
            RenderValidation(content, () => Model.DataInizio);
        });

        RenderFormItem(builder, "Codice", 2, "Codice " + (IsEditing ? "*" : ""), content =>
        {
            // Codice is never editable here (enabled is false), and requiredCaption: false keeps
            // the Required style off its caption.
            RenderWholeNumberInput(content, "areaCircolazioneCodice", false, Model.Codice, value => Model.Codice = value, () => Model.Codice);
            RenderValidation(content, () => Model.Codice);
        }, requiredCaption: false);

        RenderFormItem(builder, "CodiceTopografico", 6, "Codice Topografico", content =>
        {
            RenderTextBox(content, "areaCircolazioneCodiceTopografico", IsEditing, Model.CodiceTopografico, value => Model.CodiceTopografico = value, () => Model.CodiceTopografico);
            RenderValidation(content, () => Model.CodiceTopografico);
        });

        RenderFormItem(builder, "Toponimo", 8, "Toponimo " + (IsEditing ? "*" : ""), content =>
        {
            // The name of the selection parameter is passed as a string, so one RenderComboBox
            // serves all five combo types.
            RenderComboBox<ToponimiComboBox, ToponimoRowDTO>(content, EventCallback.Factory.Create<ToponimoRowDTO>(this, HandleSelectedToponimo), "areaCircolazioneToponimo", "SelectedToponimo", SelectedToponimo);
            RenderValidation(content, () => Model.Toponimo);
        }, verticalCaption: true);

        RenderFormItem(builder, "CAP", 4, "CAP", content =>
        {
            RenderTextBox(content, "areaCircolazioneCAP", IsEditing, Model.CAP, value => Model.CAP = value, () => Model.CAP);
            RenderValidation(content, () => Model.CAP);
        });

        RenderFormItem(builder, "Denominazione", 6, "Denominazione " + (IsEditing ? "*" : ""), content =>
        {
            RenderTextBox(content, "areaCircolazioneDenominazione", IsEditing, Model.Denominazione, value => Model.Denominazione = value, () => Model.Denominazione);
            RenderValidation(content, () => Model.Denominazione);
        });

        RenderFormItem(builder, "Ordinamento", 6, "Ordinamento", content =>
        {
            RenderTextBox(content, "areaCircolazioneOrdinamento", IsEditing, Model.Ordinamento, value => Model.Ordinamento = value, () => Model.Ordinamento);
            RenderValidation(content, () => Model.Ordinamento);
        });

        RenderFormItem(builder, "Quartiere", 6, "Quartiere", content =>
        {
            RenderComboBox<QuartieriComboBox, QuartiereRowDTO>(content, EventCallback.Factory.Create<QuartiereRowDTO>(this, HandleSelectedQuartiere), "areaCircolazioneQuartiere", "SelectedQuartiere", SelectedQuartiere);
            RenderValidation(content, () => Model.Quartiere);
        }, verticalCaption: true);

        RenderFormItem(builder, "Frazione", 6, "Frazione", content =>
        {
            RenderComboBox<FrazioniComboBox, FrazioneRowDTO>(content, EventCallback.Factory.Create<FrazioneRowDTO>(this, HandleSelectedFrazione), "areaCircolazioneFrazione", "SelectedFrazione", SelectedFrazione);
            RenderValidation(content, () => Model.Frazione);
        }, verticalCaption: true);

        RenderFormItem(builder, "Frazione", 6, "Circoscrizione", content =>
        {
            RenderComboBox<CircoscrizioniComboBox, CircoscrizioneRowDTO>(content, EventCallback.Factory.Create<CircoscrizioneRowDTO>(this, HandleSelectedCircoscrizione), "areaCircolazioneCircoscrizione", "SelectedCircoscrizione", SelectedCircoscrizione);
            RenderValidation(content, () => Model.Circoscrizione);
        }, verticalCaption: true);

        RenderFormItem(builder, "Localita", 6, "Localita", content =>
        {
            RenderComboBox<LocalitaComboBox, LocalitaRowDTO>(content, EventCallback.Factory.Create<LocalitaRowDTO>(this, HandleSelectedLocalita), "areaCircolazioneLocalita", "SelectedLocalita", SelectedLocalita);
            RenderValidation(content, () => Model.Localita);
        }, verticalCaption: true);

        // Ubicazione uses a five-row DxMemo with resizing disabled, enabled only while editing.
        RenderFormItem(builder, "Ubicazione", 12, "Ubicazione", content =>
        {
            content.OpenComponent<DxMemo>(0);
            content.AddComponentParameter(1, "Rows", 5);
            content.AddComponentParameter(2, "ResizeMode", MemoResizeMode.Disabled);
            content.AddComponentParameter(3, "Enabled", IsEditing);
            content.AddComponentParameter(4, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            content.AddComponentParameter(5, "InputId", "certificatoDichiarazioneSostitutiva");
            content.AddComponentParameter(6, "Text", Model.Ubicazione);
            content.AddComponentParameter(7, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Ubicazione = value));
            content.AddComponentParameter(8, "TextExpression", (Expression<Func<string>>)(() => Model.Ubicazione));
            content.CloseComponent();
            RenderValidation(content, () => Model.Ubicazione);
        });

        // Two groups follow, each spanning six columns through RenderFormGroup.
        RenderFormGroup(builder, "Altri Dati", group =>
        {
            RenderFormItem(group, null, 6, "Sostituisce", content =>
            {
                // Sostituisce, DataFine and VecchiaAreaCircolazioneUsaFinoAl are read-only here in
                // every mode (enabled false); the empty NullText shows a blank field when the
                // value is null.
                RenderTextBox(content, "areaCircolazioneSostituisce", false, Sostituisce, value => Sostituisce = value, () => Sostituisce, "");
                RenderValidation(content, () => Sostituisce);
            });

            RenderFormItem(group, "Attiva", 6, "Attiva", content =>
            {
                // Check boxes get their Enabled value from IsEditing inside RenderCheckBox.
                RenderCheckBox(content, "areaCircolazioneAttiva", Model.Attiva, value => Model.Attiva = value, () => Model.Attiva);
            });

            RenderFormItem(group, "DataFine", 6, "Data Fine", content =>
            {
                RenderDateEdit(content, "areaCircolazioneDataFine", false, Model.DataFine, value => Model.DataFine = value, () => Model.DataFine, "");
                RenderValidation(content, () => Model.DataFine);
            });

            RenderFormItem(group, "VecchiaAreaCircolazioneUsaFinoAl", 6, "Usa Riferimento Fino Al", content =>
            {
                RenderDateEdit(content, "areaCircolazioneVecchiaAreaCircolazioneUsaFinoAl", false, Model.VecchiaAreaCircolazioneUsaFinoAl, value => Model.VecchiaAreaCircolazioneUsaFinoAl = value, () => Model.VecchiaAreaCircolazioneUsaFinoAl, "");
                RenderValidation(content, () => Model.VecchiaAreaCircolazioneUsaFinoAl);
            });
        });

        RenderFormGroup(builder, "Gestione Civici", group =>
        {
            RenderFormItem(group, "CiviciGestione", 12, "Attiva Gestione Civici", content =>
            {
                RenderCheckBox(content, "areaCircolazioneCiviciGestione", Model.CiviciGestione, value => Model.CiviciGestione = value, () => Model.CiviciGestione);
                RenderValidation(content, () => Model.CiviciGestione);
            });

            // The four range inputs depend on CiviciGestione, where GetValueOrDefault turns null
            // into false. They are enabled and marked with '*' only when it is true, e.g. ticking
            // Attiva Gestione Civici enables all four and stars their captions.
            RenderFormItem(group, "CiviciPariDal", 3, "Pari dal... " + (Model.CiviciGestione.GetValueOrDefault() ? "*" : ""), content =>
            {
                RenderWholeNumberInput(content, "areaCircolazioneCiviciPariDal", Model.CiviciGestione.GetValueOrDefault(), Model.CiviciPariDal, value => Model.CiviciPariDal = value, () => Model.CiviciPariDal);
                RenderValidation(content, () => Model.CiviciPariDal);
            });

            RenderFormItem(group, "CiviciPariFinoAl", 3, "...fino al " + (Model.CiviciGestione.GetValueOrDefault() ? "*" : ""), content =>
            {
                RenderWholeNumberInput(content, "areaCircolazioneCiviciPariFinoAl", Model.CiviciGestione.GetValueOrDefault(), Model.CiviciPariFinoAl, value => Model.CiviciPariFinoAl = value, () => Model.CiviciPariFinoAl);
                RenderValidation(content, () => Model.CiviciPariFinoAl);
            });

            RenderFormItem(group, "CiviciDispariDal", 3, "Dispari dal... " + (Model.CiviciGestione.GetValueOrDefault() ? "*" : ""), content =>
            {
                RenderWholeNumberInput(content, "areaCircolazioneCiviciDispariDal", Model.CiviciGestione.GetValueOrDefault(), Model.CiviciDispariDal, value => Model.CiviciDispariDal = value, () => Model.CiviciDispariDal);
                RenderValidation(content, () => Model.CiviciDispariDal);
            });

            RenderFormItem(group, "CiviciDispariFinoAl", 3, "...fino al " + (Model.CiviciGestione.GetValueOrDefault() ? "*" : ""), content =>
            {
                RenderWholeNumberInput(content, "areaCircolazioneCiviciDispariFinoAl", Model.CiviciGestione.GetValueOrDefault(), Model.CiviciDispariFinoAl, value => Model.CiviciDispariFinoAl = value, () => Model.CiviciDispariFinoAl);
                RenderValidation(content, () => Model.CiviciDispariFinoAl);
            });
        });

        // Cancel and confirm buttons, shown only while editing. SubmitOnClick is set to true, and
        // the form saves only through the EditForm's OnValidSubmit. Cancel calls HandleEdit, which
        // restores the record or closes.
        builder.OpenComponent<CancelConfirmButtons>(10);
        builder.AddComponentParameter(11, "SubmitOnClick", true);
        // For an existing record (Model.Codice not 0) the confirm text becomes 'Salva Modifiche';
        // for a new one the null dictionary adds no attributes, so the component keeps its default
        // text.
        builder.AddMultipleAttributes(12, Model.Codice == 0 ? null : new Dictionary<string, object>() { ["ConfirmButtonText"] = "Salva Modifiche" });
        builder.AddComponentParameter(13, "FirstButtonVisible", IsEditing);
        builder.AddComponentParameter(14, "SecondButtonVisible", IsEditing);
        builder.AddComponentParameter(15, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
        builder.CloseComponent();
    }

    /// <summary>
    /// The civici grid appears only for a record loaded from the server (Element.Codice not 0),
    /// since its rows are read by that code. New, open and double-click all go through HandleOpen,
    /// and delete goes through HandleDelete.
    /// </summary>
    private void RenderCivici(RenderTreeBuilder builder)
    {
        if (Element.Codice != 0)
        {
            builder.AddMarkupContent(0, "<h3 class=\"vincoli-title\" style=\"color:#0542A5\">Dettaglio Civici</h3>");
            builder.OpenComponent<SmallSelectableGrid<AreaCircolazioneCiviciRowDTO>>(1);
            builder.AddComponentParameter(2, "DataSource", DataSourceCivico);
            builder.AddComponentParameter(3, "SelectionMode", GridSelectionMode.Single);
            builder.AddComponentParameter(4, "HasSelectableColumn", false);
            builder.AddComponentParameter(5, "HasNew", true);
            builder.AddComponentParameter(6, "HasDelete", true);
            builder.AddComponentParameter(7, "HasDoubleClick", true);
            builder.AddComponentParameter(8, "HasTools", true);
            builder.AddComponentParameter(9, "HasOpen", true);
            builder.AddComponentParameter(10, "OnDoubleClick", EventCallback.Factory.Create<AreaCircolazioneCiviciRowDTO>(this, civico => HandleOpen(civico)));
            builder.AddComponentParameter(11, "OnNew", EventCallback.Factory.Create(this, () => HandleOpen(null)));
            builder.AddComponentParameter(12, "OnOpen", EventCallback.Factory.Create<AreaCircolazioneCiviciRowDTO>(this, civico => HandleOpen(civico)));
            builder.AddComponentParameter(13, "OnDelete", EventCallback.Factory.Create<AreaCircolazioneCiviciRowDTO>(this, HandleDelete));
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Layout helpers: each adds one DevExpress layout part using its own fixed sequence numbers.
    /// </summary>
    private static void RenderGridRow(RenderTreeBuilder builder, string height)
    {
        builder.OpenComponent<DxGridLayoutRow>(0);
        builder.AddComponentParameter(1, "Height", height);
        builder.CloseComponent();
    }

    private static void RenderGridColumn(RenderTreeBuilder builder, string width)
    {
        builder.OpenComponent<DxGridLayoutColumn>(0);
        builder.AddComponentParameter(1, "Width", width);
        builder.CloseComponent();
    }

    /// <summary>
    /// Column, Area and CssClass are passed only when given, leaving the component's defaults
    /// otherwise; e.g. the window's header item passes just Row 0 and its template.
    /// </summary>
    private static void RenderGridItem(RenderTreeBuilder builder, int row, int? column, string cssClass, RenderFragment template, string area = null)
    {
        builder.OpenComponent<DxGridLayoutItem>(0);
        builder.AddComponentParameter(1, "Row", row);
        if (column.HasValue)
            builder.AddComponentParameter(2, "Column", column.Value);
        if (area is not null)
            builder.AddComponentParameter(3, "Area", area);
        if (cssClass is not null)
            builder.AddComponentParameter(4, "CssClass", cssClass);
        builder.AddComponentParameter(5, "Template", template);
        builder.CloseComponent();
    }

    /// <summary>
    /// field reaches the item's Field parameter only when not null, as for Sostituisce, which
    /// passes null. verticalCaption overrides the layout's caption position, and requiredCaption
    /// adds the Required caption class while editing. The plain content fragment is wrapped as a
    /// RenderFragment&lt;object&gt; that ignores its context.
    /// </summary>
    private void RenderFormItem(RenderTreeBuilder builder, string field, int colSpan, string caption, RenderFragment content, bool requiredCaption = true, bool verticalCaption = false)
    {
        builder.OpenComponent<DxFormLayoutItem>(0);
        if (verticalCaption)
            builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Vertical);
        builder.AddComponentParameter(2, "CssClass", "FormItemCaption");
        if (field is not null)
            builder.AddComponentParameter(3, "Field", field);
        builder.AddComponentParameter(4, "ColSpanMd", colSpan);
        if (requiredCaption)
            builder.AddComponentParameter(5, "CaptionCssClass", IsEditing ? "Required" : "");
        builder.AddComponentParameter(6, "Caption", caption);
        builder.AddComponentParameter(7, "ChildContent", (RenderFragment<object>)(context => content));
        builder.CloseComponent();
    }

    /// <summary>
    /// Groups span six columns in every case and, like items, get the Required caption class while
    /// editing.
    /// </summary>
    private void RenderFormGroup(RenderTreeBuilder builder, string caption, RenderFragment content)
    {
        builder.OpenComponent<DxFormLayoutGroup>(0);
        builder.AddComponentParameter(1, "ColSpanMd", 6);
        builder.AddComponentParameter(2, "Caption", caption);
        builder.AddComponentParameter(3, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(4, "CaptionCssClass", IsEditing ? "Required" : "");
        builder.AddComponentParameter(5, "ChildContent", content);
        builder.CloseComponent();
    }

    /// <summary>
    /// Text box bound through a value, a setter callback and an expression; the expression ties the
    /// input to its field for EditForm validation. NullText is set only when one is given.
    /// </summary>
    private void RenderTextBox(RenderTreeBuilder builder, string inputId, bool enabled, string text, Action<string> setText, Expression<Func<string>> expression, string nullText = null)
    {
        builder.OpenComponent<DxTextBox>(0);
        if (nullText is not null)
            builder.AddComponentParameter(1, "NullText", nullText);
        builder.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddComponentParameter(3, "Enabled", enabled);
        builder.AddComponentParameter(4, "InputId", inputId);
        builder.AddComponentParameter(5, "Text", text);
        builder.AddComponentParameter(6, "TextChanged", EventCallback.Factory.Create<string>(this, setText));
        builder.AddComponentParameter(7, "TextExpression", expression);
        builder.CloseComponent();
    }

    /// <summary>
    /// Same binding pattern for a nullable DateTime, shown in a DxDateEdit.
    /// </summary>
    private void RenderDateEdit(RenderTreeBuilder builder, string inputId, bool enabled, DateTime? date, Action<DateTime?> setDate, Expression<Func<DateTime?>> expression, string nullText = null)
    {
        builder.OpenComponent<DxDateEdit<DateTime?>>(0);
        if (nullText is not null)
            builder.AddComponentParameter(1, "NullText", nullText);
        builder.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddComponentParameter(3, "Enabled", enabled);
        builder.AddComponentParameter(4, "InputId", inputId);
        builder.AddComponentParameter(5, "Date", date);
        builder.AddComponentParameter(6, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, setDate));
        builder.AddComponentParameter(7, "DateExpression", expression);
        builder.CloseComponent();
    }

    /// <summary>
    /// Numeric masked input for int fields, limited to whole numbers, with NullText always empty.
    /// </summary>
    private void RenderWholeNumberInput(RenderTreeBuilder builder, string inputId, bool enabled, int value, Action<int> setValue, Expression<Func<int>> expression)
    {
        builder.OpenComponent<DxMaskedInput<int>>(0);
        builder.AddComponentParameter(1, "NullText", "");
        builder.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddComponentParameter(3, "Enabled", enabled);
        builder.AddComponentParameter(4, "InputId", inputId);
        builder.AddComponentParameter(5, "MaskMode", MaskMode.Numeric);
        builder.AddComponentParameter(6, "Mask", NumericMask.WholeNumber);
        builder.AddComponentParameter(7, "Value", value);
        builder.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<int>(this, setValue));
        builder.AddComponentParameter(9, "ValueExpression", expression);
        builder.CloseComponent();
    }

    /// <summary>
    /// Generic so it serves both Attiva and CiviciGestione; Enabled follows IsEditing.
    /// </summary>
    private void RenderCheckBox<TValue>(RenderTreeBuilder builder, string inputId, TValue value, Action<TValue> setValue, Expression<Func<TValue>> expression)
    {
        builder.OpenComponent<DxCheckBox<TValue>>(0);
        builder.AddComponentParameter(1, "Enabled", IsEditing);
        builder.AddComponentParameter(2, "InputId", inputId);
        builder.AddComponentParameter(3, "Checked", value);
        builder.AddComponentParameter(4, "CheckedChanged", EventCallback.Factory.Create<TValue>(this, setValue));
        builder.AddComponentParameter(5, "CheckedExpression", expression);
        builder.CloseComponent();
    }

    /// <summary>
    /// TComboBox must implement IComponent for OpenComponent. The chosen row goes into the
    /// parameter named by selectedParameter, and IsEnabled follows IsEditing.
    /// </summary>
    private void RenderComboBox<TComboBox, TRow>(RenderTreeBuilder builder, EventCallback<TRow> handleSelect, string inputId, string selectedParameter, TRow selected) where TComboBox : IComponent
    {
        builder.OpenComponent<TComboBox>(0);
        builder.AddComponentParameter(1, "HandleSelect", handleSelect);
        builder.AddComponentParameter(2, "InputId", inputId);
        builder.AddComponentParameter(3, "IsEnabled", IsEditing);
        builder.AddComponentParameter(4, selectedParameter, selected);
        builder.CloseComponent();
    }

    /// <summary>
    /// ValidationMessage shows the messages recorded for the field the expression points to; it
    /// needs the EditContext cascaded by the enclosing EditForm.
    /// </summary>
    private static void RenderValidation<TValue>(RenderTreeBuilder builder, Expression<Func<TValue>> expression)
    {
        builder.OpenComponent<ValidationMessage<TValue>>(0);
        builder.AddComponentParameter(1, "For", expression);
        builder.CloseComponent();
    }
}
