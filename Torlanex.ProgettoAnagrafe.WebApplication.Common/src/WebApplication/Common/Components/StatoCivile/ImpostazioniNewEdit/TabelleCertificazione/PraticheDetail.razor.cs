/*
 * Shows one certification practice and its detail rows in a DevExpress window. The user can edit
 * and save the practice through the REST client, or step to the previous or next practice in the
 * parent's list. On initialization it loads the practice named by Selected, or starts an empty one
 * in edit mode, then loads the lookup lists the detail grid uses. Model is the object the forms
 * bind to; Element is a copy taken at load time that cancel restores from and that decides between
 * insert and update. GridModel holds the grid rows, which Save copies into Model before sending.
 * The UI is built by hand in BuildRenderTree and its helpers, and Blazor matches frames between
 * renders by their literal sequence numbers.
 */
#region

using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Certificati;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Diritti;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.EntiEsterni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.MotiviEmissione;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RegistriCertificati;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Pratiche;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

#endregion

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.TabelleCertificazione;

public class PraticheDetail : ComponentBase
{
    /// <summary>
    /// REST client used for the practice, registry and lookup requests and for saving; each call is
    /// awaited and its reply used directly.
    /// </summary>
    [Inject] private RestAPI Apis { get; set; }
    /// <summary>
    /// Parent's ordered list, read only for previous/next navigation; records are matched to
    /// Selected by Codice, and an empty list renders no navigation buttons.
    /// </summary>
    [Parameter] public List<PraticheCertificazioniRowDTO> OrderedData { get; set; } = [];
    /// <summary>
    /// Practice chosen in the parent; only its Codice is read here, and a null Selected or a blank
    /// code means a new practice. Navigate writes the neighbour's code into it before reloading.
    /// </summary>
    [Parameter] public PraticheCertificazioniRowDTO Selected { get; set; }
    /// <summary>
    /// Bound to the window's Visible parameter; the window's VisibleChanged writes back only to
    /// this local property.
    /// </summary>
    [Parameter] public bool IsVisible { get; set; }
    /// <summary>
    /// Raised by Save after the POST or PUT, with Model as its argument, just before Close.
    /// </summary>
    [Parameter] public EventCallback SaveData { get; set; }
    /// <summary>
    /// Raised by the back button, at the end of Save, and by cancel while creating a new practice.
    /// </summary>
    [Parameter] public EventCallback Close { get; set; }
    /// <summary>
    /// Module of the practice. It filters the certificate lookup request, is stamped on a new Model
    /// and on registry DTOs built here, and decides which "Disponibile in" checkbox and whether the
    /// atto radio group can be enabled.
    /// </summary>
    [Parameter] public TipoModulo Modulo { get; set; }
    /// <summary>
    /// Lookup lists filled in OnInitializedAsync; the detail grid uses them as combo sources and to
    /// turn stored codes into descriptions.
    /// </summary>
    public List<DirittoSimpleRowDTO> DirittiDataSource { get; set; } = [];
    public List<MotivoEmissioneSimpleRowDTO> MotiviEmissioneDataSource { get; set; } = [];
    public List<EnteEsternoSimpleRowDTO> EntiEsterniDataSource { get; set; } = [];
    /// <summary>
    /// Fixed code/description lists built in OnInitializedAsync rather than fetched; grid cells
    /// show the description whose code equals the row's value, compared as short.
    /// </summary>
    public List<TipoEmailDettaglioPratiche> TipoEmailDataSource { get; set; } = [];
    public List<TipoStampaDettaglioPratiche> TipoStampaDataSource { get; set; } = [];
    public List<CertificatiSimpleRowDTO> CertificatiDataSource { get; set; } = [];
    /// <summary>
    /// Copy of the loaded practice built by GetData as a separate object from Model, so assigning
    /// Model's fields leaves it unchanged. HandleEdit rebuilds Model from it on cancel. A blank
    /// Codice here marks the practice as new for Save, the header and the Tipo combo.
    /// </summary>
    private PraticheCertificazioneDTO Element { get; set; } = new();
    /// <summary>
    /// Object the two EditForms and their DxFormLayouts bind to; GetData, OnItemUpdating and cancel
    /// in HandleEdit replace it with a new object rather than editing it.
    /// </summary>
    protected PraticheCertificazioneDTO Model = new();
    /// <summary>
    /// Row shown as current in the registry combo; set from the fetched registry in GetData and
    /// from the user's pick in HandleSelectedRegistro.
    /// </summary>
    public RegistroRowDTO SelectedRegistro { get; set; } = new();
    /// <summary>
    /// Rows bound to the detail grid and changed by the grid handlers; Save copies this list into
    /// Model.Dettagli. After GetData it is the same list object as Model.Dettagli.
    /// </summary>
    public List<PraticheCertificazioniDettagliDTO> GridModel { get; set; } = [];
    /// <summary>
    /// Last values picked in the two grouping combos, kept next to the Model fields that
    /// HandleSelectedRaggruppamento sets at the same time.
    /// </summary>
    public string SelectedRaggruppamento1 { get; set; } = string.Empty;
    public string SelectedRaggruppamento2 { get; set; } = string.Empty;
    /// <summary>
    /// Header text; stays "Pratica" for a new practice and becomes "Tipo - Descrizione" once
    /// GetData runs.
    /// </summary>
    protected string Title = "Pratica";

    /// <summary>
    /// Detail grid instance captured during rendering; the command column buttons call its edit,
    /// save, cancel and delete methods, so it is set only after the grid has rendered once.
    /// </summary>
    public IGrid RegistriGrid { get; set; }
    /// <summary>
    /// Edit-mode switch read by most editors, the overlay CSS classes, the grid command column and
    /// editors, and the back and navigation buttons, which are disabled while it is true.
    /// </summary>
    public bool IsEditing { get; set; } = false;
    /// <summary>
    /// Drives the Loader in the header; GetData sets it and the callers of GetData, and Save, clear
    /// it.
    /// </summary>
    public bool IsLoading { get; set; } = false;

    /// <summary>
    /// Runs once when the component is created, so the lookups are not reloaded when Navigate
    /// switches practice.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        // An existing practice is recognised by a non-blank Selected.Codice and fetched; otherwise
        // a blank Model starts in edit mode with this component's module, since there is nothing
        // to show read-only.
        if (Selected != null && !string.IsNullOrWhiteSpace(Selected.Codice))
        {
            await GetData();
        }
        else
        {
            Model.Modulo = Modulo;
            IsEditing = true;
        }
        // Lookups load after the practice, one request at a time; only the certificate list is
        // filtered by module, through the query string.
        CertificatiDataSource = await Apis.Get<List<CertificatiSimpleRowDTO>>($"api/Certificati/Simple?Modulo={Modulo}");
        DirittiDataSource = await Apis.Get<List<DirittoSimpleRowDTO>>("api/Diritti/Simple");
        MotiviEmissioneDataSource = await Apis.Get<List<MotivoEmissioneSimpleRowDTO>>("api/MotiviEmissione/Simple");
        EntiEsterniDataSource = await Apis.Get<List<EnteEsternoSimpleRowDTO>>("api/EntiEsterni/Simple");
        // Codes 0 to 4 are matched against each detail row's Stampa value in the "Tipo Stampa"
        // column.
        TipoStampaDataSource =
        [
            new TipoStampaDettaglioPratiche()
            {
                Codice = 0,
                Descrizione = "Stampa con Anteprima"
            },
            new TipoStampaDettaglioPratiche()
            {
                Codice = 1,
                Descrizione = "Stampa Immediata"
            },
            new TipoStampaDettaglioPratiche()
            {
                Codice = 2,
                Descrizione = "Stampa in Differita"
            },
            new TipoStampaDettaglioPratiche()
            {
                Codice = 3,
                Descrizione = "Non Stampa"
            },
            new TipoStampaDettaglioPratiche()
            {
                Codice = 4,
                Descrizione = "Richiedi all'Operatore"
            }
        ];
        // Codes 0 and 1 are matched against each detail row's InvioEMailTipo value in the "Tipo
        // Email" column.
        TipoEmailDataSource =
        [
            new TipoEmailDettaglioPratiche()
            {
                Codice = 0,
                Descrizione = "Standard"
            },
            new TipoEmailDettaglioPratiche()
            {
                Codice = 1,
                Descrizione = "PEC"
            }
        ];

        // Re-renders with the lookups now filled; the flag GetData may have set is cleared
        // afterwards, and the next render shows the loader gone.
        StateHasChanged();
        IsLoading = false;
        await base.OnInitializedAsync();
    }

    /// <summary>
    /// Loads the practice named by Selected.Codice into Element, Model and GridModel, then fetches
    /// its registry for the combo and sets the title; Navigate and OnInitializedAsync call it and
    /// clear IsLoading afterwards.
    /// </summary>
    private async Task GetData()
    {
        // Set first so the Loader shows while the requests run.
        IsLoading = true;

        // A null reply becomes an empty DTO, so the copy below never reads through null.
        PraticheCertificazioneDTO getData =
            await Apis.Get<PraticheCertificazioneDTO>(
            "api/PraticheCertificazioni/" + Selected.Codice) ??
            new PraticheCertificazioneDTO();

        // Snapshot used for cancel and for the new/existing test. ToList gives Dettagli its own
        // list, so adding or removing grid rows later doesn't change it, though the row objects
        // inside are shared with Model.
        Element = new PraticheCertificazioneDTO()
        {
            Codice = getData.Codice,
            Descrizione = getData.Descrizione,
            Modulo = getData.Modulo,
            Tipo = getData.Tipo,
            CertificazioneAnagrafe = getData.CertificazioneAnagrafe,
            CertificazioneElettorale = getData.CertificazioneElettorale,
            CertificazionePreferiti = getData.CertificazionePreferiti,
            CertificazioneRaggruppamento1 = getData.CertificazioneRaggruppamento1,
            CertificazioneRaggruppamento2 = getData.CertificazioneRaggruppamento2,
            CertificazioneStatoCivile = getData.CertificazioneStatoCivile,
            CertificazioneStatoCivileTipoAtto = getData.CertificazioneStatoCivileTipoAtto,
            Dettagli = getData.Dettagli?.ToList(),
            Registro = getData.Registro,
            SoggettoDiritti = getData.SoggettoDiritti,
        };

        // Model and GridModel take the fetched object and its detail list directly, so GridModel
        // and Model.Dettagli are one list until Save or cancel.
        Model = getData;
        GridModel = getData.Dettagli;

        // The full registry is fetched only to get its description for the combo; with no registry
        // code the path ends at "ReadRegistro/", and a null reply becomes an empty DTO.
        RegistroDTO registro = await Apis.Get<RegistroDTO>($"api/Registri/ReadRegistro/{getData.Registro?.Codice}") ?? new RegistroDTO();

        SelectedRegistro = new RegistroRowDTO()
        {
            Codice = registro.Codice,
            Descrizione = registro.Descrizione
        };

        // Built from Model after loading; for example Tipo Certificazione with Descrizione
        // "Residenza" gives "Certificazione - Residenza".
        Title = $"{Model.Tipo} - {Model.Descrizione}";
    }

    /// <summary>
    /// Handler for the form layouts' ItemUpdating event, which reports a field name and its new
    /// value.
    /// </summary>
    private void OnItemUpdating(KeyValuePair<string, object> pair)
    {
        // CustomUtils applies the pair and its result becomes the new Model; the re-render makes
        // the bound editors show it.
        Model = CustomUtils.OnItemUpdating<PraticheCertificazioneDTO>(Model, pair);
        StateHasChanged();
    }

    /// <summary>
    /// Bound to the header's back button, which is enabled only outside edit mode.
    /// </summary>
    public void CloseModal()
    {
        Close.InvokeAsync();
    }

    /// <summary>
    /// True when there is no Selected or its code equals the last entry's; BuildNavigation hides
    /// the NEXT button when this is true.
    /// </summary>
    protected bool IsLast()
    {
        // Last() needs a non-empty list, which BuildNavigation checks before calling.
        return Selected == null || OrderedData?.Last()?.Codice == Selected.Codice;
    }

    protected bool IsFirst()
    {
        // Same test against the first entry; BuildNavigation hides PREV when it is true, again
        // only for a non-empty list.
        return Selected == null || OrderedData?.First()?.Codice == Selected.Codice;
    }

    /// <summary>
    /// Steps to the neighbouring practice in OrderedData and reloads it; the buttons that call it
    /// are disabled in edit mode, since GetData replaces Model.
    /// </summary>
    protected async Task Navigate(NavigationEnum nav)
    {
        // FindIndex gives -1 when the current practice is not in the list, so NEXT then lands on
        // index 0, the first entry. Example: codes A, B, C with B selected give index 1, so NEXT
        // goes to 2 (C) and PREV to 0 (A).
        int index = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
        int newOrder = nav == NavigationEnum.NEXT ? index + 1 : index - 1;
        // A new practice is not in the list, so PREV from it is ignored.
        if (newOrder < 0)
            return;
        // GetData reads Selected.Codice, so the code must be written before the reload.
        Selected.Codice = OrderedData[newOrder].Codice;
        await GetData();

        // GetData leaves IsLoading set, so it is cleared here before the render.
        IsLoading = false;
        StateHasChanged();
    }

    /// <summary>
    /// Bound to the header's edit icon, which is its only caller and passes true.
    /// </summary>
    protected void HandleEditing(bool isVisible)
    {
        IsEditing = isVisible;
    }

    /// <summary>
    /// Outside edit mode it enters edit mode; inside it acts as cancel. Bound to the cancel button
    /// of the button bar.
    /// </summary>
    public async Task HandleEdit()
    {
        if (!IsEditing)
        {
            IsEditing = true;
        }
        else
        {
            // Existing practice: Model is rebuilt from Element, dropping unsaved form changes and
            // leaving edit mode. New practice: there is nothing to restore, so the window closes.
            if (Selected != null && !string.IsNullOrWhiteSpace(Selected.Codice))
            {
                // A fresh object and a fresh Dettagli list keep Element free of later edits;
                // Registro is always created, with empty strings and the component's Modulo when
                // Element has none.
                PraticheCertificazioneDTO element = new PraticheCertificazioneDTO()
                {
                    Codice = Element.Codice,
                    Descrizione = Element.Descrizione,
                    Modulo = Element.Modulo,
                    Tipo = Element.Tipo,
                    CertificazioneAnagrafe = Element.CertificazioneAnagrafe,
                    CertificazioneElettorale = Element.CertificazioneElettorale,
                    CertificazionePreferiti = Element.CertificazionePreferiti,
                    CertificazioneRaggruppamento1 = Element.CertificazioneRaggruppamento1,
                    CertificazioneRaggruppamento2 = Element.CertificazioneRaggruppamento2,
                    CertificazioneStatoCivile = Element.CertificazioneStatoCivile,
                    CertificazioneStatoCivileTipoAtto = Element.CertificazioneStatoCivileTipoAtto,
                    Dettagli = [.. Element.Dettagli],
                    Registro = new RegistroDTO()
                    {
                        Descrizione = Element.Registro?.Descrizione ?? string.Empty,
                        Codice = Element.Registro?.Codice ?? string.Empty,
                        Modulo = Element.Registro?.Modulo ?? Modulo
                    },
                    SoggettoDiritti = Element.SoggettoDiritti
                };

                Model = element;
                // Re-pointing the grid at the restored list drops rows added, replaced or removed
                // in GridModel since the load.
                GridModel = Model.Dettagli;

                IsEditing = false;
            }
            else
            {
                await Close.InvokeAsync();
            }
        }
        // Renders in both branches so editors follow the new IsEditing value.
        StateHasChanged();
    }

    /// <summary>
    /// OnValidSubmit handler of both EditForms; sends Model, then notifies and closes the parent.
    /// </summary>
    public async Task Save(EditContext context)
    {
        // The grid handlers only change GridModel, so it is copied in before sending.
        Model.Dettagli = GridModel;
        IsLoading = true;
        // New versus existing is decided by the load-time snapshot, not by Model.Codice, so
        // editing the Codice box doesn't turn an update into an insert.
        if (string.IsNullOrWhiteSpace(Element.Codice))
        {
            // Both calls send Model, and neither reply is used.
            await Apis.Post<PraticheCertificazioneDTO, PraticheCertificazioneDTO>("api/PraticheCertificazioni", Model);
        }
        else
        {
            await Apis.Put<PraticheCertificazioneDTO, PraticheCertificazioneDTO>("api/PraticheCertificazioni", Model);
        }
        IsLoading = false;
        // The parent gets the Model that was sent, then is asked to close the window.
        await SaveData.InvokeAsync(Model);
        await Close.InvokeAsync();
    }

    /// <summary>
    /// Selection handler of the registry combo.
    /// </summary>
    private void HandleSelectedRegistro(RegistroRowDTO registro)
    {
        // A pick stores the row for the combo and builds a RegistroDTO stamped with this
        // component's Modulo; clearing sets an empty RegistroDTO and leaves SelectedRegistro
        // unchanged.
        if (registro != null)
        {
            SelectedRegistro = registro;
            Model.Registro = new RegistroDTO()
            {
                Codice = registro.Codice,
                Descrizione = registro.Descrizione,
                Modulo = Modulo
            };
        }
        else
        {
            Model.Registro = new RegistroDTO();
        }
    }

    /// <summary>
    /// Shared selection handler of the two grouping combos.
    /// </summary>
    private void HandleSelectedRaggruppamento(string raggruppamento, bool isRaggruppamento2 = false)
    {
        // The flag picks which grouping is set; only the second combo's handler passes true.
        if (isRaggruppamento2)
        {
            SelectedRaggruppamento2 = raggruppamento;
            Model.CertificazioneRaggruppamento2 = raggruppamento;
        }
        else
        {
            SelectedRaggruppamento1 = raggruppamento;
            Model.CertificazioneRaggruppamento1 = raggruppamento;
        }
    }

    /// <summary>
    /// EditModelSaving handler of the detail grid; it changes GridModel itself, which is the grid's
    /// data.
    /// </summary>
    private void HandleGridEdit(GridEditModelSavingEventArgs args)
    {
        // New rows are appended with the Ordine that CustomizeGridEditModel gave them.
        if (args != null && args.IsNew)
        {
            if (args.EditModel is PraticheCertificazioniDettagliDTO editModel)
            {
                GridModel.Add(editModel);
            }
        }
        else
        {
            // An edited row is found by Ordine, the grid's key field, and replaced by the edit
            // model; if no row has that Ordine nothing changes.
            if (args.DataItem is PraticheCertificazioniDettagliDTO data)
            {
                int index = GridModel.FindIndex(x => x.Ordine == data.Ordine);
                if (index != -1)
                {
                    if (args.EditModel is PraticheCertificazioniDettagliDTO editModel)
                    {
                        GridModel[index] = editModel;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Runs when the grid creates an edit model; only new rows are prepared.
    /// </summary>
    private void CustomizeGridEditModel(GridCustomizeEditModelEventArgs args)
    {
        if (args != null && args.IsNew)
        {
            if (args.EditModel is PraticheCertificazioniDettagliDTO editModel)
            {
                // The next Ordine is the last row's Ordine plus one, by list position rather than
                // largest value; on an empty list the null sum falls back to 1. Example: rows
                // numbered 1, 2, 4 give 5; no rows give 1.
                editModel.Ordine = (short)((GridModel.LastOrDefault()?.Ordine + 1) ?? 1);
                // Links the row to the practice code, or an empty string for a practice with no
                // code yet.
                editModel.Pratica = Model.Codice ?? string.Empty;
            }
        }
    }

    /// <summary>
    /// DataItemDeleting handler of the detail grid.
    /// </summary>
    private void HandleGridDelete(GridDataItemDeletingEventArgs args)
    {
        // The row with the same Ordine is removed; the remaining rows keep their numbers, so gaps
        // in Ordine can appear.
        if (args.DataItem is PraticheCertificazioniDettagliDTO data)
        {
            int index = GridModel.FindIndex(x => x.Ordine == data.Ordine);
            if (index != -1)
            {
                GridModel.RemoveAt(index);
            }
        }
    }

    /// <summary>
    /// Root of the render tree; the nested Build methods add the page content inside the window's
    /// ChildContent.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The window fills the viewport width and sits below a 72px offset. Its own header and
        // footer are off, and BuildHeader draws the page header instead.
        builder.OpenComponent<DxWindow>(0);
        builder.AddComponentParameter(1, "VerticalAlignment", VerticalAlignment.Top);
        builder.AddComponentParameter(2, "HorizontalAlignment", HorizontalAlignment.Center);
        builder.AddComponentParameter(3, "Width", "100vw");
        builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
        builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
        builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
        builder.AddComponentParameter(7, "ShowFooter", false);
        builder.AddComponentParameter(8, "ShowHeader", false);
        builder.AddComponentParameter(9, "Visible", IsVisible);
        // Keeps IsVisible in step when the window changes visibility itself.
        builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
        builder.AddComponentParameter(11, "ChildContent", (RenderFragment)BuildPageLayout);
        builder.CloseComponent();
    }

    /// <summary>
    /// Page grid inside the window, combining header, detail form and detail grid.
    /// </summary>
    private void BuildPageLayout(RenderTreeBuilder builder)
    {
        // Three stacked rows: header, form, and the grid taking the remaining height through
        // minmax(0, 1fr).
        builder.OpenComponent<DxGridLayout>(12);
        builder.AddComponentParameter(13, "CssClass", "DetailView");
        builder.AddComponentParameter(14, "RowSpacing", "20px");
        builder.AddComponentParameter(15, "Rows", (RenderFragment)(rows =>
        {
            // AddLayoutRow uses two sequence numbers, n and n+1, so the calls are spaced by three.
            AddLayoutRow(rows, 16, "auto");
            AddLayoutRow(rows, 19, "auto");
            AddLayoutRow(rows, 22, "minmax(0, 1fr)");
        }));
        builder.AddComponentParameter(24, "Items", (RenderFragment)(items =>
        {
            items.OpenComponent<DxGridLayoutItem>(25);
            items.AddComponentParameter(26, "Row", 0);
            items.AddComponentParameter(27, "Template", (RenderFragment)BuildHeader);
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(45);
            items.AddComponentParameter(46, "Row", 1);
            items.AddComponentParameter(47, "Template", (RenderFragment)BuildDetail);
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(443);
            items.AddComponentParameter(444, "Row", 2);
            items.AddComponentParameter(445, "Column", 1);
            items.AddComponentParameter(446, "Area", "footer");
            items.AddComponentParameter(447, "CssClass", "TablesDetailViewContent");
            items.AddComponentParameter(448, "Template", (RenderFragment)BuildDettagliList);
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Loader, back button and title header with the edit icon.
    /// </summary>
    private void BuildHeader(RenderTreeBuilder builder)
    {
        // Loader overlay shown while IsLoading is true.
        builder.OpenComponent<Loader.Loader>(28);
        builder.AddComponentParameter(29, "IsLoading", IsLoading);
        builder.CloseComponent();

        builder.OpenComponent<DxButton>(31);
        builder.AddComponentParameter(32, "RenderStyle", ButtonRenderStyle.Primary);
        builder.AddComponentParameter(33, "CssClass", "back-button");
        // Disabled while editing, so changes have to be saved or cancelled before leaving.
        builder.AddComponentParameter(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
        builder.AddComponentParameter(35, "Enabled", !IsEditing);
        builder.CloseComponent();

        builder.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(37);
        builder.AddComponentParameter(38, "Tooltip", "Modifica");
        builder.AddComponentParameter(39, "IconCss", "galvitra-button edit");
        builder.AddComponentParameter(40, "Title", Title);
        // The edit icon enters edit mode and is disabled while already editing; IsNew comes from
        // the snapshot's Codice.
        builder.AddComponentParameter(41, "HandleEdit", EventCallback.Factory.Create(this, () => HandleEditing(true)));
        builder.AddComponentParameter(42, "IsNew", string.IsNullOrWhiteSpace(Element.Codice));
        builder.AddComponentParameter(43, "IsDisabled", IsEditing);
        builder.CloseComponent();
    }

    /// <summary>
    /// Middle row: navigation arrows on each side of the form content.
    /// </summary>
    private void BuildDetail(RenderTreeBuilder builder)
    {
        // Columns: fixed-width previous arrow, form content, fixed-width next arrow.
        builder.OpenComponent<DxGridLayout>(48);
        builder.AddComponentParameter(49, "Rows", (RenderFragment)(rows =>
        {
            AddLayoutRow(rows, 50, "minmax(0, 1fr)");
            AddLayoutRow(rows, 53, "auto");
        }));
        builder.AddComponentParameter(55, "Columns", (RenderFragment)(columns =>
        {
            AddLayoutColumn(columns, 56, "150px");
            AddLayoutColumn(columns, 59, "minmax(0,1fr)");
            AddLayoutColumn(columns, 62, "150px");
        }));
        builder.AddComponentParameter(64, "Items", (RenderFragment)(items =>
        {
            items.OpenComponent<DxGridLayoutItem>(65);
            items.AddComponentParameter(66, "Row", 0);
            items.AddComponentParameter(67, "Column", 0);
            items.AddComponentParameter(68, "CssClass", "DetailViewNavigation");
            items.AddComponentParameter(69, "Template", (RenderFragment)(navigation => BuildNavigation(navigation, NavigationEnum.PREV)));
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(77);
            items.AddComponentParameter(78, "Row", 0);
            items.AddComponentParameter(79, "Column", 1);
            items.AddComponentParameter(80, "CssClass", "DetailViewModelContent");
            items.AddComponentParameter(81, "Template", (RenderFragment)BuildModelContent);
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(431);
            items.AddComponentParameter(432, "Row", 0);
            items.AddComponentParameter(433, "Column", 2);
            items.AddComponentParameter(434, "CssClass", "DetailViewNavigation");
            items.AddComponentParameter(435, "Template", (RenderFragment)(navigation => BuildNavigation(navigation, NavigationEnum.NEXT)));
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Renders one arrow for the given direction.
    /// </summary>
    private void BuildNavigation(RenderTreeBuilder builder, NavigationEnum nav)
    {
        // With an empty parent list no arrow is rendered, which also keeps IsFirst and IsLast from
        // calling First or Last on an empty list.
        if (OrderedData.Count > 0)
        {
            bool isPrevious = nav == NavigationEnum.PREV;
            builder.OpenComponent<DetailViewNavigation>(70);
            // Previous is hidden on the first record and next on the last; both stay disabled in
            // edit mode.
            builder.AddComponentParameter(71, "Show", isPrevious ? !IsFirst() : !IsLast());
            builder.AddComponentParameter(72, "NavEnum", nav);
            builder.AddComponentParameter(73, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
            builder.AddComponentParameter(74, "CssClass", isPrevious ? "previous-record-button" : "next-record-button");
            builder.AddComponentParameter(75, "Enabled", !IsEditing);
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Form content: data column, certification column and the button bar under them.
    /// </summary>
    private void BuildModelContent(RenderTreeBuilder builder)
    {
        // Column widths are 30% for the data fields and 70% for the certification fields; the
        // button bar is placed at row index 2 and spans both.
        builder.OpenComponent<DxGridLayout>(82);
        builder.AddComponentParameter(83, "CssClass", "DetailViewDataColumns");
        builder.AddComponentParameter(84, "ColumnSpacing", "4%");
        builder.AddComponentParameter(85, "Rows", (RenderFragment)(rows =>
        {
            AddLayoutRow(rows, 86, "min-content");
            AddLayoutRow(rows, 89, "50px");
        }));
        builder.AddComponentParameter(91, "Columns", (RenderFragment)(columns =>
        {
            AddLayoutColumn(columns, 92, "30%");
            AddLayoutColumn(columns, 95, "70%");
        }));
        builder.AddComponentParameter(97, "Items", (RenderFragment)(items =>
        {
            items.OpenComponent<DxGridLayoutItem>(98);
            items.AddComponentParameter(99, "Row", 0);
            items.AddComponentParameter(100, "Column", 0);
            items.AddComponentParameter(101, "ColumnSpan", 1);
            items.AddComponentParameter(102, "Template", (RenderFragment)BuildDatiColumn);
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(189);
            items.AddComponentParameter(190, "Row", 0);
            items.AddComponentParameter(191, "Column", 1);
            items.AddComponentParameter(192, "ColumnSpan", 1);
            items.AddComponentParameter(193, "Template", (RenderFragment)BuildCertificazioneColumn);
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(412);
            items.AddComponentParameter(413, "Row", 2);
            items.AddComponentParameter(414, "Column", 0);
            items.AddComponentParameter(415, "ColumnSpan", 2);
            items.AddComponentParameter(416, "Template", (RenderFragment)BuildButtons);
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Data column: edit backdrop, title with the Tipo, and the form holding Codice, Descrizione
    /// and Tipo.
    /// </summary>
    private void BuildDatiColumn(RenderTreeBuilder builder)
    {
        builder.OpenElement(103, "div");
        // The backdrop div is visible only in edit mode, behind the containers that get the
        // "overlayed" class.
        builder.AddAttribute(104, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
        builder.CloseElement();

        builder.OpenElement(106, "div");
        builder.AddAttribute(107, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
        builder.AddAttribute(108, "style", "height: 100%");
        builder.OpenElement(109, "h3");
        builder.AddAttribute(110, "class", "column-title");
        builder.AddContent(111, "Dati ");
        builder.AddContent(112, Model.Tipo.ToString());
        builder.CloseElement();
        // Both EditForms bind the same Model and call Save on valid submit; this one carries the
        // id certificatoForm, which the button bar passes as FormId.
        builder.OpenComponent<EditForm>(114);
        builder.AddComponentParameter(115, "style", "height: 100%");
        builder.AddComponentParameter(116, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
        builder.AddComponentParameter(117, "Model", Model);
        builder.AddComponentParameter(118, "id", "certificatoForm");
        // The EditContext argument is not used; the content is always BuildDatiForm.
        builder.AddComponentParameter(119, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildDatiForm));
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// Fields of the data column, read-only outside edit mode.
    /// </summary>
    private void BuildDatiForm(RenderTreeBuilder builder)
    {
        // The annotation validator is added only in edit mode, so DataAnnotations rules are
        // checked only then.
        if (IsEditing)
        {
            builder.OpenComponent<DataAnnotationsValidator>(120);
            builder.CloseComponent();
        }
        builder.OpenComponent<DxFormLayout>(121);
        builder.AddComponentParameter(122, "style", "height: 100%");
        builder.AddComponentParameter(123, "CssClass", "DetailViewColumn");
        builder.AddComponentParameter(124, "CaptionPosition", CaptionPosition.Horizontal);
        builder.AddComponentParameter(125, "Data", Model);
        // Field changes reported by the layout go through OnItemUpdating.
        builder.AddComponentParameter(126, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
        builder.AddComponentParameter(127, "ChildContent", (RenderFragment)(items =>
        {
            items.OpenComponent<DxFormLayoutItem>(128);
            items.AddComponentParameter(129, "CssClass", "FormItemCaption");
            items.AddComponentParameter(130, "Field", "Codice");
            items.AddComponentParameter(131, "ColSpanMd", 12);
            // Captions get the Required class only while editing.
            items.AddComponentParameter(132, "CaptionCssClass", IsEditing ? "Required" : "");
            items.AddComponentParameter(133, "Caption", CustomUtils.GetDisplayName<PraticheCertificazioneDTO>("Codice"));
            items.AddComponentParameter(134, "ChildContent", (RenderFragment<object>)(context => editor =>
            {
                editor.OpenComponent<DxTextBox>(135);
                editor.AddComponentParameter(136, "Enabled", IsEditing);
                editor.AddComponentParameter(137, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                editor.AddComponentParameter(138, "InputId", "certificatoDichiarazioneSostitutiva");
                editor.AddComponentParameter(139, "Text", Model.Codice);
                editor.AddComponentParameter(140, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Codice = value));
                editor.AddComponentParameter(141, "TextExpression", (Expression<Func<string>>)(() => Model.Codice));
                editor.CloseComponent();
                AddValidationMessage(editor, 143, () => Model.Codice);
            }));
            items.CloseComponent();

            items.OpenComponent<DxFormLayoutItem>(146);
            items.AddComponentParameter(147, "CssClass", "FormItemCaption");
            items.AddComponentParameter(148, "BeginRow", true);
            items.AddComponentParameter(149, "Field", "Descrizione");
            items.AddComponentParameter(150, "ColSpanMd", 12);
            items.AddComponentParameter(151, "CaptionCssClass", IsEditing ? "Required" : "");
            items.AddComponentParameter(152, "Caption", CustomUtils.GetDisplayName<PraticheCertificazioneDTO>("Descrizione"));
            items.AddComponentParameter(153, "ChildContent", (RenderFragment<object>)(context => editor =>
            {
                editor.OpenComponent<DxTextBox>(154);
                editor.AddComponentParameter(155, "Enabled", IsEditing);
                editor.AddComponentParameter(156, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                editor.AddComponentParameter(157, "InputId", "certificatoDichiarazioneSostitutiva");
                // The title attribute shows the full description as a tooltip.
                editor.AddComponentParameter(158, "title", Model.Descrizione);
                editor.AddComponentParameter(159, "Text", Model.Descrizione);
                editor.AddComponentParameter(160, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Descrizione = value));
                editor.AddComponentParameter(161, "TextExpression", (Expression<Func<string>>)(() => Model.Descrizione));
                editor.CloseComponent();
                AddValidationMessage(editor, 163, () => Model.Descrizione);
            }));
            items.CloseComponent();

            items.OpenComponent<DxFormLayoutItem>(166);
            items.AddComponentParameter(167, "BeginRow", true);
            items.AddComponentParameter(168, "CssClass", "FormItemCaption");
            items.AddComponentParameter(169, "Field", "Tipo");
            items.AddComponentParameter(170, "ColSpanMd", 12);
            items.AddComponentParameter(171, "Caption", CustomUtils.GetDisplayName<PraticheCertificazioneDTO>("Tipo"));
            items.AddComponentParameter(172, "ChildContent", (RenderFragment<object>)(context => editor =>
            {
                editor.OpenComponent<DxComboBox<EnumMapper<TipoCertificatoPratica>, TipoCertificatoPratica>>(173);
                editor.AddComponentParameter(174, "Data", CustomUtils.GetEnumsDataForComboBox<TipoCertificatoPratica>());
                // Tipo can be chosen only while editing a new practice; once Element has a code
                // the type stays fixed.
                editor.AddComponentParameter(175, "Enabled", IsEditing && string.IsNullOrWhiteSpace(Element.Codice));
                editor.AddComponentParameter(176, "TextFieldName", "DisplayName");
                editor.AddComponentParameter(177, "ValueFieldName", "Value");
                editor.AddComponentParameter(178, "AllowUserInput", false);
                editor.AddComponentParameter(179, "NullText", "Scegli Tipologia Atto");
                editor.AddComponentParameter(180, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                editor.AddComponentParameter(181, "InputId", "cittadinoAtto");
                editor.AddComponentParameter(182, "Value", Model.Tipo);
                editor.AddComponentParameter(183, "ValueChanged", EventCallback.Factory.Create<TipoCertificatoPratica>(this, value => Model.Tipo = value));
                editor.AddComponentParameter(184, "ValueExpression", (Expression<Func<TipoCertificatoPratica>>)(() => Model.Tipo));
                editor.CloseComponent();
                AddValidationMessage(editor, 186, () => Model.Tipo);
            }));
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Certification column: same Model and Save as the data column, but its form has no id.
    /// </summary>
    private void BuildCertificazioneColumn(RenderTreeBuilder builder)
    {
        builder.OpenElement(194, "div");
        builder.AddAttribute(195, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
        builder.AddAttribute(196, "style", "height: 100%");
        builder.AddMarkupContent(197, "<h3 class=\"column-title text-truncate\">Certificazione</h3>");
        builder.OpenComponent<EditForm>(198);
        builder.AddComponentParameter(199, "style", "height: 100%");
        builder.AddComponentParameter(200, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
        builder.AddComponentParameter(201, "Model", Model);
        builder.AddComponentParameter(202, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildCertificazioneForm));
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// Certification fields, split into two columns and checked by the validator only in edit mode.
    /// </summary>
    private void BuildCertificazioneForm(RenderTreeBuilder builder)
    {
        if (IsEditing)
        {
            builder.OpenComponent<DataAnnotationsValidator>(203);
            builder.CloseComponent();
        }
        builder.OpenComponent<DxFormLayout>(204);
        builder.AddComponentParameter(205, "style", "height: 100%");
        builder.AddComponentParameter(206, "CssClass", "DetailViewColumn");
        builder.AddComponentParameter(207, "CaptionPosition", CaptionPosition.Horizontal);
        builder.AddComponentParameter(208, "Data", Model);
        builder.AddComponentParameter(209, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
        builder.AddComponentParameter(210, "ChildContent", (RenderFragment)(layout =>
        {
            layout.OpenComponent<DxGridLayout>(211);
            layout.AddComponentParameter(212, "Columns", (RenderFragment)(columns =>
            {
                // Two equal columns: registry, checkboxes and availability on the left; atto type
                // and groupings on the right.
                AddLayoutColumn(columns, 213, "50%");
                AddLayoutColumn(columns, 216, "50%");
            }));
            layout.AddComponentParameter(218, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(219);
                items.AddComponentParameter(220, "Row", 1);
                items.AddComponentParameter(221, "Column", 0);
                items.AddComponentParameter(222, "Template", (RenderFragment)BuildCertificazioneLeft);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(333);
                items.AddComponentParameter(334, "Row", 1);
                items.AddComponentParameter(335, "Column", 1);
                items.AddComponentParameter(336, "Template", (RenderFragment)BuildCertificazioneRight);
                items.CloseComponent();
            }));
            layout.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Left part: registry combo, two flags and the "Disponibile in" group, editable only for Tipo
    /// Certificazione.
    /// </summary>
    private void BuildCertificazioneLeft(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxFormLayoutItem>(223);
        builder.AddComponentParameter(224, "CssClass", "FormItemCaption");
        // The caption is greyed while editing a practice whose Tipo is not Certificazione,
        // matching the disabled combo below.
        builder.AddComponentParameter(225, "CaptionCssClass", Model.Tipo != TipoCertificatoPratica.Certificazione && IsEditing ? "text-black-50" : "");
        builder.AddComponentParameter(226, "Field", "Registro");
        builder.AddComponentParameter(227, "ColSpanMd", 12);
        builder.AddComponentParameter(228, "Caption", CustomUtils.GetDisplayName<PraticheCertificazioneDTO>("Registro"));
        builder.AddComponentParameter(229, "ChildContent", (RenderFragment<object>)(context => editor =>
        {
            editor.OpenComponent<RegistriCertificatiComboBox>(230);
            editor.AddComponentParameter(231, "SelectedRegistro", SelectedRegistro);
            editor.AddComponentParameter(232, "HandleSelect", EventCallback.Factory.Create<RegistroRowDTO>(this, HandleSelectedRegistro));
            editor.AddComponentParameter(233, "InputId", "praticaRegistro");
            // Enabled only while editing a Certificazione practice; the combo also gets Modulo.
            editor.AddComponentParameter(234, "IsEnabled", IsEditing && Model.Tipo == TipoCertificatoPratica.Certificazione);
            editor.AddComponentParameter(235, "Modulo", Modulo);
            editor.CloseComponent();
            AddValidationMessage(editor, 237, () => Model.Registro);
        }));
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayoutItem>(240);
        builder.AddComponentParameter(241, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(242, "Field", "SoggettoDiritti");
        builder.AddComponentParameter(243, "CaptionPosition", CaptionPosition.Vertical);
        builder.AddComponentParameter(244, "ColSpanSm", 1);
        builder.AddComponentParameter(245, "CaptionCssClass", Model.Tipo != TipoCertificatoPratica.Certificazione && IsEditing ? "text-black-50" : "");
        builder.AddComponentParameter(246, "Caption", CustomUtils.GetDisplayName<PraticheCertificazioneDTO>("SoggettoDiritti"));
        // Checkbox built by AddCheckBox, enabled under the same edit and Tipo rule as the
        // registry.
        builder.AddComponentParameter(247, "ChildContent", (RenderFragment<object>)(context => editor =>
            AddCheckBox(editor, 248, IsEditing && Model.Tipo == TipoCertificatoPratica.Certificazione,
                Model.SoggettoDiritti, value => Model.SoggettoDiritti = value, () => Model.SoggettoDiritti)));
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayoutItem>(258);
        builder.AddComponentParameter(259, "CssClass", "FormItemCaption mb-1");
        builder.AddComponentParameter(260, "Field", "CertificazionePreferiti");
        builder.AddComponentParameter(261, "CaptionPosition", CaptionPosition.Vertical);
        builder.AddComponentParameter(262, "ColSpanSm", 1);
        builder.AddComponentParameter(263, "CaptionCssClass", Model.Tipo != TipoCertificatoPratica.Certificazione && IsEditing ? "text-black-50" : "");
        builder.AddComponentParameter(264, "Caption", CustomUtils.GetDisplayName<PraticheCertificazioneDTO>("CertificazionePreferiti"));
        builder.AddComponentParameter(265, "ChildContent", (RenderFragment<object>)(context => editor =>
            AddCheckBox(editor, 266, IsEditing && Model.Tipo == TipoCertificatoPratica.Certificazione,
                Model.CertificazionePreferiti, value => Model.CertificazionePreferiti = value, () => Model.CertificazionePreferiti)));
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayoutGroup>(276);
        builder.AddComponentParameter(277, "Caption", "Disponibile in");
        builder.AddComponentParameter(278, "ColSpanMd", 12);
        builder.AddComponentParameter(279, "CaptionPosition", CaptionPosition.Vertical);
        builder.AddComponentParameter(280, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(281, "ChildContent", (RenderFragment)(group =>
        {
            group.OpenComponent<DxFormLayoutItem>(282);
            group.AddComponentParameter(283, "CssClass", "FormItemCaption");
            group.AddComponentParameter(284, "Field", "CertificazioneAnagrafe");
            group.AddComponentParameter(285, "ColSpanMd", 12);
            // Each "Disponibile in" box needs edit mode, Tipo Certificazione and Modulo equal to
            // the module it names. Its caption is greyed whenever Tipo or Modulo don't match, in
            // or out of edit mode. Example: with Modulo Elettorale only CertificazioneElettorale
            // can be ticked.
            group.AddComponentParameter(286, "CaptionCssClass", Model.Tipo != TipoCertificatoPratica.Certificazione || Modulo != TipoModulo.Anagrafe ? "text-black-50" : "");
            group.AddComponentParameter(287, "Caption", CustomUtils.GetDisplayName<PraticheCertificazioneDTO>("CertificazioneAnagrafe"));
            group.AddComponentParameter(288, "ChildContent", (RenderFragment<object>)(context => editor =>
                AddCheckBox(editor, 289, Model.Tipo == TipoCertificatoPratica.Certificazione && IsEditing && Modulo == TipoModulo.Anagrafe,
                    Model.CertificazioneAnagrafe, value => Model.CertificazioneAnagrafe = value, () => Model.CertificazioneAnagrafe)));
            group.CloseComponent();

            group.OpenComponent<DxFormLayoutItem>(299);
            group.AddComponentParameter(300, "CssClass", "FormItemCaption");
            group.AddComponentParameter(301, "Field", "CertificazioneElettorale");
            group.AddComponentParameter(302, "ColSpanMd", 12);
            // Same rule for the Elettorale module.
            group.AddComponentParameter(303, "CaptionCssClass", Model.Tipo != TipoCertificatoPratica.Certificazione || Modulo != TipoModulo.Elettorale ? "text-black-50" : "");
            group.AddComponentParameter(304, "Caption", CustomUtils.GetDisplayName<PraticheCertificazioneDTO>("CertificazioneElettorale"));
            group.AddComponentParameter(305, "ChildContent", (RenderFragment<object>)(context => editor =>
                AddCheckBox(editor, 306, Model.Tipo == TipoCertificatoPratica.Certificazione && IsEditing && Modulo == TipoModulo.Elettorale,
                    Model.CertificazioneElettorale, value => Model.CertificazioneElettorale = value, () => Model.CertificazioneElettorale)));
            group.CloseComponent();

            group.OpenComponent<DxFormLayoutItem>(316);
            group.AddComponentParameter(317, "CssClass", "FormItemCaption");
            group.AddComponentParameter(318, "Field", "CertificazioneStatoCivile");
            group.AddComponentParameter(319, "ColSpanMd", 12);
            // Same rule for the StatoCivile module.
            group.AddComponentParameter(320, "CaptionCssClass", Model.Tipo != TipoCertificatoPratica.Certificazione || Modulo != TipoModulo.StatoCivile ? "text-black-50" : "");
            group.AddComponentParameter(321, "Caption", CustomUtils.GetDisplayName<PraticheCertificazioneDTO>("CertificazioneStatoCivile"));
            group.AddComponentParameter(322, "ChildContent", (RenderFragment<object>)(context => editor =>
                AddCheckBox(editor, 323, IsEditing && Model.Tipo == TipoCertificatoPratica.Certificazione && Modulo == TipoModulo.StatoCivile,
                    Model.CertificazioneStatoCivile, value => Model.CertificazioneStatoCivile = value, () => Model.CertificazioneStatoCivile)));
            group.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Right part: atto type radio group and the two grouping combos.
    /// </summary>
    private void BuildCertificazioneRight(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxFormLayoutItem>(337);
        builder.AddComponentParameter(338, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(339, "Caption", "");
        builder.AddComponentParameter(340, "ColSpanMd", 12);
        builder.AddComponentParameter(341, "ChildContent", (RenderFragment<object>)(edit => groupBuilder =>
        {
            groupBuilder.OpenComponent<DxFormLayoutGroup>(342);
            groupBuilder.AddComponentParameter(343, "Caption", "su Atto di");
            groupBuilder.AddComponentParameter(344, "ColSpanMd", 12);
            groupBuilder.AddComponentParameter(345, "CaptionPosition", CaptionPosition.Horizontal);
            groupBuilder.AddComponentParameter(346, "CssClass", "FormItemCaption");
            groupBuilder.AddComponentParameter(347, "ChildContent", (RenderFragment)(group =>
            {
                group.OpenComponent<DxFormLayoutItem>(348);
                group.AddComponentParameter(349, "CssClass", "FormItemCaption");
                group.AddComponentParameter(350, "CaptionCssClass", Model.Tipo != TipoCertificatoPratica.Certificazione && IsEditing ? "text-black-50" : "");
                group.AddComponentParameter(351, "Field", "CertificazioneStatoCivileTipoAtto");
                group.AddComponentParameter(352, "ColSpanMd", 12);
                group.AddComponentParameter(353, "ChildContent", (RenderFragment<object>)(context => editor =>
                {
                    editor.OpenComponent<DxRadioGroup<EnumMapper<StatoCivileTipoAtto>, StatoCivileTipoAtto>>(354);
                    editor.AddComponentParameter(355, "LabelPosition", LabelPosition.Right);
                    // Enabled only in edit mode for Tipo Certificazione in the StatoCivile module,
                    // while its caption follows only the edit and Tipo rule.
                    editor.AddComponentParameter(356, "Enabled", IsEditing && Model.Tipo == TipoCertificatoPratica.Certificazione && Modulo == TipoModulo.StatoCivile);
                    editor.AddComponentParameter(357, "LabelWrapMode", LabelWrapMode.NoWrap);
                    editor.AddComponentParameter(358, "Alignment", CheckBoxContentAlignment.Left);
                    editor.AddComponentParameter(359, "TextFieldName", "DisplayName");
                    editor.AddComponentParameter(360, "ValueFieldName", "Value");
                    editor.AddComponentParameter(361, "Data", CustomUtils.GetEnumsDataForComboBox<StatoCivileTipoAtto>());
                    editor.AddComponentParameter(362, "Value", Model.CertificazioneStatoCivileTipoAtto);
                    editor.AddComponentParameter(363, "ValueChanged", EventCallback.Factory.Create<StatoCivileTipoAtto>(this, value => Model.CertificazioneStatoCivileTipoAtto = value));
                    editor.AddComponentParameter(364, "ValueExpression", (Expression<Func<StatoCivileTipoAtto>>)(() => Model.CertificazioneStatoCivileTipoAtto));
                    editor.CloseComponent();
                    AddValidationMessage(editor, 366, () => Model.CertificazioneStatoCivileTipoAtto);
                }));
                group.CloseComponent();
            }));
            groupBuilder.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayoutItem>(369);
        builder.AddComponentParameter(370, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(371, "Caption", "");
        builder.AddComponentParameter(372, "ColSpanMd", 12);
        builder.AddComponentParameter(373, "ChildContent", (RenderFragment<object>)(edit => groupBuilder =>
        {
            groupBuilder.OpenComponent<DxFormLayoutGroup>(374);
            groupBuilder.AddComponentParameter(375, "BeginRow", true);
            groupBuilder.AddComponentParameter(376, "Caption", "Raggruppamento Certificazione");
            groupBuilder.AddComponentParameter(377, "ColSpanMd", 12);
            groupBuilder.AddComponentParameter(378, "CaptionPosition", CaptionPosition.Horizontal);
            groupBuilder.AddComponentParameter(379, "CssClass", "FormItemCaption");
            groupBuilder.AddComponentParameter(380, "ChildContent", (RenderFragment)(group =>
            {
                group.OpenComponent<DxFormLayoutItem>(381);
                group.AddComponentParameter(382, "CssClass", "FormItemCaption");
                group.AddComponentParameter(383, "Field", "CertificazioneRaggruppamento1");
                group.AddComponentParameter(384, "ColSpanMd", 12);
                group.AddComponentParameter(385, "CaptionCssClass", Model.Tipo != TipoCertificatoPratica.Certificazione && IsEditing ? "text-black-50" : "");
                group.AddComponentParameter(386, "Caption", CustomUtils.GetDisplayName<PraticheCertificazioneDTO>("CertificazioneRaggruppamento1"));
                group.AddComponentParameter(387, "ChildContent", (RenderFragment<object>)(context => editor =>
                {
                    editor.OpenComponent<RaggruppamentiComboBox>(388);
                    // Picks go through HandleSelectedRaggruppamento with false, so they land in
                    // CertificazioneRaggruppamento1.
                    editor.AddComponentParameter(389, "IsEnabled", IsEditing && Model.Tipo == TipoCertificatoPratica.Certificazione);
                    editor.AddComponentParameter(390, "InputId", "certificatoRaggruppamento1");
                    editor.AddComponentParameter(391, "HandleSelect", EventCallback.Factory.Create<string>(this, raggruppamento => HandleSelectedRaggruppamento(raggruppamento, false)));
                    editor.CloseComponent();
                    AddValidationMessage(editor, 393, () => Model.CertificazioneRaggruppamento1);
                }));
                group.CloseComponent();

                group.OpenComponent<DxFormLayoutItem>(396);
                group.AddComponentParameter(397, "CssClass", "FormItemCaption");
                group.AddComponentParameter(398, "Field", "CertificazioneRaggruppamento2");
                group.AddComponentParameter(399, "ColSpanMd", 12);
                group.AddComponentParameter(400, "CaptionCssClass", Model.Tipo != TipoCertificatoPratica.Certificazione && IsEditing ? "text-black-50" : "");
                group.AddComponentParameter(401, "Caption", CustomUtils.GetDisplayName<PraticheCertificazioneDTO>("CertificazioneRaggruppamento2"));
                group.AddComponentParameter(402, "ChildContent", (RenderFragment<object>)(context => editor =>
                {
                    editor.OpenComponent<RaggruppamentiComboBox>(403);
                    editor.AddComponentParameter(404, "IsEnabled", IsEditing && Model.Tipo == TipoCertificatoPratica.Certificazione);
                    // Passing true here sends picks to CertificazioneRaggruppamento2.
                    editor.AddComponentParameter(405, "IsRaggruppamento2", true);
                    editor.AddComponentParameter(406, "InputId", "certificatoRaggruppamento2");
                    editor.AddComponentParameter(407, "HandleSelect", EventCallback.Factory.Create<string>(this, raggruppamento => HandleSelectedRaggruppamento(raggruppamento, true)));
                    editor.CloseComponent();
                    AddValidationMessage(editor, 409, () => Model.CertificazioneRaggruppamento2);
                }));
                group.CloseComponent();
            }));
            groupBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Button bar under the two columns, visible only while editing.
    /// </summary>
    private void BuildButtons(RenderTreeBuilder builder)
    {
        builder.OpenElement(417, "div");
        builder.AddAttribute(418, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
        builder.OpenComponent<DxFormLayout>(419);
        builder.AddComponentParameter(420, "CaptionPosition", CaptionPosition.Horizontal);
        builder.AddComponentParameter(421, "CssClass", "w-100");
        builder.AddComponentParameter(422, "ChildContent", (RenderFragment)(buttons =>
        {
            buttons.OpenComponent<CancelConfirmButtons>(423);
            buttons.AddComponentParameter(424, "SubmitOnClick", true);
            // With a null Element.Codice the attribute set is null and adds nothing; otherwise the
            // confirm button text becomes "Salva Modifiche".
            buttons.AddMultipleAttributes(425, Element.Codice == null
                ? null
                : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
            // Cancel runs HandleEdit, which reverts or closes; SubmitOnClick with FormId ties the
            // confirm button to the data form.
            buttons.AddComponentParameter(426, "FirstButtonVisible", IsEditing);
            buttons.AddComponentParameter(427, "SecondButtonVisible", IsEditing);
            buttons.AddComponentParameter(428, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
            buttons.AddComponentParameter(429, "FormId", "certificatoForm");
            buttons.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// List area holding the detail grid.
    /// </summary>
    private void BuildDettagliList(RenderTreeBuilder builder)
    {
        // One full-width column; only the second row holds an item.
        builder.OpenComponent<DxGridLayout>(449);
        builder.AddComponentParameter(450, "CssClass", "ListView");
        builder.AddComponentParameter(451, "Rows", (RenderFragment)(rows =>
        {
            AddLayoutRow(rows, 452, "10%");
            AddLayoutRow(rows, 455, "minmax(0,1fr)");
        }));
        builder.AddComponentParameter(457, "Columns", (RenderFragment)(columns =>
        {
            AddLayoutColumn(columns, 458, "minmax(0px, 1fr)");
        }));
        builder.AddComponentParameter(460, "Items", (RenderFragment)(items =>
        {
            items.OpenComponent<DxGridLayoutItem>(461);
            items.AddComponentParameter(462, "Row", 1);
            items.AddComponentParameter(463, "Template", (RenderFragment)BuildDettagliGrid);
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Detail grid over GridModel, edited cell by cell in edit mode.
    /// </summary>
    private void BuildDettagliGrid(RenderTreeBuilder builder)
    {
        builder.OpenElement(464, "div");
        builder.AddAttribute(465, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
        builder.OpenComponent<DxGrid>(466);
        // Bound to GridModel itself, the list the grid handlers change.
        builder.AddComponentParameter(467, "Data", GridModel);
        // Focus and row selection by click work only in edit mode.
        builder.AddComponentParameter(468, "FocusedRowEnabled", IsEditing);
        builder.AddComponentParameter(469, "ColumnResizeMode", GridColumnResizeMode.ColumnsContainer);
        builder.AddComponentParameter(470, "CustomizeElement", (Action<GridCustomizeElementEventArgs>)CustomUtils.Grid_CustomizeElement);
        builder.AddComponentParameter(471, "SelectionMode", GridSelectionMode.Single);
        builder.AddComponentParameter(472, "AllowSelectRowByClick", IsEditing);
        builder.AddComponentParameter(473, "FilterMenuButtonDisplayMode", GridFilterMenuButtonDisplayMode.Always);
        builder.AddComponentParameter(474, "AllowColumnReorder", false);
        builder.AddComponentParameter(475, "AllowGroup", false);
        // Sorting, grouping and column reorder are off, so rows show in GridModel order.
        builder.AddComponentParameter(476, "AllowSort", false);
        builder.AddComponentParameter(477, "KeyboardNavigationEnabled", true);
        builder.AddComponentParameter(478, "TextWrapEnabled", false);
        builder.AddComponentParameter(479, "VirtualScrollingEnabled", true);
        // Cell editing; Ordine is the key that HandleGridEdit and HandleGridDelete use to find
        // rows.
        builder.AddComponentParameter(480, "EditMode", GridEditMode.EditCell);
        builder.AddComponentParameter(481, "KeyFieldName", "Ordine");
        builder.AddComponentParameter(482, "EditModelSaving", EventCallback.Factory.Create<GridEditModelSavingEventArgs>(this, HandleGridEdit));
        builder.AddComponentParameter(483, "DataItemDeleting", EventCallback.Factory.Create<GridDataItemDeletingEventArgs>(this, HandleGridDelete));
        builder.AddComponentParameter(484, "CustomizeEditModel", EventCallback.Factory.Create<GridCustomizeEditModelEventArgs>(this, CustomizeGridEditModel));
        builder.AddComponentParameter(485, "Columns", (RenderFragment)BuildDettagliColumns);
        // Stores the grid instance for the command column buttons.
        builder.AddComponentReferenceCapture(634, value => RegistriGrid = (DxGrid)value);
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// Columns of the detail grid: command buttons, then one column per detail field.
    /// </summary>
    private void BuildDettagliColumns(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGridCommandColumn>(486);
        // The command column shows only in edit mode and drives the grid through RegistriGrid.
        builder.AddComponentParameter(487, "Visible", IsEditing);
        builder.AddComponentParameter(488, "FixedPosition", GridColumnFixedPosition.Left);
        builder.AddComponentParameter(489, "HeaderTemplate", (RenderFragment<GridCommandColumnHeaderTemplateContext>)(context => header =>
            AddGridButton(header, 490, "Nuovo", "TitleButton", "galvitra-button new",
                EventCallback.Factory.Create<MouseEventArgs>(this, () => RegistriGrid.StartEditNewRowAsync()))));
        builder.AddComponentParameter(495, "CellDisplayTemplate", (RenderFragment<GridCommandColumnCellDisplayTemplateContext>)(context => cell =>
        {
            AddGridButton(cell, 496, "Modifica", "TitleButton mb-2", "galvitra-button edit",
                EventCallback.Factory.Create<MouseEventArgs>(this, () => RegistriGrid.StartEditDataItemAsync(context.DataItem)));
            AddGridButton(cell, 502, "Elimina", "TitleButton", "galvitra-button delete",
                EventCallback.Factory.Create<MouseEventArgs>(this, () => RegistriGrid.ShowDataItemDeleteConfirmation(context.DataItem)));
        }));
        builder.AddComponentParameter(507, "CellEditTemplate", (RenderFragment<GridCommandColumnCellEditTemplateContext>)(context => cell =>
        {
            AddGridButton(cell, 508, "Salva", "TitleButton mb-2", "galvitra-button detail",
                EventCallback.Factory.Create<MouseEventArgs>(this, () => RegistriGrid.SaveChangesAsync()));
            AddGridButton(cell, 514, "Annulla", "TitleButton", "galvitra-button cancel",
                EventCallback.Factory.Create<MouseEventArgs>(this, () => RegistriGrid.CancelEditAsync()));
        }));
        builder.CloseComponent();

        // Ordine is shown but has no editor, since CustomizeGridEditModel assigns it.
        OpenDataColumn(builder, 520, CustomUtils.GetDisplayName<PraticheCertificazioniDettagliDTO>("Ordine"), "Ordine");
        builder.AddComponentParameter(525, "DataRowEditorVisible", false);
        builder.CloseComponent();

        OpenDataColumn(builder, 527, CustomUtils.GetDisplayName<PraticheCertificazioniDettagliDTO>("Certificato"), "Certificato");
        builder.AddComponentParameter(532, "DataRowEditorVisible", IsEditing);
        builder.AddComponentParameter(533, "MinWidth", 350);
        // Shows the certificate description for the stored code, or an empty string when no loaded
        // certificate matches.
        builder.AddComponentParameter(534, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => cell =>
            cell.AddContent(535, CertificatiDataSource.FirstOrDefault(x => x.Codice == (int)context.Value)?.Descrizione ?? string.Empty)));
        builder.AddComponentParameter(536, "CellEditTemplate", (RenderFragment<GridDataColumnCellEditTemplateContext>)(context => editor =>
        {
            // The combo starts from the row's current code and writes the picked certificate's
            // Codice into the edit model.
            PraticheCertificazioniDettagliDTO pratica = (PraticheCertificazioniDettagliDTO)context.EditModel;
            editor.OpenComponent<CertificatiComboBox>(537);
            editor.AddComponentParameter(538, "IsEnabled", IsEditing);
            editor.AddComponentParameter(539, "Modulo", Modulo);
            editor.AddComponentParameter(540, "SelectedCertificato", new CertificatiRowDTO() { Codice = pratica.Certificato });
            editor.AddComponentParameter(541, "HandleSelect", EventCallback.Factory.Create<CertificatiRowDTO>(this, element =>
            {
                if (element != null)
                {
                    pratica.Certificato = element.Codice;
                }
                else
                {
                    // Clearing the combo stores 0.
                    pratica.Certificato = 0;
                }
            }));
            editor.CloseComponent();
        }));
        builder.CloseComponent();

        OpenDataColumn(builder, 543, "Nr.", "NrCopie");
        builder.AddComponentParameter(548, "DataRowEditorVisible", IsEditing);
        builder.CloseComponent();

        OpenDataColumn(builder, 550, "Diritto 1", "Diritto1_Codice");
        // The diritto, motivo and ente columns edit through combos over the loaded lookups,
        // storing Codice and showing Descrizione.
        builder.AddComponentParameter(555, "EditSettings", ComboBoxSettings(DirittiDataSource));
        builder.CloseComponent();

        OpenDataColumn(builder, 562, "Diritto 2", "Diritto2_Codice");
        builder.AddComponentParameter(567, "EditSettings", ComboBoxSettings(DirittiDataSource));
        builder.CloseComponent();

        OpenDataColumn(builder, 574, "Motivo Emissione", "MotivoEmissione");
        builder.AddComponentParameter(579, "EditSettings", ComboBoxSettings(MotiviEmissioneDataSource));
        builder.CloseComponent();

        OpenDataColumn(builder, 586, "Invio EMail", "InvioEMail");
        builder.AddComponentParameter(591, "DataRowEditorVisible", IsEditing);
        builder.CloseComponent();

        OpenDataColumn(builder, 593, "Invio A...", "InvioEMailEnteEsterno");
        builder.AddComponentParameter(598, "EditSettings", ComboBoxSettings(EntiEsterniDataSource));
        builder.AddComponentParameter(604, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => cell =>
            cell.AddContent(605, EntiEsterniDataSource.FirstOrDefault(x => x.Codice == (int)context.Value)?.Descrizione ?? string.Empty)));
        builder.CloseComponent();

        // Stampa values are compared as short against the fixed list's codes.
        OpenDataColumn(builder, 607, "Tipo Stampa", "Stampa");
        builder.AddComponentParameter(612, "EditSettings", ComboBoxSettings(TipoStampaDataSource));
        builder.AddComponentParameter(618, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => cell =>
            cell.AddContent(619, TipoStampaDataSource.FirstOrDefault(x => x.Codice == (short)context.Value)?.Descrizione ?? string.Empty)));
        builder.CloseComponent();

        OpenDataColumn(builder, 621, "Tipo Email", "InvioEMailTipo");
        builder.AddComponentParameter(626, "EditSettings", ComboBoxSettings(TipoEmailDataSource));
        builder.AddComponentParameter(632, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => cell =>
            cell.AddContent(633, TipoEmailDataSource.FirstOrDefault(x => x.Codice == (short)context.Value)?.Descrizione ?? string.Empty)));
        builder.CloseComponent();
    }

    /// <summary>
    /// Adds one DxGridLayoutRow using sequence numbers sequence and sequence+1.
    /// </summary>
    private static void AddLayoutRow(RenderTreeBuilder builder, int sequence, string height)
    {
        builder.OpenComponent<DxGridLayoutRow>(sequence);
        builder.AddComponentParameter(sequence + 1, "Height", height);
        builder.CloseComponent();
    }

    /// <summary>
    /// Adds one DxGridLayoutColumn using sequence numbers sequence and sequence+1.
    /// </summary>
    private static void AddLayoutColumn(RenderTreeBuilder builder, int sequence, string width)
    {
        builder.OpenComponent<DxGridLayoutColumn>(sequence);
        builder.AddComponentParameter(sequence + 1, "Width", width);
        builder.CloseComponent();
    }

    /// <summary>
    /// Adds a ValidationMessage for the field, using sequence numbers sequence and sequence+1.
    /// </summary>
    private static void AddValidationMessage<T>(RenderTreeBuilder builder, int sequence, Expression<Func<T>> field)
    {
        builder.OpenComponent<ValidationMessage<T>>(sequence);
        builder.AddComponentParameter(sequence + 1, "For", field);
        builder.CloseComponent();
    }

    /// <summary>
    /// Adds a bound checkbox plus its validation message.
    /// </summary>
    private void AddCheckBox(RenderTreeBuilder builder, int sequence, bool enabled, bool value, Action<bool> setValue, Expression<Func<bool>> field)
    {
        // Uses sequence numbers from sequence to sequence+8, the last two through
        // AddValidationMessage. Example: 248 spans 248 to 256, and the next form item opens at
        // 258.
        builder.OpenComponent<DxCheckBox<bool>>(sequence);
        builder.AddComponentParameter(sequence + 1, "Enabled", enabled);
        builder.AddComponentParameter(sequence + 2, "CssClass", "certificatoNonStandardWidth");
        builder.AddComponentParameter(sequence + 3, "Checked", value);
        builder.AddComponentParameter(sequence + 4, "CheckedChanged", EventCallback.Factory.Create(this, setValue));
        builder.AddComponentParameter(sequence + 5, "CheckedExpression", field);
        builder.CloseComponent();
        // The same expression drives CheckedExpression and the message, so both refer to the same
        // field.
        AddValidationMessage(builder, sequence + 7, field);
    }

    /// <summary>
    /// Adds a command button, using sequence numbers from sequence to sequence+4; callers step by
    /// six, as in 496 and 502.
    /// </summary>
    private static void AddGridButton(RenderTreeBuilder builder, int sequence, string text, string cssClass, string iconCssClass, EventCallback<MouseEventArgs> click)
    {
        builder.OpenComponent<DxButton>(sequence);
        builder.AddComponentParameter(sequence + 1, "Click", click);
        builder.AddComponentParameter(sequence + 2, "Text", text);
        builder.AddComponentParameter(sequence + 3, "CssClass", cssClass);
        builder.AddComponentParameter(sequence + 4, "IconCssClass", iconCssClass);
        builder.CloseComponent();
    }

    /// <summary>
    /// Opens a DxGridDataColumn and leaves it open for the caller to close.
    /// </summary>
    private static void OpenDataColumn(RenderTreeBuilder builder, int sequence, string caption, string fieldName)
    {
        // Callers add their own parameters from sequence+5 and then close the column. Example: 520
        // uses 520 to 524, and the caller adds DataRowEditorVisible at 525.
        builder.OpenComponent<DxGridDataColumn>(sequence);
        builder.AddComponentParameter(sequence + 1, "DisplayFormat", "");
        builder.AddComponentParameter(sequence + 2, "TextAlignment", GridTextAlignment.Left);
        builder.AddComponentParameter(sequence + 3, "Caption", caption);
        builder.AddComponentParameter(sequence + 4, "FieldName", fieldName);
    }

    /// <summary>
    /// Combo edit settings for a grid column; the fragment has its own builder, so its sequence
    /// numbers start at 0. Data is typed as object so any lookup list fits, and its items are read
    /// through Codice and Descrizione. Enabled reads IsEditing each time the fragment renders.
    /// </summary>
    private RenderFragment ComboBoxSettings(object data) => builder =>
    {
        builder.OpenComponent<DxComboBoxSettings>(0);
        builder.AddComponentParameter(1, "Data", data);
        builder.AddComponentParameter(2, "ValueFieldName", "Codice");
        builder.AddComponentParameter(3, "TextFieldName", "Descrizione");
        builder.AddComponentParameter(4, "Enabled", IsEditing);
        builder.CloseComponent();
    };
}
