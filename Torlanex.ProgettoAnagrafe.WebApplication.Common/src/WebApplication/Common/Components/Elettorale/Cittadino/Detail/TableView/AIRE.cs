/*
 * Shows one elector's AIRE household records as a read-only history, with the registration and
 * cancellation periods of the selected record below it. OnInitializedAsync fetches the household
 * rows for Model.Codice, fetches each row's periods one request at a time, turns both into titled
 * menu entries and selects the first. ChangeModel and ChangeDetailModel then move the selection
 * and look up the comune each selected row points to. BuildRenderTree draws two stacked blocks,
 * each a vertical menu beside a form bound to the active entry, and reads ActiveScheda,
 * ActiveSchedaDettaglio, ComuneIndirizzo and IsLoading on every render. Every editor is disabled,
 * so shown values change only through the menus.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using LoaderComponent = Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader.Loader;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.Detail.TableView;

/// <summary>
/// The render tree is built by hand, so each sequence number below must stay fixed for its source
/// position for Blazor's diffing to match frames between renders.
/// </summary>
public class AIRE : ComponentBase
{
    /// <summary>
    /// Client for every backend call; each result is used directly, with no check on it here.
    /// </summary>
    [Inject]
    private RestAPI Apis { get; set; }
    
    /// <summary>
    /// Must be set before initialization: OnInitializedAsync and HandleDettaglio dereference it
    /// with ! and put its Codice into both request paths.
    /// </summary>
    [Parameter]
    public ElettoreDTO? Model { get; set; }
 
    /// <summary>
    /// Set around each load and passed to the Loader in both form columns, so both blocks show the
    /// loader while either selection changes.
    /// </summary>
    protected bool IsLoading { get; set; }
    
    /// <summary>
    /// One entry per household row, in the order returned; Id is the row's position and is what the
    /// menu compares to highlight the active entry.
    /// </summary>
    protected List<SchedaCittadinoAIRE> Schede { get; set; } = new();
    /// <summary>
    /// Starts with empty instances so the first render, which Blazor runs when OnInitializedAsync
    /// first awaits, can read Model and ModelDetail through ! before data arrives; the empty detail
    /// list draws an empty period menu.
    /// </summary>
    protected SchedaCittadinoAIRE ActiveScheda { get; set; } = new SchedaCittadinoAIRE()
    {
        Model = new CittadinoMovimentazioneNucleoAIRERowDTO(),
        ModelDetail = new List<SchedaCittadinoAIREDettaglio>()
    };
    /// <summary>
    /// Same reason: the period form and the highlight check read Model!.NrIndividuale before any
    /// period has been chosen.
    /// </summary>
    protected SchedaCittadinoAIREDettaglio ActiveSchedaDettaglio { get; set; } = new SchedaCittadinoAIREDettaglio()
    {
        Model = new MovimentazioneNucleoAIREDettaglioRowDTO()
    };

    /// <summary>
    /// Result of the comune lookup for the active household; its Codice and Descrizione feed the
    /// disabled comune box, and an id of 0 leaves it as a new, empty instance.
    /// </summary>
    protected ComuniRowDTOFiltro ComuneIndirizzo { get; set; } = new ComuniRowDTOFiltro();
    /// <summary>
    /// Comune of origin resolved by ChangeDetailModel for the active period.
    /// </summary>
    protected ComuniRowDTOFiltro ComuneProvenienza { get; set; } = new ComuniRowDTOFiltro();
    
    protected override async Task OnInitializedAsync()
    {
        IsLoading = true;
        // One request returns every household row for the elector; an empty list leaves Schede
        // empty and both blocks keep their default, empty state.
        var aire = await Apis.Get<List<CittadinoMovimentazioneNucleoAIRERowDTO>>(
            $"/api/Nuclei/MovimentazioneNucleoAIRE/{Model!.Codice}");
        if (aire.Count > 0)
        {
            // Select with index pairs each row with its position, which becomes the entry's Id.
            // The loop awaits each period request before starting the next, so N rows cost N
            // sequential calls after the first.
            foreach (var nucleo in aire.Select((value, i) => new { i, value }))
            {
                var scheda = new SchedaCittadinoAIRE
                {
                    Id = nucleo.i,
                    ModelDetail = await HandleDettaglio(nucleo.value.IDNucleo)
                };
                // PadLeft widens the number to at least five digits but never cuts it: 42 gives
                // FE-00042, 123456 stays FE-123456.
                scheda.Title = $"FE-{nucleo.value.FENucleo.ToString().PadLeft(5, '0')}";
                // A row without ScadenzaData is shown as still open with 'ad Oggi' instead of an
                // end date; both dates use the current culture's short format.
                if (nucleo.value.ScadenzaData.HasValue)
                    scheda.Title = $"{scheda.Title} dal {nucleo.value.CreazioneData.ToShortDateString()} al {nucleo.value.ScadenzaData.Value.ToShortDateString()}";
                else
                    scheda.Title = $"{scheda.Title} dal {nucleo.value.CreazioneData.ToShortDateString()} ad Oggi";
                scheda.Model = nucleo.value;
                Schede.Add(scheda);
            }
            // Selecting the first entry also loads its comune and its first period through
            // ChangeModel.
            if(Schede.Count > 0)
                await ChangeModel(Schede[0]);
        }
        IsLoading = false;
    }

    /// <summary>
    /// Fetches the periods of one household restricted to this elector's Codice and wraps each in a
    /// titled entry, keeping the returned order; it runs once per household during initialization.
    /// </summary>
    private async Task<List<SchedaCittadinoAIREDettaglio>> HandleDettaglio(int IDNucleo)
    {
        var schede = new List<SchedaCittadinoAIREDettaglio>();
        var dettagli = await Apis.Get<List<MovimentazioneNucleoAIREDettaglioRowDTO>>($"/api/Nuclei/MovimentazioneNucleoAIREDettaglio/{IDNucleo}/{Model!.Codice}");
        foreach (var dettaglio in dettagli)
        {
            var scheda = new SchedaCittadinoAIREDettaglio();
            scheda.Model = dettaglio;
            // Same title rule as households: a period without CancellazioneData shows as open,
            // e.g. 'dal 01/02/2010 ad Oggi' in a culture using day/month/year.
            if (dettaglio.CancellazioneData.HasValue)
                scheda.Title = $"dal {dettaglio.IscrizioneData.ToShortDateString()} al {dettaglio.CancellazioneData.Value.ToShortDateString()}";
            else
                scheda.Title = $"dal {dettaglio.IscrizioneData.ToShortDateString()} ad Oggi";
            schede.Add(scheda);
        }

        return schede;
    }

    private async Task ChangeModel(SchedaCittadinoAIRE scheda)
    {
        // From a menu click Blazor renders once when the handler first awaits, so setting
        // IsLoading and ActiveScheda first makes that render show the loader and the new
        // household's fields and period menu.
        IsLoading = true;
        ActiveScheda = scheda;
        ComuneIndirizzo = await GetComuneByID(scheda.Model!.IDComuneEstero);

        // Selects the first period when there is one; otherwise the detail layout shows an empty
        // placeholder.
        if (ActiveScheda.ModelDetail!.Count > 0)
            await ChangeDetailModel(ActiveScheda.ModelDetail![0]);
        else
            await ChangeDetailModel(new SchedaCittadinoAIREDettaglio { Model = new MovimentazioneNucleoAIREDettaglioRowDTO() });
        IsLoading = false;
        // The explicit render covers the call from OnInitializedAsync, where no event triggers
        // one; the nested ChangeDetailModel has by now already cleared IsLoading and rendered
        // once.
        StateHasChanged();
    }
    
    /// <summary>
    /// Makes a period active and resolves its comune of origin. A zero id skips the request and
    /// clears the comune.
    /// </summary>
    private async Task ChangeDetailModel(SchedaCittadinoAIREDettaglio scheda)
    {
        IsLoading = true;
        // Replacing the instance gives the period EditForm a new Model, and EditForm builds a
        // fresh EditContext when its Model changes.
        ActiveSchedaDettaglio = scheda;
        ComuneProvenienza = await GetComuneByID(scheda.Model!.IDComuneProvenienza);

        IsLoading = false;
        StateHasChanged();
    }
    
    
    /// <summary>
    /// Zero is treated as no comune and skips the request; any other id is fetched from
    /// /api/Comuni. E.g. id 0 returns an empty filter whose fields keep their defaults.
    /// </summary>
    private async Task<ComuniRowDTOFiltro> GetComuneByID(int id)
    {
        if(id != 0)
            return await Apis.Get<ComuniRowDTOFiltro>($"/api/Comuni/{id}");
        return new ComuniRowDTOFiltro();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // One menu item per household. In C# the foreach variable is fresh on each iteration, so
        // each Click lambda switches to its own entry.
        RenderFragment schedeItems = menuItems =>
        {
            foreach (var scheda in Schede)
            {
                menuItems.OpenComponent<DxMenuItem>(0);
                // Highlighting compares positional Ids, so only the entry at the active position
                // gets the active-scheda class.
                menuItems.AddAttribute(1, "CssClass", ActiveScheda.Id == scheda.Id ? "active-scheda" : "");
                menuItems.AddAttribute(2, "Click", EventCallback.Factory.Create<MenuItemClickEventArgs>(this, () => ChangeModel(scheda)));
                menuItems.AddAttribute(3, "TextTemplate", MenuItemText(scheda.Title));
                menuItems.CloseComponent();
            }
        };

        // Household fields. Each helper call gets its own region sequence (0 to 9 here), so the
        // helpers can reuse their inner sequences; ColSpanMd counts columns out of the form
        // layout's 12, e.g. 3 is a quarter row.
        RenderFragment nucleoFields = fields =>
        {
            AddNumberItem(fields, 0, 1, NucleoCaption("FENucleo"), "feNucleo",
                () => ActiveScheda.Model!.FENucleo, value => ActiveScheda.Model!.FENucleo = value, () => ActiveScheda.Model!.FENucleo);
            AddTextItem(fields, 1, 3, NucleoCaption("TerritorioEstero"), "consolato",
                () => ActiveScheda.Model!.TerritorioEstero, value => ActiveScheda.Model!.TerritorioEstero = value, () => ActiveScheda.Model!.TerritorioEstero);
            AddTextItem(fields, 2, 2, NucleoCaption("Consolato"), "consolato",
                () => ActiveScheda.Model!.Consolato, value => ActiveScheda.Model!.Consolato = value, () => ActiveScheda.Model!.Consolato);
            AddTextItem(fields, 3, 3, NucleoCaption("ProvinciaContea"), "provinciaContea",
                () => ActiveScheda.Model!.ProvinciaContea, value => ActiveScheda.Model!.ProvinciaContea = value, () => ActiveScheda.Model!.ProvinciaContea);
            AddTextItem(fields, 4, 3, NucleoCaption("Presso"), "presso",
                () => ActiveScheda.Model!.Presso, value => ActiveScheda.Model!.Presso = value, () => ActiveScheda.Model!.Presso);
            AddTextItem(fields, 5, 4, NucleoCaption("Indirizzo"), "indirizzo",
                () => ActiveScheda.Model!.Indirizzo, value => ActiveScheda.Model!.Indirizzo = value, () => ActiveScheda.Model!.Indirizzo);
            AddTextItem(fields, 6, 4, NucleoCaption("Civico"), "civico",
                () => ActiveScheda.Model!.Civico, value => ActiveScheda.Model!.Civico = value, () => ActiveScheda.Model!.Civico);
            AddTextItem(fields, 7, 4, NucleoCaption("CAP"), "cap",
                () => ActiveScheda.Model!.CAP, value => ActiveScheda.Model!.CAP = value, () => ActiveScheda.Model!.CAP);

            // Drawn inline rather than through a helper because it shows the looked-up
            // ComuneIndirizzo in a ComuniComboBox instead of a field of the model.
            fields.OpenRegion(8);
            fields.OpenComponent<DxFormLayoutItem>(0);
            fields.AddAttribute(1, "ColSpanMd", 6);
            fields.AddAttribute(2, "Caption", NucleoCaption("IDComuneEstero"));
            fields.AddAttribute(3, "ChildContent", (RenderFragment<object>)(context => editor =>
            {
                editor.OpenComponent<ComuniComboBox>(0);
                editor.AddAttribute(1, "BindedValue", (int?)ComuneIndirizzo.Codice);
                editor.AddAttribute(2, "BindedText", ComuneIndirizzo.Descrizione);
                editor.AddAttribute(3, "ComuneEnum", TipoComune.Estero);
                editor.AddAttribute(4, "InputId", "comuneIndirizzo");
                editor.AddAttribute(5, "IsEnabled", false);
                editor.CloseComponent();
            }));
            fields.CloseComponent();
            fields.CloseRegion();

            AddTextItem(fields, 9, 6, NucleoCaption("Stato"), "stato",
                () => ActiveScheda.Model!.Stato, value => ActiveScheda.Model!.Stato = value, () => ActiveScheda.Model!.Stato);
        };

        RenderFragment dettaglioItems = menuItems =>
        {
            // Rebuilt on every render from the active household, so switching household swaps the
            // whole period list.
            foreach (var schedaDettaglio in ActiveScheda.ModelDetail!)
            {
                menuItems.OpenComponent<DxMenuItem>(0);
                // Highlighting matches on NrIndividuale rather than on the entry itself, so every
                // period whose number equals the active period's gets the class.
                menuItems.AddAttribute(1, "CssClass", ActiveSchedaDettaglio.Model!.NrIndividuale == schedaDettaglio.Model!.NrIndividuale ? "active-scheda" : "");
                menuItems.AddAttribute(2, "Click", EventCallback.Factory.Create<MenuItemClickEventArgs>(this, () => ChangeDetailModel(schedaDettaglio)));
                menuItems.AddAttribute(3, "TextTemplate", MenuItemText(schedaDettaglio.Title));
                menuItems.CloseComponent();
            }
        };

        RenderFragment iscrizioneFields = fields =>
        {
            // Detail captions lack the trailing space NucleoCaption adds, so text and number items
            // append one; date items use ?? instead, since concatenating a null caption with a
            // space yields a single space where ?? yields an empty string.
            AddNumberItem(fields, 0, 4, DettaglioCaption("NrIndividuale") + " ", "nrIndividuale",
                () => ActiveSchedaDettaglio.Model!.NrIndividuale, value => ActiveSchedaDettaglio.Model!.NrIndividuale = value, () => ActiveSchedaDettaglio.Model!.NrIndividuale);
            // IscrizioneData is non-nullable, so this editor is DxDateEdit<DateTime>; the other
            // dates are DateTime? and show the empty NullText when unset.
            AddDateItem<DateTime>(fields, 1, 4, DettaglioCaption("IscrizioneData") ?? "", "dataIscrizione",
                () => ActiveSchedaDettaglio.Model!.IscrizioneData, value => ActiveSchedaDettaglio.Model!.IscrizioneData = value, () => ActiveSchedaDettaglio.Model!.IscrizioneData);
            AddTextItem(fields, 2, 4, DettaglioCaption("IscrizioneMotivo") + " ", "iscrizioneMotivo",
                () => ActiveSchedaDettaglio.Model!.IscrizioneMotivo, value => ActiveSchedaDettaglio.Model!.IscrizioneMotivo = value, () => ActiveSchedaDettaglio.Model!.IscrizioneMotivo);
            AddTextItem(fields, 3, 12, DettaglioCaption("IscrizioneIniziativa") + " ", "iscrizioneIniziativa",
                () => ActiveSchedaDettaglio.Model!.IscrizioneIniziativa, value => ActiveSchedaDettaglio.Model!.IscrizioneIniziativa = value, () => ActiveSchedaDettaglio.Model!.IscrizioneIniziativa);
            AddTextItem(fields, 4, 12, DettaglioCaption("IndividuazioneComune") + " ", "individuazioneComune",
                () => ActiveSchedaDettaglio.Model!.IndividuazioneComune, value => ActiveSchedaDettaglio.Model!.IndividuazioneComune = value, () => ActiveSchedaDettaglio.Model!.IndividuazioneComune);
            AddTextItem(fields, 5, 6, DettaglioCaption("IscrizioneProtocollo") + " ", "protocolloIscrizione",
                () => ActiveSchedaDettaglio.Model!.IscrizioneProtocollo, value => ActiveSchedaDettaglio.Model!.IscrizioneProtocollo = value, () => ActiveSchedaDettaglio.Model!.IscrizioneProtocollo);
            AddDateItem<DateTime?>(fields, 6, 6, DettaglioCaption("IscrizioneDataPerfezionamento") ?? "", "dataIscrizionePerfez",
                () => ActiveSchedaDettaglio.Model!.IscrizioneDataPerfezionamento, value => ActiveSchedaDettaglio.Model!.IscrizioneDataPerfezionamento = value, () => ActiveSchedaDettaglio.Model!.IscrizioneDataPerfezionamento);
            AddNumberItem(fields, 7, 6, DettaglioCaption("AnnoEspatrio") + " ", "annoEspatrio",
                () => ActiveSchedaDettaglio.Model!.AnnoEspatrio, value => ActiveSchedaDettaglio.Model!.AnnoEspatrio = value, () => ActiveSchedaDettaglio.Model!.AnnoEspatrio);
            AddDateItem<DateTime?>(fields, 8, 6, DettaglioCaption("DataArrivoCircoscrizione") ?? "", "dataCircoscrizione",
                () => ActiveSchedaDettaglio.Model!.DataArrivoCircoscrizione, value => ActiveSchedaDettaglio.Model!.DataArrivoCircoscrizione = value, () => ActiveSchedaDettaglio.Model!.DataArrivoCircoscrizione);
        };

        RenderFragment cancellazioneFields = fields =>
        {
            AddDateItem<DateTime?>(fields, 0, 6, DettaglioCaption("CancellazioneData") ?? "", "dataCancellazione",
                () => ActiveSchedaDettaglio.Model!.CancellazioneData, value => ActiveSchedaDettaglio.Model!.CancellazioneData = value, () => ActiveSchedaDettaglio.Model!.CancellazioneData);
            AddTextItem(fields, 1, 6, DettaglioCaption("CancellazioneMotivo") + " ", "cancellazioneMotivo",
                () => ActiveSchedaDettaglio.Model!.CancellazioneMotivo, value => ActiveSchedaDettaglio.Model!.CancellazioneMotivo = value, () => ActiveSchedaDettaglio.Model!.CancellazioneMotivo);
            AddTextItem(fields, 2, 12, DettaglioCaption("CancellazioneIniziativa") + " ", "cancellazioneIniziativa",
                () => ActiveSchedaDettaglio.Model!.CancellazioneIniziativa, value => ActiveSchedaDettaglio.Model!.CancellazioneIniziativa = value, () => ActiveSchedaDettaglio.Model!.CancellazioneIniziativa);
            AddTextItem(fields, 3, 4, DettaglioCaption("CancellazioneProtocollo") + " ", "cancellazioneProtocollo",
                () => ActiveSchedaDettaglio.Model!.CancellazioneProtocollo, value => ActiveSchedaDettaglio.Model!.CancellazioneProtocollo = value, () => ActiveSchedaDettaglio.Model!.CancellazioneProtocollo);
            AddDateItem<DateTime?>(fields, 4, 4, DettaglioCaption("CancellazioneDataPerfezionamento") ?? "", "dataCancellazionePerfez",
                () => ActiveSchedaDettaglio.Model!.CancellazioneDataPerfezionamento, value => ActiveSchedaDettaglio.Model!.CancellazioneDataPerfezionamento = value, () => ActiveSchedaDettaglio.Model!.CancellazioneDataPerfezionamento);
        };

        // Registration and cancellation go in two groups of ColSpanMd 6 each, so they sit side by
        // side at half width.
        RenderFragment dettaglioFields = groups =>
        {
            AddGroup(groups, 0, "Iscrizione", iscrizioneFields);
            AddGroup(groups, 1, "Cancellazione", cancellazioneFields);
        };

        // Regions 0 and 1 isolate the two blocks, which both start their own sequences at 0 inside
        // BuildSchedeLayout.
        builder.OpenRegion(0);
        BuildSchedeLayout(builder, "mb-2 h-auto anagrafeDivider", schedeItems, ActiveScheda, "Indirizzo Nuclei AIRE", nucleoFields);
        builder.CloseRegion();

        builder.OpenRegion(1);
        // The period block binds its form to ActiveSchedaDettaglio while the household block binds
        // to ActiveScheda, so each block has its own EditForm and EditContext.
        BuildSchedeLayout(builder, "mb-2 h-auto", dettaglioItems, ActiveSchedaDettaglio, "Date di Iscrizione AIRE", dettaglioFields);
        builder.CloseRegion();
    }

    /// <summary>
    /// Builds one block as a three-column grid: the menu at 20%, a 1px separator and the form at
    /// 75%. model goes both to EditForm, which throws when it gets neither a Model nor an
    /// EditContext, and to DxFormLayout as its Data.
    /// </summary>
    private void BuildSchedeLayout(RenderTreeBuilder builder, string cssClass, RenderFragment menuItems, object model, string title, RenderFragment formContent)
    {
        builder.OpenComponent<DxGridLayout>(0);
        builder.AddAttribute(1, "CssClass", cssClass);
        builder.AddAttribute(2, "RowSpacing", "20px");
        builder.AddAttribute(3, "ColumnSpacing", "20px");
        builder.AddAttribute(4, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxGridLayoutColumn>(0);
            columns.AddAttribute(1, "Width", "20%");
            columns.CloseComponent();
            columns.OpenComponent<DxGridLayoutColumn>(2);
            columns.AddAttribute(3, "Width", "1px");
            columns.CloseComponent();
            columns.OpenComponent<DxGridLayoutColumn>(4);
            columns.AddAttribute(5, "Width", "75%");
            columns.CloseComponent();
        }));
        builder.AddAttribute(5, "Items", (RenderFragment)(items =>
        {
            items.OpenComponent<DxGridLayoutItem>(0);
            items.AddAttribute(1, "Column", 0);
            items.AddAttribute(2, "ColumnSpan", 1);
            items.AddAttribute(3, "Template", (RenderFragment)(menu =>
            {
                menu.OpenComponent<DxMenu>(0);
                menu.AddAttribute(1, "Title", "");
                menu.AddAttribute(2, "Orientation", Orientation.Vertical);
                menu.AddAttribute(3, "DisplayMode", MenuDisplayMode.Auto);
                menu.AddAttribute(4, "Items", menuItems);
                menu.CloseComponent();
            }));
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(4);
            items.AddAttribute(5, "CssClass", "DetailViewSeparatorColumn");
            items.AddAttribute(6, "Column", 1);
            items.AddAttribute(7, "ColumnSpan", 1);
            items.AddAttribute(8, "Template", (RenderFragment)(separator => separator.AddMarkupContent(0, "<div></div>")));
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(9);
            items.AddAttribute(10, "Column", 2);
            items.AddAttribute(11, "ColumnSpan", 1);
            items.AddAttribute(12, "Template", (RenderFragment)(content =>
            {
                // The Loader sits above the form in the same cell and receives the IsLoading value
                // current at each render.
                content.OpenComponent<LoaderComponent>(0);
                content.AddAttribute(1, "IsLoading", IsLoading);
                content.CloseComponent();
                content.OpenComponent<EditForm>(2);
                content.AddAttribute(3, "class", "mb-3");
                content.AddAttribute(4, "Model", model);
                content.AddAttribute(5, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
                {
                    form.OpenComponent<DxGridLayout>(0);
                    form.AddAttribute(1, "RowSpacing", "20px");
                    form.AddAttribute(2, "ColumnSpacing", "20px");
                    form.AddAttribute(3, "Rows", (RenderFragment)(rows =>
                    {
                        rows.OpenComponent<DxGridLayoutRow>(0);
                        rows.AddAttribute(1, "Height", "auto");
                        rows.CloseComponent();
                    }));
                    form.AddAttribute(4, "Items", (RenderFragment)(formItems =>
                    {
                        formItems.OpenComponent<DxGridLayoutItem>(0);
                        formItems.AddAttribute(1, "Row", 0);
                        formItems.AddAttribute(2, "Template", (RenderFragment)(template =>
                        {
                            // The title is inserted as raw markup, so any tags in it would be
                            // rendered as HTML rather than shown as text.
                            template.AddMarkupContent(0, $"<h3 class=\"wizard-title\">{title}</h3>");
                            template.OpenComponent<DxFormLayout>(1);
                            template.AddAttribute(2, "CaptionPosition", CaptionPosition.Vertical);
                            template.AddAttribute(3, "CssClass", "w-100");
                            template.AddAttribute(4, "Data", model);
                            template.AddAttribute(5, "ChildContent", formContent);
                            template.CloseComponent();
                        }));
                        formItems.CloseComponent();
                    }));
                    form.CloseComponent();
                }));
                content.CloseComponent();
            }));
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Text template for menu items; text-wrap lets long titles such as 'FE-00042 dal ... al ...'
    /// wrap inside the 20% menu column.
    /// </summary>
    private static RenderFragment<IMenuItemInfo> MenuItemText(string title) => info => text =>
    {
        text.OpenElement(0, "span");
        text.AddAttribute(1, "class", "dxbl-menu-item-text text-wrap");
        text.AddContent(2, title);
        text.CloseElement();
    };

    /// <summary>
    /// Caption taken from the display name of a household DTO property, followed by a trailing
    /// space.
    /// </summary>
    private static string NucleoCaption(string property) =>
        CustomUtils.GetDisplayName<CittadinoMovimentazioneNucleoAIRERowDTO>(property) + " ";

    /// <summary>
    /// Same lookup for period properties but with no trailing space; the callers deal with spacing
    /// and a null result.
    /// </summary>
    private static string DettaglioCaption(string property) =>
        CustomUtils.GetDisplayName<MovimentazioneNucleoAIREDettaglioRowDTO>(property);

    /// <summary>
    /// Each group sits in its own region, so its inner sequences can repeat across groups.
    /// </summary>
    private static void AddGroup(RenderTreeBuilder builder, int sequence, string caption, RenderFragment content)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<DxFormLayoutGroup>(0);
        builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Vertical);
        builder.AddAttribute(2, "CaptionCssClass", "FormItemCaption");
        builder.AddAttribute(3, "Caption", caption);
        builder.AddAttribute(4, "ColSpanMd", 6);
        builder.AddAttribute(5, "ChildContent", content);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Adds a disabled text box inside a form item. The getter runs when the ChildContent fragment
    /// renders, so the shown value follows the active entry on each render; the expression
    /// identifies the field to the editor inside the EditForm.
    /// </summary>
    private void AddTextItem(RenderTreeBuilder builder, int sequence, int colSpan, string caption, string inputId,
        Func<string> getText, Action<string> setText, Expression<Func<string>> textExpression)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<DxFormLayoutItem>(0);
        builder.AddAttribute(1, "ColSpanMd", colSpan);
        builder.AddAttribute(2, "Caption", caption);
        builder.AddAttribute(3, "ChildContent", (RenderFragment<object>)(context => editor =>
        {
            editor.OpenComponent<DxTextBox>(0);
            editor.AddAttribute(1, "Enabled", false);
            editor.AddAttribute(2, "InputId", inputId);
            editor.AddAttribute(3, "Text", getText());
            editor.AddAttribute(4, "TextChanged", EventCallback.Factory.Create<string>(this, setText));
            editor.AddAttribute(5, "TextExpression", textExpression);
            editor.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Numeric counterpart of AddTextItem for int fields, using a whole-number mask and the same
    /// disabled, bound layout.
    /// </summary>
    private void AddNumberItem(RenderTreeBuilder builder, int sequence, int colSpan, string caption, string inputId,
        Func<int> getValue, Action<int> setValue, Expression<Func<int>> valueExpression)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<DxFormLayoutItem>(0);
        builder.AddAttribute(1, "ColSpanMd", colSpan);
        builder.AddAttribute(2, "Caption", caption);
        builder.AddAttribute(3, "ChildContent", (RenderFragment<object>)(context => editor =>
        {
            editor.OpenComponent<DxMaskedInput<int>>(0);
            editor.AddAttribute(1, "NullText", "");
            editor.AddAttribute(2, "Enabled", false);
            editor.AddAttribute(3, "InputId", inputId);
            editor.AddAttribute(4, "MaskMode", MaskMode.Numeric);
            editor.AddAttribute(5, "Mask", NumericMask.WholeNumber);
            editor.AddAttribute(6, "Value", getValue());
            editor.AddAttribute(7, "ValueChanged", EventCallback.Factory.Create<int>(this, setValue));
            editor.AddAttribute(8, "ValueExpression", valueExpression);
            editor.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Generic so one helper serves both DateTime and DateTime? fields. The drop-down button is
    /// hidden and the editor disabled, so the calendar rule only limits which dates the calendar
    /// would offer.
    /// </summary>
    private void AddDateItem<TDate>(RenderTreeBuilder builder, int sequence, int colSpan, string caption, string inputId,
        Func<TDate> getDate, Action<TDate> setDate, Expression<Func<TDate>> dateExpression)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<DxFormLayoutItem>(0);
        builder.AddAttribute(1, "ColSpanMd", colSpan);
        builder.AddAttribute(2, "Caption", caption);
        builder.AddAttribute(3, "ChildContent", (RenderFragment<object>)(context => editor =>
        {
            editor.OpenComponent<DxDateEdit<TDate>>(0);
            editor.AddAttribute(1, "ShowDropDownButton", false);
            editor.AddAttribute(2, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(DisableDatesBefore1800));
            editor.AddAttribute(3, "Mask", DateTimeMask.ShortDate);
            editor.AddAttribute(4, "NullText", "");
            editor.AddAttribute(5, "Enabled", false);
            editor.AddAttribute(6, "InputId", inputId);
            editor.AddAttribute(7, "Date", getDate());
            editor.AddAttribute(8, "DateChanged", EventCallback.Factory.Create<TDate>(this, setDate));
            editor.AddAttribute(9, "DateExpression", dateExpression);
            editor.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Marks every calendar day before year 1800 as disabled: 31 Dec 1799 is disabled, 1 Jan 1800
    /// is not.
    /// </summary>
    private static void DisableDatesBefore1800(CalendarCustomDisabledDateEventArgs args) =>
        args.IsDisabled = args.Date.Year < 1800;
}
