/*
 * Renders a full-screen DevExpress window that shows one AnagraficaSezioneDTO record, lets the
 * user switch it into edit mode, and saves it either through the REST service or, in manutenzione
 * mode, through a parent callback. On start, a selected row with a nonzero Codice is fetched by
 * GetData into Model, and a field-by-field copy is kept in Element; with no such row the form
 * starts as a new record. HandleEdit toggles edit mode and, on cancel, copies that snapshot back
 * into Model. Save runs its own Codice and Descrizione checks before choosing POST or PUT.
 * Prev/next buttons walk OrderedData and reload through GetData, and a tabbed footer renders one
 * of three tab components by type name, each given Model and the edit flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AnagraficaSezioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.TablesDetailViewContent;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.ImpostazioniNewEdit.TabelleDefinizioneTerritorio.AnagraficaSezioni;

public class AnagraficaSezioniForm : ComponentBase
{
    /// <summary>
    /// Rows in display order. Navigate moves through them by index, IsFirst and IsLast compare
    /// Selected against the ends, and Save scans them to reject a Codice already used by another
    /// row. When the list is empty, the prev and next buttons are not rendered at all.
    /// </summary>
    [Parameter]
    public List<AnagraficaSezioneRowDTO> OrderedData { get; set; } = new();

    /// <summary>
    /// Context given to the EditForm and used by Save for validation. GetData rebuilds it whenever
    /// Model is replaced, so after a load it wraps the fetched record rather than the empty model
    /// created here.
    /// </summary>
    private EditContext _editContext = null!;
    /// <summary>
    /// Holds the custom messages Save adds for Codice and Descrizione. It is created against
    /// _editContext, so it must be recreated whenever the context is, and its messages count when
    /// that context validates.
    /// </summary>
    private ValidationMessageStore _messageStore = null!;
    [Inject]
    private RestAPI Apis { get; set; }
    /// <summary>
    /// Copy of the record as last loaded, built field by field in GetData. HandleEdit copies it
    /// back into Model on cancel. Save treats Codice 0 here as a new record (POST) and any other
    /// value as an update (PUT). The duplicate check skips this Codice so a record may keep its own
    /// code.
    /// </summary>
    AnagraficaSezioneDTO Element { get; set; } = new();
    /// <summary>
    /// Row shown in the area combo box. GetData fills it from the fetched area, and OnSelectArea
    /// replaces it when the user picks one, keeping Model.AreaCircolazione_Codice in step.
    /// </summary>
    private AreeCircolazioniRowDTO SelectedAreaCircolazione { get; set; } = new();
    [Parameter]
    public AnagraficaSezioneRowDTO Selected { get; set; }
    [Parameter]
    public bool IsVisible { get; set; } = false;
    [Parameter]
    public EventCallback SaveData { get; set; }
    [Parameter]
    public EventCallback Close { get; set; }
    [Parameter]
    public bool IsFormEditable { get; set; } = true;
    [Parameter]
    public bool IsFromManutenzioneRistrSezioni { get; set; } = false;
    [Parameter]
    public EventCallback<AnagraficaSezioneDTO> OnManutenzioneSave { get; set; }
    /// <summary>
    /// Not a parameter; it is only forwarded to the Piano Sezioni tab.
    /// </summary>
    public bool IsEditable { get; set; } = true;
    public EditContext EditContext { get; set; }
    /// <summary>
    /// Drives the whole edit state: it enables the inputs, shows the confirm and cancel buttons,
    /// adds the data-annotation validator and toggles the overlay classes. HandleEdit flips it.
    /// </summary>
    public bool IsEditing { get; set; }
    /// <summary>
    /// True while GetData or Save runs. Meanwhile the Loader is shown and the footer's tab content
    /// is not rendered.
    /// </summary>
    public bool IsLoading { get; set; } = false;

    /// <summary>
    /// Record bound to the inputs and sent on save. After a load it is the fetched DTO itself,
    /// while Element holds a separate copy of its fields.
    /// </summary>
    protected AnagraficaSezioneDTO Model = new();
    public bool IsTableExpanded { get; set; } = false;
    /// <summary>
    /// Keys are tab indices, but the selected tab is matched by its label. The string values here
    /// must therefore equal the cases in SelectedTabShow and GetParameters. A renamed label makes
    /// SelectedTabShow fall back to Piano Sezioni and GetParameters to its default set.
    /// </summary>
    Dictionary<int, string> Tabs = new()
    {
        { 0, "Piano Sezioni" },
        { 1, "Altri Dati" },
        { 2, "Dati ANPR" }
    };
    /// <summary>
    /// Set in OnInitializedAsync and afterwards only by HandleSelectedTab. It starts on Piano
    /// Sezioni, or on Altri Dati in manutenzione mode.
    /// </summary>
    KeyValuePair<int, string> SelectedTab { get; set; }
    [Parameter]
    public bool UpdateSezioni { get; set; } = false;
    [Parameter]
    public bool IsNew { get; set; }
    /// <summary>
    /// Replaced by GetData with this prefix plus the loaded description.
    /// </summary>
    protected string Title = "Anagrafica Sezione";
    /// <summary>
    /// The context and message store are created before any await because Blazor renders once while
    /// GetData is still pending, and the EditForm needs a non-null context then; GetData later
    /// replaces both. For a new record, IsEditing is set to the inverse of IsFormEditable. With
    /// IsFormEditable false, the form opens already in edit mode. With true, it opens read-only
    /// until HandleEdit is called.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        _editContext = new EditContext(Model)!;
        _messageStore = new ValidationMessageStore(_editContext);
        if (Selected != null && Selected.Codice != 0)
        {
            await GetData();
            if (IsFromManutenzioneRistrSezioni)
            {
                IsEditing = true;
            }
        }
        else
        {
            IsNew = true;
            IsEditing = !IsFormEditable;
        }

        // Builds a pair with the same key and label as the Tabs entry; the switches in
        // SelectedTabShow and GetParameters look only at the label.
        SelectedTab = IsFromManutenzioneRistrSezioni ? new KeyValuePair<int, string>(1, "Altri Dati") : new KeyValuePair<int, string>(0, "Piano Sezioni");
    }

    /// <summary>
    /// Called by DxFormLayout when an item bound to Model changes. The model returned by
    /// CustomUtils.OnItemUpdating is assigned back to Model, and the component re-renders so the
    /// inputs show it.
    /// </summary>
    private void OnItemUpdating(KeyValuePair<string, object> pair)
    {
        Model = CustomUtils.OnItemUpdating(Model!, pair);
        StateHasChanged();
    }

    /// <summary>
    /// Fires Close without awaiting it, so this method returns before the parent's handler
    /// finishes.
    /// </summary>
    public void CloseModal()
    {
            Close.InvokeAsync();
    }

    /// <summary>
    /// Serves both as the header's edit button and as the cancel button. The first call enters edit
    /// mode. A call while editing on an existing record discards the changes by copying every field
    /// back from Element and leaves edit mode. On a new record it closes the window instead, since
    /// there is nothing to restore.
    /// </summary>
    public void HandleEdit()
    {
        
        if (!IsEditing)
        {
            IsEditing = true;
        }
        else
        {
            // The existing-record test reads Selected, which Navigate keeps pointing at the row
            // just loaded into Element.
            if (Selected != null && Selected.Codice != 0)
            {
                Model.Codice = Element.Codice;
                Model.Descrizione = Element.Descrizione;
                Model.SeggioSpeciale = Element.SeggioSpeciale;
                Model.Disattiva = Element.Disattiva;
                Model.Indirizzo = Element.Indirizzo;
                Model.Localita = Element.Localita;
                Model.AreaCircolazione_Codice = Element.AreaCircolazione_Codice;
                // Detail rows are copied into new objects rather than sharing Element's list, so
                // edits to the copied items do not reach the snapshot. When Element has no list,
                // Model gets an empty one, and any detail rows edited in the tab are dropped.
                if (Element.DettagliPianoSezione != null)
                {
                    Model.DettagliPianoSezione = new();
                    foreach(var det in Element.DettagliPianoSezione)
                    {
                        Model.DettagliPianoSezione.Add(new()
                        {
                            CodiceSezione = det.CodiceSezione,
                            CodiceAreaCircolazione = det.CodiceAreaCircolazione,
                            Tipo = det.Tipo,
                            DalCivico = det.DalCivico,
                            DalBarrato = det.DalBarrato,
                            AlCivico = det.AlCivico,
                            AlBarrato = det.AlBarrato
                         });
                    }
                }
                else
                {
                    Model.DettagliPianoSezione = new();
                }
                // The address, electoral and ANPR fields are restored one by one. A field added to
                // the DTO must also be added here and to the copy in GetData, or cancel will not
                // restore it.
                Model.Civico = Element.Civico;
                Model.Barrato = Element.Barrato;
                Model.Scala = Element.Scala;
                Model.Piano = Element.Piano;
                Model.CivicoInterno = Element.CivicoInterno;
                Model.EuropeoParlamento = Element.EuropeoParlamento;
                Model.EuropeoCollegio = Element.EuropeoCollegio;
                Model.Senato = Element.Senato;
                Model.SenatoCollegio = Element.SenatoCollegio;
                Model.Deputati = Element.Deputati;
                Model.DeputatiCollegio = Element.DeputatiCollegio;
                Model.Regionali = Element.Regionali;
                Model.RegionaliCollegio = Element.RegionaliCollegio;
                Model.Provinciali = Element.Provinciali;
                Model.ProvincialiCollegio = Element.ProvincialiCollegio;
                Model.Circoscrizionali = Element.Circoscrizionali;
                Model.CircoscrizionaliCollegio = Element.CircoscrizionaliCollegio;
                Model.EuropeoParlamentoANPR = Element.EuropeoParlamentoANPR;
                Model.SenatoANPR= Element.SenatoANPR;
                Model.DeputatiANPR = Element.DeputatiANPR;
                Model.RegionaliANPR = Element.RegionaliANPR;
                IsEditing= false;
            }
            else
            {
                // Cancel on a new record closes the window without awaiting the parent's handler.
                Close.InvokeAsync();
            }
        }
        StateHasChanged();
    }

    /// <summary>
    /// Reached from the EditForm's valid submit and from the tab callbacks built in GetParameters.
    /// Validation runs on _editContext; the context passed in is not read. The custom checks add
    /// messages to _messageStore, and Validate below fails whenever any message is present, whether
    /// from these checks or from the data-annotation validator rendered in edit mode.
    /// </summary>
    public async Task Save(EditContext context)
    {
        IsLoading = true;
        // Clearing first removes messages from a previous attempt, so only the current checks
        // decide the outcome.
        _messageStore.Clear();

        // 0 is what the non-nullable int Codice field holds when nothing was entered, so it is
        // rejected.
        if (Model.Codice == 0)
            _messageStore.Add(() => Model.Codice, "Selezionare un Codice Valido");

        // A row matches only if it has the same Codice and is not the loaded record. Example:
        // editing record 5 and keeping code 5 gives Element.Codice 5, so row 5 is skipped and no
        // error is added. For a new record, Element.Codice is 0; with Model.Codice 5 and a row 5
        // in the list, the row matches and the message is added.
        if (OrderedData.Any(x => x.Codice == Model.Codice && x.Codice != Element.Codice))
                _messageStore.Add(() => Model.Codice, "Codice già presente");

        if (string.IsNullOrWhiteSpace(Model.Descrizione))
            _messageStore.Add(() => Model.Descrizione, "Inserire una Descrizione");

        // Validate raises the validation request, so the DataAnnotationsValidator, when rendered,
        // re-checks Model. It returns false if its messages or any added above exist. On failure
        // the messages appear under the inputs, and nothing is sent.
        if (!_editContext!.Validate())
        {
            IsLoading = false;
            return;
        }
        // In manutenzione mode the parent receives Model through OnManutenzioneSave and the window
        // closes; SaveData is not raised.
        if (IsFromManutenzioneRistrSezioni)
        {
            await OnManutenzioneSave.InvokeAsync(Model);
            await Close.InvokeAsync();
            IsLoading = false;
        }
        else
        {
            // Element.Codice decides, not Model.Codice. A new record's snapshot is the empty DTO
            // with Codice 0, while a loaded record's snapshot keeps its stored code even if
            // Model's code were changed.
            if (Element.Codice == 0)
            {
                var codice = await Apis.Post<AnagraficaSezioneDTO, AnagraficaSezioneDTO>(
                    "api/AnagraficaSezioni", Model);
                // A null result from Post stops here with the window still open and in edit mode;
                // otherwise the returned DTO is not used.
                if (codice == null)
                {
                    IsLoading = false;
                    return;
                }
            }
            else
            {
                await Apis.Put<AnagraficaSezioneDTO, AnagraficaSezioneDTO>(
                    "api/AnagraficaSezioni", Model);
            }

            // SaveData is awaited before Close, so the parent's handler for the save finishes
            // before the close handler runs.
            IsLoading = false;
            await SaveData.InvokeAsync();
            await Close.InvokeAsync();
        }
    }
    /// <summary>
    /// Loads the record named by Selected.Codice, keeps a field-by-field copy in Element and makes
    /// the fetched DTO itself the Model. Because Model becomes a new object, the edit context and
    /// message store are recreated around it; the old context would still point at the previous
    /// object. Navigate also calls this method after changing Selected.Codice.
    /// </summary>
    private async Task GetData()
    {
        IsLoading = true;
        var dett = await Apis.Get<AnagraficaSezioneDTO>($"api/AnagraficaSezioni/{Selected!.Codice}");
        // Each scalar field is copied into a new DTO, so later edits to Model do not reach
        // Element. DettagliPianoSezione is not among the fields copied here.
        Element = new()
        {
            Codice = dett.Codice, 
            Descrizione = dett.Descrizione,
            SeggioSpeciale = dett.SeggioSpeciale, 
            Disattiva = dett.Disattiva,
            Indirizzo = dett.Indirizzo, 
            Localita = dett.Localita,
            AreaCircolazione_Codice = dett.AreaCircolazione_Codice, 
            Civico = dett.Civico, 
            Barrato = dett.Barrato,
            Scala = dett.Scala, 
            Piano = dett.Piano, 
            CivicoInterno = dett.CivicoInterno, 
            EuropeoParlamento = dett.EuropeoParlamento,
            EuropeoCollegio = dett.EuropeoCollegio,
            Senato = dett.Senato,
            SenatoCollegio = dett.SenatoCollegio, 
            Deputati = dett.Deputati,
            DeputatiCollegio = dett.DeputatiCollegio, 
            Regionali = dett.Regionali,
            RegionaliCollegio = dett.RegionaliCollegio,
            Provinciali = dett.Provinciali,
            ProvincialiCollegio = dett.ProvincialiCollegio, 
            Circoscrizionali = dett.Circoscrizionali,
            CircoscrizionaliCollegio = dett.CircoscrizionaliCollegio,
            EuropeoParlamentoANPR = dett.EuropeoParlamentoANPR,
            SenatoANPR = dett.SenatoANPR, 
            DeputatiANPR = dett.DeputatiANPR,
            RegionaliANPR = dett.RegionaliANPR
        };
        Model = dett;
        _editContext = new EditContext(Model);
        _messageStore = new ValidationMessageStore(_editContext);
        // The area is looked up by the record's AreaCircolazione_Codice. A null response becomes
        // an empty AreaCircolazioneDTO, so SelectedAreaCircolazione is set either way, with
        // default Codice and Denominazione when nothing came back.
        var area = await Apis.Get<AreaCircolazioneDTO>($"/api/AreeCircolazioni/{dett.AreaCircolazione_Codice}") ??
                   new AreaCircolazioneDTO();
        if (area != null)
        {
            SelectedAreaCircolazione = new AreeCircolazioniRowDTO()
            {
                Codice = area.Codice,
                Denominazione = area.Denominazione
            };
        }
        Title = "Anagrafica Sezione - " + Model.Descrizione;
        IsLoading = false;
        StateHasChanged();
    }

    /// <summary>
    /// A cleared selection arrives as null and stores 0 as the model's area code.
    /// </summary>
    private void OnSelectArea(AreeCircolazioniRowDTO area)
    {
        SelectedAreaCircolazione = area;
        Model.AreaCircolazione_Codice = area != null ? area.Codice : 0;
    }

    /// <summary>
    /// Stores the footer's expanded state so it survives re-renders; the value is passed back to
    /// TableDetailsViewContent on each render.
    /// </summary>
    protected void HandleTableExpanded(bool isExpanded)
    {
        IsTableExpanded = isExpanded;
    }

    /// <summary>
    /// Re-renders so that SelectedTabShow and GetParameters run again for the newly chosen tab.
    /// </summary>
    protected void HandleSelectedTab(KeyValuePair<int, string> selected)
    {
        SelectedTab = selected;
        StateHasChanged();
    }

    /// <summary>
    /// Resolves the tab's component type from a namespace-qualified name. Type.GetType without an
    /// assembly name searches only the calling assembly and the core library. These three
    /// components must therefore sit in the same assembly as this form, or the lookup returns null
    /// and DynamicComponent has no type to render.
    /// </summary>
    private Type SelectedTabShow()
    {
        string baseType = "Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.ImpostazioniNewEdit.TabelleDefinizioneTerritorio.AnagraficaSezioni.TableView";
        return SelectedTab.Value switch
        {
            "Piano Sezioni" => Type.GetType(baseType + ".PianoSezioniTableView"),
            "Altri Dati" => Type.GetType(baseType + ".AltriDati"),
            "Dati ANPR" => Type.GetType(baseType + ".DatiANPR"),
            _ => Type.GetType(baseType + ".PianoSezioniTableView")
        };
    }
    /// <summary>
    /// Builds the parameter set for the DynamicComponent. Each key must match a parameter declared
    /// by the chosen tab component, because DynamicComponent passes the values by name, and a
    /// component rejects names it does not declare. The values are read on each render, so changes
    /// to IsEditing or Model reach the tab on the next render.
    /// </summary>
    private IDictionary<string, dynamic> GetParameters()
    {
        return SelectedTab.Value switch
        {
            "Piano Sezioni" => new Dictionary<string, dynamic>()
            {
                { "Model", Model },
                { "IsEditing", IsEditing },
                { "UpdateSezioni", UpdateSezioni },
                { "IsEditable", IsEditable },
             },
            "Altri Dati" => new Dictionary<string, dynamic>()
            {
                { "Model", Model },
                { "IsEditing", IsEditing },
                { "UpdateSezioni", UpdateSezioni },
                { "IsNew", IsNew },
                { "SaveAltriDati", EventCallback.Factory.Create(this, async () =>
                    { 
                         await Save(new EditContext(Model)!);
                    })
                },
            },
            "Dati ANPR" => new Dictionary<string, dynamic>()
            {
                { "Model", Model },
                { "IsEditing", IsEditing },
                { "UpdateSezioni", UpdateSezioni },
                { "IsNew", IsNew },
                { "SaveData", EventCallback.Factory.Create(this, async () =>
                    {
                        await Save(new EditContext(Model)!);
                    })
                }
             },
            _ => new Dictionary<string, dynamic>()
            {
                { "Model", Model },
                { "IsEditing", IsEditing },
                { "UpdateSezioni", UpdateSezioni },
                { "IsNew", IsNew }
            }
        };
    }

    /// <summary>
    /// Only Codice messages are cleared, and only for a nonzero value. That removes both the
    /// empty-code and the duplicate message, so a duplicate code is reported again only at the next
    /// Save. Entering 0 keeps any existing message.
    /// </summary>
    private void OnCodiceChanged(int value)
    {
        Model.Codice = value;
        if (value != 0)
            _messageStore.Clear(() => Model.Codice);
    }

    /// <summary>
    /// Clears the Descrizione message as soon as non-blank text arrives; blank text keeps it until
    /// the next Save.
    /// </summary>
    void OnDescrizioneChanged(string value)
    {
        Model.Descrizione = value;
        if (!string.IsNullOrWhiteSpace(value))
            _messageStore.Clear(() => Model.Descrizione);
    }

    /// <summary>
    /// Compares codes, not positions, and needs a non-null Selected. First and Last throw on an
    /// empty list, which is why the navigation templates check OrderedData.Count before calling
    /// IsFirst and IsLast.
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
    /// Finds the current row by code, steps one index forward or back and loads that row. The new
    /// index must stay within OrderedData; the prev and next buttons are hidden on the first and
    /// last rows through IsFirst and IsLast. Example: codes [3, 7, 9] with Selected 7 and NEXT give
    /// index 1 + 1 = 2, so Selected.Codice becomes 9, GetData loads it, and the next button is then
    /// hidden.
    /// </summary>
    protected async Task Navigate(NavigationEnum nav)
    {
        var currentIndex = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
        int nextIndex = nav == NavigationEnum.NEXT ? currentIndex + 1 : currentIndex - 1;

        Selected.Codice = OrderedData[nextIndex].Codice;
        await GetData();
        StateHasChanged();
    }

    /// <summary>
    /// Builds the UI in code. The integer passed to each Open and AddAttribute call is the sequence
    /// number the renderer uses to match frames between renders. Each number must stay unique and
    /// fixed at its place in the code, so new frames need fresh numbers rather than a renumbering
    /// of the existing ones.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxWindow>(0);
        builder.AddAttribute(1, "VerticalAlignment", VerticalAlignment.Top);
        builder.AddAttribute(2, "HorizontalAlignment", HorizontalAlignment.Center);
        builder.AddAttribute(3, "Width", "100vw");
        builder.AddAttribute(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
        builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
        builder.AddAttribute(6, "CssClass", "ModuleBaseWindow");
        builder.AddAttribute(7, "ShowFooter", false);
        builder.AddAttribute(8, "ShowHeader", false);
        builder.AddAttribute(9, "Visible", IsVisible);
        // Writes only the local IsVisible; the parent is not notified.
        builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
        // Three rows: header, record form, and a footer row that takes the remaining height
        // through minmax(0, 1fr).
        builder.AddAttribute(11, "ChildContent", (RenderFragment)(window =>
        {
            window.OpenComponent<DxGridLayout>(12);
            window.AddAttribute(13, "CssClass", "DetailView");
            window.AddAttribute(14, "RowSpacing", "20px");
            window.AddAttribute(15, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(16);
                rows.AddAttribute(17, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(19);
                rows.AddAttribute(20, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(22);
                rows.AddAttribute(23, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            window.AddAttribute(24, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(25);
                items.AddAttribute(26, "Row", 0);
                // Header row: loader, back button wired to CloseModal, and the title header whose
                // edit button calls HandleEdit.
                items.AddAttribute(27, "Template", (RenderFragment)(header =>
                {
                    header.OpenComponent<global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader.Loader>(28);
                    header.AddAttribute(29, "IsLoading", IsLoading);
                    header.CloseComponent();
                    header.OpenComponent<DxButton>(31);
                    header.AddAttribute(32, "RenderStyle", ButtonRenderStyle.Primary);
                    header.AddAttribute(33, "CssClass", "back-button");
                    header.AddAttribute(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
                    header.AddAttribute(35, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
                    header.CloseComponent();
                    header.OpenComponent<DetailViewHeader>(37);
                    header.AddAttribute(38, "Title", Title);
                    header.AddAttribute(39, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
                    // The header treats the form as new when no existing row is selected or when
                    // IsFormEditable is false.
                    header.AddAttribute(40, "IsNew", Selected == null || Selected.Codice == 0 || !IsFormEditable);
                    header.CloseComponent();
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(42);
                items.AddAttribute(43, "Row", 1);
                // Body row in three columns: previous button, record form, next button, with both
                // side columns 150px wide.
                items.AddAttribute(44, "Template", (RenderFragment)(body =>
                {
                    body.OpenComponent<DxGridLayout>(45);
                    body.AddAttribute(46, "Rows", (RenderFragment)(bodyRows =>
                    {
                        bodyRows.OpenComponent<DxGridLayoutRow>(47);
                        bodyRows.AddAttribute(48, "Height", "minmax(0, 1fr)");
                        bodyRows.CloseComponent();
                    }));
                    body.AddAttribute(49, "Columns", (RenderFragment)(columns =>
                    {
                        columns.OpenComponent<DxGridLayoutColumn>(50);
                        columns.AddAttribute(51, "Width", "150px");
                        columns.CloseComponent();
                        columns.OpenComponent<DxGridLayoutColumn>(53);
                        columns.AddAttribute(54, "Width", "minmax(0,1fr)");
                        columns.CloseComponent();
                        columns.OpenComponent<DxGridLayoutColumn>(56);
                        columns.AddAttribute(57, "Width", "150px");
                        columns.CloseComponent();
                    }));
                    body.AddAttribute(58, "Items", (RenderFragment)(bodyItems =>
                    {
                        bodyItems.OpenComponent<DxGridLayoutItem>(59);
                        bodyItems.AddAttribute(60, "Row", 0);
                        bodyItems.AddAttribute(61, "Column", 0);
                        bodyItems.AddAttribute(62, "CssClass", "DetailViewNavigation");
                        bodyItems.AddAttribute(63, "Template", (RenderFragment)(previous =>
                        {
                            // Skipped when OrderedData is empty, because IsFirst calls First(),
                            // which throws on an empty list.
                            if (OrderedData.Count > 0)
                            {
                                previous.OpenComponent<DetailViewNavigation>(64);
                                previous.AddAttribute(65, "Show", !IsFirst());
                                previous.AddAttribute(66, "NavEnum", NavigationEnum.PREV);
                                previous.AddAttribute(67, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                                previous.AddAttribute(68, "CssClass", "previous-record-button");
                                previous.CloseComponent();
                            }
                        }));
                        bodyItems.CloseComponent();

                        bodyItems.OpenComponent<DxGridLayoutItem>(70);
                        bodyItems.AddAttribute(71, "Row", 0);
                        bodyItems.AddAttribute(72, "Column", 1);
                        bodyItems.AddAttribute(73, "CssClass", "DetailViewModelContent");
                        bodyItems.AddAttribute(74, "Template", (RenderFragment)(content =>
                        {
                            content.OpenElement(75, "div");
                            // The backdrop and the container's overlayed class follow IsEditing.
                            // The footer uses the same container class, so form and tabs are
                            // overlaid together.
                            content.AddAttribute(76, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
                            content.CloseElement();
                            content.OpenElement(78, "div");
                            content.AddAttribute(79, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
                            content.OpenComponent<EditForm>(80);
                            // EditForm calls Save only after _editContext validates; Save then
                            // clears its store and validates again with its own checks added.
                            content.AddAttribute(81, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
                            content.AddAttribute(82, "EditContext", _editContext);
                            content.AddAttribute(83, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
                            {
                                // The annotation validator is rendered only in edit mode, so
                                // annotation messages do not appear in the read-only view.
                                if (IsEditing)
                                {
                                    form.OpenComponent<DataAnnotationsValidator>(84);
                                    form.CloseComponent();
                                }
                                form.OpenComponent<DxFormLayout>(85);
                                form.AddAttribute(86, "CaptionPosition", CaptionPosition.Vertical);
                                form.AddAttribute(87, "CssClass", "w-100");
                                // DxFormLayout gets Model as its data and reports changes through
                                // OnItemUpdating. The inputs below also write to Model directly
                                // through their own change callbacks.
                                form.AddAttribute(88, "Data", Model);
                                form.AddAttribute(89, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
                                form.AddAttribute(90, "ChildContent", (RenderFragment)(layout =>
                                {
                                    layout.OpenComponent<DxFormLayoutItem>(91);
                                    layout.AddAttribute(92, "CssClass", "FormItemCaption");
                                    layout.AddAttribute(93, "Field", "Codice");
                                    layout.AddAttribute(94, "ColSpanMd", 3);
                                    // While editing, every item gets the Required caption class,
                                    // but only Codice, Descrizione and AreaCircolazione_Codice
                                    // also get an asterisk, and Save checks only Codice and
                                    // Descrizione.
                                    layout.AddAttribute(95, "CaptionCssClass", IsEditing ? "Required" : "");
                                    layout.AddAttribute(96, "Caption", CustomUtils.GetDisplayName<AnagraficaSezioneDTO>("Codice") + " " + (IsEditing ? "*" : ""));
                                    layout.AddAttribute(97, "ChildContent", (RenderFragment<object>)(context => field =>
                                    {
                                        field.OpenComponent<DxMaskedInput<int>>(98);
                                        // OnDelayedInput pushes the value after a pause in typing,
                                        // so OnCodiceChanged can clear a stale message before the
                                        // field loses focus.
                                        field.AddAttribute(99, "BindValueMode", BindValueMode.OnDelayedInput);
                                        field.AddAttribute(100, "NullText", "");
                                        // Enabled only for a new record in edit mode; an existing
                                        // record's code cannot be changed here.
                                        field.AddAttribute(101, "Enabled", IsEditing && IsNew);
                                        field.AddAttribute(102, "InputId", "anagraficaSezioneCodice");
                                        field.AddAttribute(103, "Value", Model.Codice);
                                        // ValueExpression identifies Model.Codice as the field
                                        // within the edit context, so messages Save adds for
                                        // Codice attach to this input and to the ValidationMessage
                                        // below.
                                        field.AddAttribute(104, "ValueExpression", (Expression<Func<int>>)(() => Model.Codice));
                                        field.AddAttribute(105, "ValueChanged", EventCallback.Factory.Create<int>(this, OnCodiceChanged));
                                        field.AddAttribute(106, "MaskMode", MaskMode.Numeric);
                                        field.AddAttribute(107, "Mask", NumericMask.WholeNumber);
                                        field.CloseComponent();
                                        field.OpenComponent<ValidationMessage<int>>(109);
                                        field.AddAttribute(110, "For", (Expression<Func<int>>)(() => Model.Codice));
                                        field.CloseComponent();
                                    }));
                                    layout.CloseComponent();

                                    layout.OpenComponent<DxFormLayoutItem>(112);
                                    layout.AddAttribute(113, "CssClass", "FormItemCaption");
                                    layout.AddAttribute(114, "Field", "Descrizione");
                                    layout.AddAttribute(115, "ColSpanMd", 5);
                                    layout.AddAttribute(116, "CaptionCssClass", IsEditing ? "Required" : "");
                                    layout.AddAttribute(117, "Caption", CustomUtils.GetDisplayName<AnagraficaSezioneDTO>("Descrizione") + " " + (IsEditing ? "*" : ""));
                                    layout.AddAttribute(118, "ChildContent", (RenderFragment<object>)(context => field =>
                                    {
                                        field.OpenComponent<DxTextBox>(119);
                                        field.AddAttribute(120, "BindValueMode", BindValueMode.OnDelayedInput);
                                        field.AddAttribute(121, "NullText", "");
                                        field.AddAttribute(122, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
                                        field.AddAttribute(123, "Enabled", IsEditing);
                                        field.AddAttribute(124, "InputId", "anagraficaDescrizione");
                                        field.AddAttribute(125, "Text", Model.Descrizione);
                                        field.AddAttribute(126, "TextExpression", (Expression<Func<string>>)(() => Model.Descrizione));
                                        field.AddAttribute(127, "TextChanged", EventCallback.Factory.Create<string>(this, OnDescrizioneChanged));
                                        field.CloseComponent();
                                        field.OpenComponent<ValidationMessage<string>>(129);
                                        field.AddAttribute(130, "For", (Expression<Func<string>>)(() => Model.Descrizione));
                                        field.CloseComponent();
                                    }));
                                    layout.CloseComponent();

                                    layout.OpenComponent<DxFormLayoutItem>(132);
                                    layout.AddAttribute(133, "CssClass", "FormItemCaption");
                                    layout.AddAttribute(134, "Field", "SeggioSpeciale");
                                    layout.AddAttribute(135, "ColSpanMd", 2);
                                    layout.AddAttribute(136, "CaptionCssClass", IsEditing ? "Required" : "");
                                    // Items without an asterisk fall back to an empty caption when
                                    // GetDisplayName returns null.
                                    layout.AddAttribute(137, "Caption", CustomUtils.GetDisplayName<AnagraficaSezioneDTO>("SeggioSpeciale") ?? "");
                                    layout.AddAttribute(138, "ChildContent", (RenderFragment<object>)(context => field =>
                                    {
                                        field.OpenComponent<DxCheckBox<bool>>(139);
                                        field.AddAttribute(140, "Enabled", IsEditing);
                                        field.AddAttribute(141, "InputId", "anagraficaSeggioSpeciale");
                                        field.AddAttribute(142, "Checked", Model.SeggioSpeciale);
                                        // The check boxes and the plain text boxes write straight
                                        // to Model on each change and clear no messages; only
                                        // Codice and Descrizione have handlers that do.
                                        field.AddAttribute(143, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.SeggioSpeciale = value));
                                        field.AddAttribute(144, "CheckedExpression", (Expression<Func<bool>>)(() => Model.SeggioSpeciale));
                                        field.CloseComponent();
                                        field.OpenComponent<ValidationMessage<bool>>(146);
                                        field.AddAttribute(147, "For", (Expression<Func<bool>>)(() => Model.SeggioSpeciale));
                                        field.CloseComponent();
                                    }));
                                    layout.CloseComponent();

                                    layout.OpenComponent<DxFormLayoutItem>(149);
                                    layout.AddAttribute(150, "CssClass", "FormItemCaption");
                                    layout.AddAttribute(151, "Field", "Disattiva");
                                    layout.AddAttribute(152, "ColSpanMd", 2);
                                    layout.AddAttribute(153, "CaptionCssClass", IsEditing ? "Required" : "");
                                    layout.AddAttribute(154, "Caption", CustomUtils.GetDisplayName<AnagraficaSezioneDTO>("Disattiva") ?? "");
                                    layout.AddAttribute(155, "ChildContent", (RenderFragment<object>)(context => field =>
                                    {
                                        field.OpenComponent<DxCheckBox<bool>>(156);
                                        field.AddAttribute(157, "Enabled", IsEditing);
                                        field.AddAttribute(158, "InputId", "anagraficaSeggioDisattivo");
                                        field.AddAttribute(159, "Checked", Model.Disattiva);
                                        field.AddAttribute(160, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.Disattiva = value));
                                        field.AddAttribute(161, "CheckedExpression", (Expression<Func<bool>>)(() => Model.Disattiva));
                                        field.CloseComponent();
                                        field.OpenComponent<ValidationMessage<bool>>(163);
                                        field.AddAttribute(164, "For", (Expression<Func<bool>>)(() => Model.Disattiva));
                                        field.CloseComponent();
                                    }));
                                    layout.CloseComponent();

                                    layout.OpenComponent<DxFormLayoutItem>(166);
                                    layout.AddAttribute(167, "CssClass", "FormItemCaption");
                                    layout.AddAttribute(168, "Field", "Indirizzo");
                                    layout.AddAttribute(169, "ColSpanMd", 4);
                                    layout.AddAttribute(170, "CaptionCssClass", IsEditing ? "Required" : "");
                                    layout.AddAttribute(171, "Caption", CustomUtils.GetDisplayName<AnagraficaSezioneDTO>("Indirizzo") ?? "");
                                    layout.AddAttribute(172, "ChildContent", (RenderFragment<object>)(context => field =>
                                    {
                                        field.OpenComponent<DxTextBox>(173);
                                        field.AddAttribute(174, "NullText", "");
                                        field.AddAttribute(175, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
                                        field.AddAttribute(176, "Enabled", IsEditing);
                                        field.AddAttribute(177, "InputId", "anagraficaIndirizzo");
                                        field.AddAttribute(178, "Text", Model.Indirizzo);
                                        field.AddAttribute(179, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Indirizzo = value));
                                        field.AddAttribute(180, "TextExpression", (Expression<Func<string>>)(() => Model.Indirizzo));
                                        field.CloseComponent();
                                        field.OpenComponent<ValidationMessage<string>>(182);
                                        field.AddAttribute(183, "For", (Expression<Func<string>>)(() => Model.Indirizzo));
                                        field.CloseComponent();
                                    }));
                                    layout.CloseComponent();

                                    layout.OpenComponent<DxFormLayoutItem>(185);
                                    layout.AddAttribute(186, "CssClass", "FormItemCaption");
                                    layout.AddAttribute(187, "Field", "Localita");
                                    layout.AddAttribute(188, "ColSpanMd", 8);
                                    layout.AddAttribute(189, "CaptionCssClass", IsEditing ? "Required" : "");
                                    layout.AddAttribute(190, "Caption", CustomUtils.GetDisplayName<AnagraficaSezioneDTO>("Localita") ?? "");
                                    layout.AddAttribute(191, "ChildContent", (RenderFragment<object>)(context => field =>
                                    {
                                        field.OpenComponent<DxTextBox>(192);
                                        field.AddAttribute(193, "NullText", "");
                                        field.AddAttribute(194, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
                                        field.AddAttribute(195, "Enabled", IsEditing);
                                        field.AddAttribute(196, "InputId", "anagraficaLocalita");
                                        field.AddAttribute(197, "Text", Model.Localita);
                                        field.AddAttribute(198, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Localita = value));
                                        field.AddAttribute(199, "TextExpression", (Expression<Func<string>>)(() => Model.Localita));
                                        field.CloseComponent();
                                        field.OpenComponent<ValidationMessage<string>>(201);
                                        field.AddAttribute(202, "For", (Expression<Func<string>>)(() => Model.Localita));
                                        field.CloseComponent();
                                    }));
                                    layout.CloseComponent();

                                    // Groups the area and street-number fields under an Indirizzo
                                    // caption, separate from the Indirizzo text field above.
                                    layout.OpenComponent<DxFormLayoutGroup>(204);
                                    layout.AddAttribute(205, "ColSpanMd", 12);
                                    layout.AddAttribute(206, "Caption", "Indirizzo");
                                    layout.AddAttribute(207, "CssClass", "FormItemCaption");
                                    layout.AddAttribute(208, "CaptionCssClass", IsEditing ? "Required" : "");
                                    layout.AddAttribute(209, "ChildContent", (RenderFragment)(group =>
                                    {
                                        group.OpenComponent<DxFormLayoutItem>(210);
                                        group.AddAttribute(211, "CssClass", "FormItemCaption");
                                        group.AddAttribute(212, "Field", "AreaCircolazione_Codice");
                                        group.AddAttribute(213, "ColSpanMd", 4);
                                        group.AddAttribute(214, "CaptionCssClass", IsEditing ? "Required" : "");
                                        group.AddAttribute(215, "Caption", CustomUtils.GetDisplayName<AnagraficaSezioneDTO>("AreaCircolazione_Codice") + " " + (IsEditing ? "*" : ""));
                                        group.AddAttribute(216, "ChildContent", (RenderFragment<object>)(context => field =>
                                        {
                                            // The combo box reports picks through OnSelectArea,
                                            // which sets both the shown row and Model's code; the
                                            // ValidationMessage targets that nullable code.
                                            field.OpenComponent<AreeCircolazioniComboBox>(217);
                                            field.AddAttribute(218, "IsEnabled", IsEditing);
                                            field.AddAttribute(219, "SelectedAreaCircolazione", SelectedAreaCircolazione);
                                            field.AddAttribute(220, "HandleSelect", EventCallback.Factory.Create<AreeCircolazioniRowDTO>(this, OnSelectArea));
                                            field.CloseComponent();
                                            field.OpenComponent<ValidationMessage<int?>>(222);
                                            field.AddAttribute(223, "For", (Expression<Func<int?>>)(() => Model.AreaCircolazione_Codice));
                                            field.CloseComponent();
                                        }));
                                        group.CloseComponent();

                                        group.OpenComponent<DxFormLayoutItem>(225);
                                        group.AddAttribute(226, "CssClass", "FormItemCaption");
                                        group.AddAttribute(227, "Field", "Civico");
                                        group.AddAttribute(228, "ColSpanMd", 2);
                                        group.AddAttribute(229, "CaptionCssClass", IsEditing ? "Required" : "");
                                        group.AddAttribute(230, "Caption", CustomUtils.GetDisplayName<AnagraficaSezioneDTO>("Civico") ?? "");
                                        group.AddAttribute(231, "ChildContent", (RenderFragment<object>)(context => field =>
                                        {
                                            // Bound to a nullable int, unlike Codice, so an empty
                                            // input stores null rather than 0.
                                            field.OpenComponent<DxMaskedInput<int?>>(232);
                                            field.AddAttribute(233, "NullText", "");
                                            field.AddAttribute(234, "Enabled", IsEditing);
                                            field.AddAttribute(235, "InputId", "anagraficaSezioneCivico");
                                            field.AddAttribute(236, "MaskMode", MaskMode.Numeric);
                                            field.AddAttribute(237, "Mask", NumericMask.WholeNumber);
                                            field.AddAttribute(238, "Value", Model.Civico);
                                            field.AddAttribute(239, "ValueChanged", EventCallback.Factory.Create<int?>(this, value => Model.Civico = value));
                                            field.AddAttribute(240, "ValueExpression", (Expression<Func<int?>>)(() => Model.Civico));
                                            field.CloseComponent();
                                            field.OpenComponent<ValidationMessage<int?>>(242);
                                            field.AddAttribute(243, "For", (Expression<Func<int?>>)(() => Model.Civico));
                                            field.CloseComponent();
                                        }));
                                        group.CloseComponent();

                                        group.OpenComponent<DxFormLayoutItem>(245);
                                        group.AddAttribute(246, "CssClass", "FormItemCaption");
                                        group.AddAttribute(247, "Field", "Barrato");
                                        group.AddAttribute(248, "ColSpanMd", 2);
                                        group.AddAttribute(249, "CaptionCssClass", IsEditing ? "Required" : "");
                                        group.AddAttribute(250, "Caption", CustomUtils.GetDisplayName<AnagraficaSezioneDTO>("Barrato") ?? "");
                                        group.AddAttribute(251, "ChildContent", (RenderFragment<object>)(context => field =>
                                        {
                                            field.OpenComponent<DxTextBox>(252);
                                            field.AddAttribute(253, "NullText", "");
                                            field.AddAttribute(254, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
                                            field.AddAttribute(255, "Enabled", IsEditing);
                                            field.AddAttribute(256, "InputId", "anagraficaBarrato");
                                            field.AddAttribute(257, "Text", Model.Barrato);
                                            field.AddAttribute(258, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Barrato = value));
                                            field.AddAttribute(259, "TextExpression", (Expression<Func<string>>)(() => Model.Barrato));
                                            field.CloseComponent();
                                            field.OpenComponent<ValidationMessage<string>>(261);
                                            field.AddAttribute(262, "For", (Expression<Func<string>>)(() => Model.Barrato));
                                            field.CloseComponent();
                                        }));
                                        group.CloseComponent();

                                        group.OpenComponent<DxFormLayoutItem>(264);
                                        group.AddAttribute(265, "CssClass", "FormItemCaption");
                                        group.AddAttribute(266, "Field", "Scala");
                                        group.AddAttribute(267, "ColSpanMd", 1);
                                        group.AddAttribute(268, "CaptionCssClass", IsEditing ? "Required" : "");
                                        group.AddAttribute(269, "Caption", CustomUtils.GetDisplayName<AnagraficaSezioneDTO>("Scala") ?? "");
                                        group.AddAttribute(270, "ChildContent", (RenderFragment<object>)(context => field =>
                                        {
                                            field.OpenComponent<DxTextBox>(271);
                                            field.AddAttribute(272, "NullText", "");
                                            field.AddAttribute(273, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
                                            field.AddAttribute(274, "Enabled", IsEditing);
                                            field.AddAttribute(275, "InputId", "anagraficaScala");
                                            field.AddAttribute(276, "Text", Model.Scala);
                                            field.AddAttribute(277, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Scala = value));
                                            field.AddAttribute(278, "TextExpression", (Expression<Func<string>>)(() => Model.Scala));
                                            field.CloseComponent();
                                            field.OpenComponent<ValidationMessage<string>>(280);
                                            field.AddAttribute(281, "For", (Expression<Func<string>>)(() => Model.Scala));
                                            field.CloseComponent();
                                        }));
                                        group.CloseComponent();

                                        group.OpenComponent<DxFormLayoutItem>(283);
                                        group.AddAttribute(284, "CssClass", "FormItemCaption");
                                        group.AddAttribute(285, "Field", "Piano");
                                        group.AddAttribute(286, "ColSpanMd", 1);
                                        group.AddAttribute(287, "CaptionCssClass", IsEditing ? "Required" : "");
                                        group.AddAttribute(288, "Caption", CustomUtils.GetDisplayName<AnagraficaSezioneDTO>("Piano") ?? "");
                                        group.AddAttribute(289, "ChildContent", (RenderFragment<object>)(context => field =>
                                        {
                                            field.OpenComponent<DxTextBox>(290);
                                            field.AddAttribute(291, "NullText", "");
                                            field.AddAttribute(292, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
                                            field.AddAttribute(293, "Enabled", IsEditing);
                                            field.AddAttribute(294, "InputId", "anagraficaPiano");
                                            field.AddAttribute(295, "Text", Model.Piano);
                                            field.AddAttribute(296, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Piano = value));
                                            field.AddAttribute(297, "TextExpression", (Expression<Func<string>>)(() => Model.Piano));
                                            field.CloseComponent();
                                            field.OpenComponent<ValidationMessage<string>>(299);
                                            field.AddAttribute(300, "For", (Expression<Func<string>>)(() => Model.Piano));
                                            field.CloseComponent();
                                        }));
                                        group.CloseComponent();

                                        group.OpenComponent<DxFormLayoutItem>(302);
                                        group.AddAttribute(303, "CssClass", "FormItemCaption");
                                        group.AddAttribute(304, "Field", "CivicoInterno");
                                        group.AddAttribute(305, "ColSpanMd", 2);
                                        group.AddAttribute(306, "CaptionCssClass", IsEditing ? "Required" : "");
                                        group.AddAttribute(307, "Caption", CustomUtils.GetDisplayName<AnagraficaSezioneDTO>("CivicoInterno") ?? "");
                                        group.AddAttribute(308, "ChildContent", (RenderFragment<object>)(context => field =>
                                        {
                                            field.OpenComponent<DxTextBox>(309);
                                            field.AddAttribute(310, "NullText", "");
                                            field.AddAttribute(311, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
                                            field.AddAttribute(312, "Enabled", IsEditing);
                                            field.AddAttribute(313, "InputId", "anagraficaInternoCivico");
                                            field.AddAttribute(314, "Text", Model.CivicoInterno);
                                            field.AddAttribute(315, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.CivicoInterno = value));
                                            field.AddAttribute(316, "TextExpression", (Expression<Func<string>>)(() => Model.CivicoInterno));
                                            field.CloseComponent();
                                            field.OpenComponent<ValidationMessage<string>>(318);
                                            field.AddAttribute(319, "For", (Expression<Func<string>>)(() => Model.CivicoInterno));
                                            field.CloseComponent();
                                        }));
                                        group.CloseComponent();
                                    }));
                                    layout.CloseComponent();

                                    // SubmitOnClick makes the confirm button submit the EditForm,
                                    // which leads to Save, while the cancel action is HandleEdit,
                                    // which reverts or closes. Both buttons show only in edit
                                    // mode.
                                    layout.OpenComponent<CancelConfirmButtons>(321);
                                    layout.AddAttribute(322, "SubmitOnClick", true);
                                    // A null dictionary leaves the confirm button's default text.
                                    // The test reads Model.Codice, which the Codice input updates
                                    // as the user types, so on a new record the label switches to
                                    // Salva Modifiche once a nonzero code is entered.
                                    layout.AddMultipleAttributes(323, Model.Codice == 0
                                        ? null
                                        : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
                                    layout.AddAttribute(324, "FirstButtonVisible", IsEditing);
                                    layout.AddAttribute(325, "SecondButtonVisible", IsEditing);
                                    layout.AddAttribute(326, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
                                    layout.CloseComponent();
                                }));
                                form.CloseComponent();
                            }));
                            content.CloseComponent();
                            content.CloseElement();
                        }));
                        bodyItems.CloseComponent();

                        // Mirrors the previous-button column; IsLast hides the button on the last
                        // row, and the Count check keeps Last() from running on an empty list.
                        bodyItems.OpenComponent<DxGridLayoutItem>(328);
                        bodyItems.AddAttribute(329, "Row", 0);
                        bodyItems.AddAttribute(330, "Column", 2);
                        bodyItems.AddAttribute(331, "CssClass", "DetailViewNavigation");
                        bodyItems.AddAttribute(332, "Template", (RenderFragment)(next =>
                        {
                            if (OrderedData.Count > 0)
                            {
                                next.OpenComponent<DetailViewNavigation>(333);
                                next.AddAttribute(334, "Show", !IsLast());
                                next.AddAttribute(335, "NavEnum", NavigationEnum.NEXT);
                                next.AddAttribute(336, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                                next.AddAttribute(337, "CssClass", "next-record-button");
                                next.CloseComponent();
                            }
                        }));
                        bodyItems.CloseComponent();
                    }));
                    body.CloseComponent();
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(339);
                items.AddAttribute(340, "Row", 2);
                items.AddAttribute(341, "Area", "footer");
                items.AddAttribute(342, "CssClass", "TablesDetailViewContent");
                // The tab host gets the tab list, the selected tab and the expanded flag, and
                // reports changes through HandleSelectedTab and HandleTableExpanded.
                items.AddAttribute(343, "Template", (RenderFragment)(footer =>
                {
                    footer.OpenElement(344, "div");
                    footer.AddAttribute(345, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
                    footer.OpenComponent<TableDetailsViewContent>(346);
                    footer.AddAttribute(347, "HandleChangeSelect", EventCallback.Factory.Create<KeyValuePair<int, string>>(this, HandleSelectedTab));
                    footer.AddAttribute(348, "HandleTableExpanded", EventCallback.Factory.Create<bool>(this, HandleTableExpanded));
                    footer.AddAttribute(349, "IsTableExpanded", IsTableExpanded);
                    footer.AddAttribute(350, "TabsCollection", Tabs);
                    footer.AddAttribute(351, "SelectedMenuItem", SelectedTab);
                    footer.AddAttribute(352, "ChildContent", (RenderFragment)(tab =>
                    {
                        // The tab content is not rendered while loading. While GetData runs, the
                        // tab shows nothing, and afterwards the tab component is created again
                        // with the new Model and parameters.
                        if (!IsLoading)
                        {
                            tab.OpenComponent<DynamicComponent>(353);
                            tab.AddAttribute(354, "Type", SelectedTabShow());
                            tab.AddAttribute(355, "Parameters", GetParameters());
                            tab.CloseComponent();
                        }
                    }));
                    footer.CloseComponent();
                    footer.CloseElement();
                }));
                items.CloseComponent();
            }));
            window.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
