using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Forms;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.SearchFilter;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using TipoSesso = Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;

/// <summary>
/// T is the default row type: it sets GridType at start, types the empty fallback lists and the
/// fallback grid callbacks, and is the only type SelectElement can carry back. IDisposable lets the
/// renderer call Dispose, which unhooks the state handlers.
/// </summary>
public class GenericSearchListModal<T> : ComponentBase, IDisposable where T : class, new()
{
    /// <summary>
    /// Kept in a field so Dispose can remove the same delegate instance from the seven OnChange
    /// events; a new lambda written in Dispose would not be equal to this one and would not
    /// unsubscribe anything.
    /// </summary>
    private Action HandleFilterChange;
     /// <summary>
     /// Each of these four switches GridType and DynamicList to one row type when its state
     /// changes, and each is stored for the same unsubscribe reason. They are added before
     /// HandleFilterChange, so if OnChange calls its handlers in the order they were added, as a
     /// multicast delegate does, GridType is already switched when the search reads it.
     /// </summary>
     private Action CittadinoAnagrafe;
     private Action Elettori;
     private Action ElettoriByTessera;
     private Action ElettoriByVerbale;
    /// <summary>
    /// Window title, set only by GetDynamicList from the enum name, so it stays null when the modal
    /// runs a filtered search.
    /// </summary>
    private string HeaderText;

    /// <summary>
    /// Builds the markup by hand: a DxWindow holding a one-column grid layout with a 40px header
    /// row for the title and the caller's filter panel, and a 560px row for the list, the optional
    /// new/edit form and the confirm buttons. The integer sequence numbers let Blazor match frames
    /// between renders, so each one must stay fixed to its call when the tree is edited.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxWindow>(0);
        builder.AddComponentParameter(1, "Width", "1200");
        builder.AddComponentParameter(2, "Height", "720px");
        builder.AddComponentParameter(3, "ShowFooter", false);
        builder.AddComponentParameter(4, "CloseOnEscape", true);
        // modalDrag is a cascading value read here without a null check, so an ancestor must
        // cascade a GenericSearchListModalParametersDTO or the first render throws
        // NullReferenceException.
        builder.AddComponentParameter(5, "AllowDrag", modalDrag.AllowDrag);
        // Only the end of a drag is recorded, and only positionY is passed back as PositionY on
        // the next render.
        builder.AddComponentParameter(6, "DragCompleted",
            EventCallback.Factory.Create<WindowDragCompletedEventArgs>(this, OnWindowDragCompleted));
        builder.AddComponentParameter(7, "PositionY", (int?)positionY);
        // The header shows HeaderText only when the cascaded settings allow it; otherwise an empty
        // string is passed.
        builder.AddComponentParameter(8, "HeaderText", modalDrag.AllowTextHeader ? HeaderText : "");
        builder.AddComponentParameter(9, "ShowHeader", modalDrag.AllowHeader);
        builder.AddComponentParameter(10, "Visible", IsVisible);
        // Closing the window from inside, for example with Escape, updates only this component's
        // IsVisible and raises no Close callback; the next time the parent re-renders, its own
        // IsVisible value overwrites this one.
        builder.AddComponentParameter(11, "VisibleChanged",
            EventCallback.Factory.Create<bool>(this, value => { IsVisible = value; }));
        builder.AddAttribute(12, "ChildContent", (RenderFragment)(windowBuilder =>
        {
            windowBuilder.OpenComponent<DxGridLayout>(13);
            windowBuilder.AddComponentParameter(14, "CssClass", "DetailView");
            windowBuilder.AddComponentParameter(15, "RowSpacing", "5px");
            windowBuilder.AddAttribute(16, "Rows", (RenderFragment)(rowsBuilder =>
            {
                rowsBuilder.OpenComponent<DxGridLayoutRow>(17);
                rowsBuilder.AddComponentParameter(18, "Height", "40px");
                rowsBuilder.CloseComponent();
                rowsBuilder.OpenComponent<DxGridLayoutRow>(20);
                rowsBuilder.AddComponentParameter(21, "Height", "560px");
                rowsBuilder.CloseComponent();
            }));
            windowBuilder.AddAttribute(22, "Columns", (RenderFragment)(columnsBuilder =>
            {
                columnsBuilder.OpenComponent<DxGridLayoutColumn>(23);
                columnsBuilder.AddComponentParameter(24, "Width", "minmax(0,1fr)");
                columnsBuilder.CloseComponent();
            }));
            windowBuilder.AddAttribute(25, "Items", (RenderFragment)(itemsBuilder =>
            {
                // The loader sits in the layout before the other items and follows IsLoading,
                // which the fetch methods set around each request.
                itemsBuilder.OpenComponent<Loader.Loader>(26);
                itemsBuilder.AddComponentParameter(27, "IsLoading", IsLoading);
                itemsBuilder.CloseComponent();
                // ChildContent is the caller's filter panel; it fills the header row next to
                // Title, and its presence also means the list is loaded by search state changes
                // rather than at start.
                if (ChildContent != null)
                {
                    itemsBuilder.OpenComponent<DxGridLayoutItem>(28);
                    itemsBuilder.AddComponentParameter(29, "Row", 0);
                    itemsBuilder.AddComponentParameter(30, "Column", 0);
                    itemsBuilder.AddComponentParameter(31, "CssClass", "navbar-container");
                    itemsBuilder.AddAttribute(32, "Template", (RenderFragment)(headerBuilder =>
                    {
                        headerBuilder.OpenElement(33, "nav");
                        headerBuilder.AddAttribute(34, "class", "navbar navbar-titlebar");
                        headerBuilder.OpenElement(35, "div");
                        headerBuilder.AddAttribute(36, "class", "page-title");
                        headerBuilder.AddContent(37, Title);
                        headerBuilder.CloseElement();
                        headerBuilder.OpenElement(39, "div");
                        headerBuilder.AddAttribute(40, "class", "page-filters");
                        headerBuilder.AddContent(41, ChildContent);
                        headerBuilder.CloseElement();
                        headerBuilder.CloseElement();
                    }));
                    itemsBuilder.CloseComponent();
                }

                itemsBuilder.OpenComponent<DxGridLayoutItem>(42);
                itemsBuilder.AddComponentParameter(43, "Row", 1);
                itemsBuilder.AddComponentParameter(44, "Column", 0);
                itemsBuilder.AddAttribute(45, "Template", (RenderFragment)(itemBuilder =>
                {
                    // DynamicList is dynamic, so a null list gives null?.Count, which compares
                    // false; a null or empty list, for example a search returning 0 rows, shows
                    // the blank placeholder instead of the grid.
                    if (DynamicList?.Count > 0)
                    {
                        itemBuilder.AddContent(46, Grid);
                    }
                    else
                    {
                        itemBuilder.AddMarkupContent(47, "<div style=\"height:100%; width: 100%;\"></div>");
                    }

                    // The new/edit form is rendered only while isNewEditVisible is true; its type
                    // and parameters are recomputed on every render, so the form always receives
                    // the current Element and isNewEditVisible.
                    if (isNewEditVisible)
                    {
                        itemBuilder.OpenComponent<DynamicComponent>(48);
                        itemBuilder.AddComponentParameter(49, "Type", DynamicType());
                        itemBuilder.AddComponentParameter(50, "Parameters", GetParameters());
                        itemBuilder.CloseComponent();
                    }

                    // The form exists for its submit: the confirm button validates Model and then
                    // calls OnSubmit, which acts on Element, the row chosen in the grid, not on
                    // Model.
                    itemBuilder.OpenComponent<EditForm>(51);
                    itemBuilder.AddComponentParameter(52, "OnValidSubmit",
                        EventCallback.Factory.Create<EditContext>(this, OnSubmit));
                    itemBuilder.AddComponentParameter(53, "Model", Model);
                    itemBuilder.AddAttribute(54, "ChildContent", (RenderFragment<EditContext>)(editContext => formBuilder =>
                    {
                        formBuilder.OpenComponent<DxFormLayout>(55);
                        formBuilder.AddComponentParameter(56, "CaptionPosition", CaptionPosition.Horizontal);
                        formBuilder.AddComponentParameter(57, "Data", Model);
                        formBuilder.AddAttribute(58, "ChildContent", (RenderFragment)(layoutBuilder =>
                        {
                            // Error is set by submitting with nothing chosen or by an empty grid
                            // selection, and cleared by a non-empty selection.
                            if (Error)
                            {
                                layoutBuilder.AddMarkupContent(59, "<p class=\"mt-5 ms-3 text-danger\">Devi selezionare un valore.</p>");
                            }

                            // The cancel button invokes the parent's Close callback directly,
                            // while SubmitOnClick makes the confirm button submit the EditForm.
                            layoutBuilder.OpenComponent<CancelConfirmButtons>(60);
                            layoutBuilder.AddComponentParameter(61, "CancelButtonAction", EventCallback.Factory.Create(this, Close));
                            layoutBuilder.AddComponentParameter(62, "SubmitOnClick", true);
                            layoutBuilder.AddComponentParameter(63, "ConfirmButtonText", "Seleziona");
                            layoutBuilder.CloseComponent();
                        }));
                        formBuilder.CloseComponent();
                    }));
                    itemBuilder.CloseComponent();
                }));
                itemsBuilder.CloseComponent();
            }));
            windowBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Window behaviour settings cascaded from an ancestor; BuildRenderTree reads AllowDrag,
    /// AllowTextHeader and AllowHeader from it on every render.
    /// </summary>
    [CascadingParameter] public GenericSearchListModalParametersDTO modalDrag { get; set; }

    /// <summary>
    /// HTTP helper for every request; each Get and Post result is coalesced with ?? to an empty
    /// list, so a null result shows an empty grid rather than failing on Count.
    /// </summary>
    [Inject] private RestAPI Apis { get; set; }

    /// <summary>
    /// Shared search states: the caller's filter panel writes to them, and their OnChange events
    /// start GetDynamicFilteredList. Which state's payload is posted depends on DynamicListType,
    /// not on which state raised the event.
    /// </summary>
    [Inject] public IStateHandler<CittadiniRicercaStatoCivileDTO> CittadiniStatoCivileFilterState { get; set; }

    [Inject] public IStateHandler<AttiStatoCivileRowDTOFiltro> AttiStatoCivileFilterState { get; set; }

    [Inject] public IStateHandler<RicercheEsteseCittadinoDTO> CittadiniAnagrafeFilterState { get; set; }

    [Inject]
    public IStateHandler<DocumentiStatoCivileRowDTOFiltro> DocumentiStatoCivileFilterState { get; set; }

    [Inject]
    public IStateHandler<ElettoriRequestRowDTO> ElettoraleSearchState { get; set; }
    [Inject]
    public IStateHandler<ByTesseraRequestDTO> ElettoraleTesseraSearchState { get; set; }
    [Inject]
    public IStateHandler<ByVerbaleRequestDTO> ElettoraleVerbaleSearchState { get; set; }

    /// <summary>
    /// Optional filter panel. When null, the modal is a plain lookup loaded by GetDynamicList; when
    /// set, it is a search whose rows come from GetDynamicFilteredList.
    /// </summary>
    [Parameter] public RenderFragment ChildContent { get; set; }

    /// <summary>
    /// Bound to the DxWindow Visible parameter and also written by its VisibleChanged callback.
    /// </summary>
    [Parameter] public bool IsVisible { get; set; }
    [Parameter] public string Title { get; set; }
    /// <summary>
    /// Selects the GET or POST endpoint, the form type and its parameters, the default atti filter,
    /// and the HasNew and HasOpen flags of the grid.
    /// </summary>
    [Parameter] public ListType DynamicListType { get; set; }

    /// <summary>
    /// Raised only when GridType still equals T, so the parent receives a row typed as T.
    /// </summary>
    [Parameter] public EventCallback<T> SelectElement { get; set; }

    /// <summary>
    /// Raised on every confirmed choice with whatever was chosen: a row of a type other than T, or,
    /// outside Single mode, the whole list of selected rows.
    /// </summary>
    [Parameter] public EventCallback<object> SelectElementGeneric { get; set; }

    /// <summary>
    /// Awaited by OnFinish after a form saves, before the lookup list is reloaded.
    /// </summary>
    [Parameter] public EventCallback UpdateList { get; set; }
    /// <summary>
    /// In Single mode Element becomes the first selected row; any other mode keeps the whole
    /// selected list.
    /// </summary>
    [Parameter] public GridSelectionMode SelectionMode { get; set; } = GridSelectionMode.Single;

    /// <summary>
    /// Invoked after each confirmed selection and by the cancel button; OnSubmit and OnDoubleClick
    /// do not change IsVisible themselves.
    /// </summary>
    [Parameter] public EventCallback Close { get; set; }
    /// <summary>
    /// Interpolated into several GET query strings and passed as the Modulo parameter to some
    /// forms; a null Modulo interpolates as an empty string, giving for example
    /// api/Certificati?Modulo= with no value.
    /// </summary>
    [Parameter] public TipoModulo? Modulo { get; set; }
    [Parameter] public TipoComune? ComuneTipo { get; set; }
    [Parameter] public RicercaCittadinoVincoli VincoliAnagrafeCittadino { get; set; }
    [Parameter] public FlagRicercaCittadino FlagsAnagrafeCittadino { get; set; }

    /// <summary>
    /// Model for the EditForm and DxFormLayout; the submit handler reads Element, not this model.
    /// </summary>
    protected SearchModalForm Model { get; set; } = new();
    /// <summary>
    /// Holds a List of the row type named by GridType; it is dynamic because that type can change
    /// at run time between T and the four citizen and elettorale row types.
    /// </summary>
    protected dynamic? DynamicList { get; set; }
    /// <summary>
    /// True while the new/edit form is shown; OnOpen and OnNew set it, and OnClose and SaveAndClose
    /// clear it.
    /// </summary>
    protected bool isNewEditVisible { get; set; }
    protected bool IsLoading { get; set; }
    /// <summary>
    /// The current choice: one row in Single mode, the list of selected rows otherwise, the row
    /// opened by OnOpen, or null after OnNew or an empty selection.
    /// </summary>
    protected dynamic? Element { get; set; }

    /// <summary>
    /// Row type of the grid, closed into SmallSelectableGrid by MakeGenericType in Grid and
    /// compared in several branches to pick typed callbacks and endpoints.
    /// </summary>
    public Type GridType { get; set; }

    /// <summary>
    /// Rebuilt by HandleFilters for the two citizen searches and cleared before every filtered
    /// search.
    /// </summary>
    public Dictionary<string, string> Filters { get; set; } = new();

    protected Dictionary<string, string> CustomWidthColumnsList { get; set; } = new()
    {
        { "id", "60px" },
        { "codice", "60px" }
    };

    /// <summary>
    /// Passed to the grid as its search text; HandleFilters derives it from the citizen search
    /// states, and otherwise it stays empty after CleanUpFilters.
    /// </summary>
    public string SearchKey { get; set; } = string.Empty;
    protected bool Error { get; set; }

    /// <summary>
    /// Starting window coordinates. A completed drag updates both, but only positionY is passed to
    /// DxWindow.
    /// </summary>
    private int positionX = 250;
    private int positionY = 90;

    /// <summary>
    /// Math.Max clamps negative coordinates, so PositionY is never negative; for example, a drag
    /// ending at Y = -15 stores 0.
    /// </summary>
    private void OnWindowDragCompleted(WindowDragCompletedEventArgs args)
    {
        positionX = Math.Max(0, args.End.X);
        positionY = Math.Max(0, args.End.Y);
    }

    /// <summary>
    /// Runs once. It sets the default row type, wires the state handlers, loads the lookup list
    /// when there is no filter panel, and then seeds the atti default filter. The type-switching
    /// handlers are subscribed before HandleFilterChange and StateHasChanged so that, when OnChange
    /// calls handlers in the order added, the search sees the new GridType.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        // Start from T with an empty list, so the grid and BuildRenderTree have a type and a
        // non-null list before any data arrives.
        GridType = typeof(T);
        DynamicList = new List<T>();
        // Each lambda also resets the list to an empty list of its own type, so the grid never
        // pairs the new GridType with rows of the previous type while the search is pending.
        CittadinoAnagrafe = () =>
        {
            GridType = typeof(CittadinoAnagrafeRowDTO);
            DynamicList = new List<CittadinoAnagrafeRowDTO>();
        };
        Elettori = () =>
        {
            GridType = typeof(ElettoriRowDTO);
            DynamicList = new List<ElettoriRowDTO>();
        };
        ElettoriByTessera = () =>
        {
            GridType = typeof(ElettoriByTesseraRowDTO);
            DynamicList = new List<ElettoriByTesseraRowDTO>();
        };
        ElettoriByVerbale = () =>
        {
            GridType = typeof(ElettoriByVerbaleRowDTO);
            DynamicList = new List<ElettoriByVerbaleRowDTO>();
        };
        CittadiniAnagrafeFilterState.OnChange += CittadinoAnagrafe;
        ElettoraleSearchState.OnChange += Elettori;
        ElettoraleTesseraSearchState.OnChange += ElettoriByTessera;
        ElettoraleVerbaleSearchState.OnChange += ElettoriByVerbale;
        // Action cannot be awaited, so this async lambda returns to the event at the first await
        // inside GetDynamicFilteredList. The StateHasChanged subscribed below then renders the
        // loader, and GetDynamicFilteredList calls StateHasChanged again once the data is stored.
        HandleFilterChange = async () =>
        {
            await GetDynamicFilteredList();
        };
        // All seven states trigger the same search, and the search picks its payload by
        // DynamicListType, so a change to any of them re-runs the current list's search.
        CittadiniStatoCivileFilterState.OnChange += HandleFilterChange;
        AttiStatoCivileFilterState.OnChange += HandleFilterChange;
        CittadiniAnagrafeFilterState.OnChange += HandleFilterChange;
        DocumentiStatoCivileFilterState.OnChange += HandleFilterChange;
        ElettoraleSearchState.OnChange += HandleFilterChange;
        ElettoraleTesseraSearchState.OnChange += HandleFilterChange;
        ElettoraleVerbaleSearchState.OnChange += HandleFilterChange;

        // Re-render on any state change; because the search handler returns at its first await,
        // this render already shows IsLoading true.
        CittadiniStatoCivileFilterState.OnChange += StateHasChanged;
        AttiStatoCivileFilterState.OnChange += StateHasChanged;
        CittadiniAnagrafeFilterState.OnChange += StateHasChanged;
        DocumentiStatoCivileFilterState.OnChange += StateHasChanged;
        ElettoraleSearchState.OnChange += StateHasChanged;
        ElettoraleTesseraSearchState.OnChange += StateHasChanged;
        ElettoraleVerbaleSearchState.OnChange += StateHasChanged;

        // Without a filter panel the list is a fixed lookup table and is loaded now; with one,
        // loading waits for the first OnChange.
        if (ChildContent == null)
        {
            await GetDynamicList();
        }

        // In base al tipo di lista che devo andare ad utilizzare, definisco i filtri di default
        switch (DynamicListType)
        {
            case ListType.ATTI:
            case ListType.ATTI_NASCITA:
            case ListType.ATTI_MATRIMONIO:
            case ListType.ATTI_MORTE:
            case ListType.ATTI_CITTADINANZA:
            case ListType.ATTI_PUBBLICAZIONI_MATRIMONIO:
            case ListType.ATTI_DAT:
            case ListType.ATTI_UNIONE_CIVILE:

                // Seeds the shared atti filter with defaults for the requested act kind, so the
                // atti search reads those defaults from AttiStatoCivileFilterState.CurrentState.
                HandleAttiSearchFilterInitialization();
                break;
        }
    }

    /// <summary>
    /// Maps each atti list type to a filter with the one Includi flag for that act kind, plus the
    /// same three defaults for all: AttiConclusi True, AttiStampati False, IterConcluso False. For
    /// example, ATTI_MORTE gives IncludiMorte = true with those three defaults. Plain ATTI sets no
    /// Includi flag, and any other list type gives null, which leaves the state untouched.
    /// </summary>
    private void HandleAttiSearchFilterInitialization()
    {
        AttiStatoCivileRowDTOFiltro? filtro = DynamicListType switch
        {
            ListType.ATTI_CITTADINANZA => new AttiStatoCivileRowDTOFiltro()
            {
                IncludiCittadinanza = true, AttiConclusi = TriState.True, AttiStampati = TriState.False,
                IterConcluso = TriState.False
            },
            ListType.ATTI_MATRIMONIO => new AttiStatoCivileRowDTOFiltro()
            {
                IncludiMatrimonio = true, AttiConclusi = TriState.True, AttiStampati = TriState.False,
                IterConcluso = TriState.False
            },
            ListType.ATTI_NASCITA => new AttiStatoCivileRowDTOFiltro()
            {
                IncludiNascita = true, AttiConclusi = TriState.True, AttiStampati = TriState.False,
                IterConcluso = TriState.False
            },
            ListType.ATTI_MORTE => new AttiStatoCivileRowDTOFiltro()
            {
                IncludiMorte = true, AttiConclusi = TriState.True, AttiStampati = TriState.False,
                IterConcluso = TriState.False
            },
            ListType.ATTI_DAT => new AttiStatoCivileRowDTOFiltro()
            {
                IncludiDAT = true, AttiConclusi = TriState.True, AttiStampati = TriState.False,
                IterConcluso = TriState.False
            },
            ListType.ATTI_PUBBLICAZIONI_MATRIMONIO => new AttiStatoCivileRowDTOFiltro()
            {
                IncludiPubblicazioniMatrimonio = true, AttiConclusi = TriState.True, AttiStampati = TriState.False,
                IterConcluso = TriState.False
            },
            ListType.ATTI_UNIONE_CIVILE => new AttiStatoCivileRowDTOFiltro()
            {
                IncludiUnioniCivili = true, AttiConclusi = TriState.True, AttiStampati = TriState.False,
                IterConcluso = TriState.False
            },
            ListType.ATTI => new AttiStatoCivileRowDTOFiltro()
                { AttiConclusi = TriState.True, AttiStampati = TriState.False, IterConcluso = TriState.False },
            _ => null
        };
        if (filtro != null)
        {
            AttiStatoCivileFilterState.Set(filtro);
        }
    }

    /// <summary>
    /// Value for the grid's HasOpen flag: false for the seven listed types and true for every other
    /// type.
    /// </summary>
    private bool HasOpen()
    {
        return DynamicListType switch
        {
            ListType.ATTI => false,
            ListType.CITTADINO_ANAGRAFE => false,
            ListType.CITTADINO_STATOCIVILE => false,
            ListType.DOCUMENTI => false,
            ListType.MANUTENZIONI_REVISIONE_ELETTORALE => false,
            ListType.MANUTENZIONI_REVISIONE_ALBI => false,
            ListType.UTENTI => false,
            _ => true
        };
    }

    /// <summary>
    /// Value for the grid's HasNew flag. This list differs from HasOpen: CITTADINO_STATOCIVILE gets
    /// HasNew true but HasOpen false, and COMUNI gets the reverse.
    /// </summary>
    private bool HasNew()
    {
        return DynamicListType switch
        {
            ListType.ATTI => false,
            ListType.CITTADINO_ANAGRAFE => false,
            ListType.COMUNI => false,
            ListType.DOCUMENTI => false,
            ListType.MANUTENZIONI_REVISIONE_ELETTORALE => false,
            ListType.MANUTENZIONI_REVISIONE_ALBI => false,
            ListType.UTENTI => false,
            _ => true
        };
    }

    /// <summary>
    /// Derives the grid search key and the Filters dictionary from the current search state, for
    /// the stato civile and anagrafe citizen lists only; every other type keeps the empty values
    /// left by CleanUpFilters.
    /// </summary>
    private void HandleFilters()
    {
        // Ho impostato questa condizione perchè probabilmente nel caso dello stato civile non si può mischiare la ricerca dei cittadini con gli stati civili
        if (DynamicListType == ListType.CITTADINO_STATOCIVILE)
        {
            SearchKey = CustomUtils.HandleCittadiniSearchKey(CittadiniStatoCivileFilterState.CurrentState);
            Filters = CustomUtils.HandleCittadiniStatoCivileFilters(CittadiniStatoCivileFilterState.CurrentState);
        }


        if (DynamicListType == ListType.CITTADINO_ANAGRAFE)
        {
            SearchKey = CustomUtils.HandleCittadinoAnagrafeSearchKey(CittadiniAnagrafeFilterState.CurrentState);
            Filters = CustomUtils.HandleCittadiniAnagraficaFilters(CittadiniAnagrafeFilterState.CurrentState);
        }
    }

    /// <summary>
    /// Runs before every filtered search, so a key or filter from the previous search does not
    /// reach the grid when HandleFilters sets no new ones.
    /// </summary>
    private void CleanUpFilters()
    {
        Filters.Clear();
        SearchKey = string.Empty;
    }

    /// <summary>
    /// POSTs a search for the current DynamicListType with the payload of the matching state, then
    /// stores the result in DynamicList and re-renders. The payload is read from CurrentState when
    /// this runs, so it is whatever the filter panel last set.
    /// </summary>
    private async Task GetDynamicFilteredList()
    {
        CleanUpFilters();
        // Default for list types without a case: the grid gets an empty List<T>.
        object? data = new List<T>();
        // Set before the first await, so the render started by OnChange already shows the loader.
        IsLoading = true;
        switch (DynamicListType)
        {
            case ListType.CITTADINO_STATOCIVILE:
                // ?? new() creates an empty List<T>, the declared result type, when the API
                // returns null.
                data = await Apis.Post<CittadiniRicercaStatoCivileDTO, List<T>>("/api/CittadiniStatoCivile/Ricerca",
                           CittadiniStatoCivileFilterState.CurrentState) ??
                       new();
                HandleFilters();
                break;
            case ListType.ATTI:
            case ListType.ATTI_NASCITA:
            case ListType.ATTI_MATRIMONIO:
            case ListType.ATTI_MORTE:
            case ListType.ATTI_CITTADINANZA:
            case ListType.ATTI_PUBBLICAZIONI_MATRIMONIO:
            case ListType.ATTI_DAT:
            case ListType.ATTI_UNIONE_CIVILE:
                data = await Apis.Post<AttiStatoCivileRowDTOFiltro, List<T>>("api/AttiStatoCivile/RicercaAtti",
                           AttiStatoCivileFilterState.CurrentState) ??
                       new();
                HandleFilters();
                break;
            case ListType.DOCUMENTI:
                data = await Apis.Post<DocumentiStatoCivileRowDTOFiltro, List<T>>("api/AttiStatoCivile/RicercaDocumenti",
                           DocumentiStatoCivileFilterState.CurrentState) ??
                       new();
                HandleFilters();
                break;
            case ListType.CITTADINO_ANAGRAFE:
                data = await Apis.Post<RicercheEsteseCittadinoDTO, List<T>>("/api/CittadiniAnagrafe/RicercaCittadino",
                           CittadiniAnagrafeFilterState.CurrentState) ??
                       new();
                HandleFilters();
                break;
            // The elettorale list can show four row types. GridType was set by the type-switching
            // handler of the state that changed, and it chooses both the endpoint and the row
            // type. For example, a change to ElettoraleTesseraSearchState sets
            // ElettoriByTesseraRowDTO, and this branch then posts to api/Elettori/ByTessera.
            case ListType.CITTADINO_ELETTORALE:

                if (GridType == typeof(CittadinoAnagrafeRowDTO))
                {
                    data = new List<ElettoriRequestRowDTO>();
                    data = await Apis.Post<RicercheEsteseCittadinoDTO, List<CittadinoAnagrafeRowDTO>>(
                               "/api/CittadiniAnagrafe/RicercaCittadino",
                               CittadiniAnagrafeFilterState.CurrentState) ??
                           new();
                }
                else if (GridType == typeof(ElettoriRowDTO))
                {
                    data = new List<ElettoriRequestRowDTO>();
                    data = await Apis.Post<ElettoriRequestRowDTO, List<ElettoriRowDTO>>("api/Elettori",
                               ElettoraleSearchState.CurrentState) ??
                           new();
                }
                else if (GridType == typeof(ElettoriByTesseraRowDTO))
                {
                    data = await Apis.Post<ByTesseraRequestDTO, List<ElettoriByTesseraRowDTO>>("api/Elettori/ByTessera",
                               ElettoraleTesseraSearchState.CurrentState) ??
                           new();
                }
                else if (GridType == typeof(ElettoriByVerbaleRowDTO))
                {
                    data = await Apis.Post<ByVerbaleRequestDTO, List<ElettoriByVerbaleRowDTO>>("api/Elettori/ByVerbale",
                               ElettoraleVerbaleSearchState.CurrentState) ??
                           new();
                }
                else
                {
                    // GridType is still T, for example before any of the four states has changed,
                    // so an empty list is shown.
                    data = new List<T>();
                }

                HandleFilters();
                break;
        }

        // StateHasChanged is needed because this runs from a state event rather than from a Blazor
        // lifecycle method or EventCallback, which would re-render on their own.
        DynamicList = data;
        IsLoading = false;
        StateHasChanged();
    }

    /// <summary>
    /// Loads a lookup table by GET for the current DynamicListType and sets the window title from
    /// the enum name; for example, RITI_MATRIMONIO becomes RITI MATRIMONIO. A null response becomes
    /// an empty List&lt;T&gt;, and a type without a case leaves DynamicList as it was. It does not
    /// call StateHasChanged, because its callers, OnInitializedAsync and OnFinish, run from a
    /// lifecycle method or an EventCallback, after which Blazor re-renders.
    /// </summary>
    private async Task GetDynamicList()
    {
        IsLoading = true;
        HeaderText = DynamicListType.ToString().Replace("_", " ");
        switch (DynamicListType)
        {
            case ListType.RITI_MATRIMONIO:
                var ritiMatrimonio = await Apis.Get<List<T>>("/api/RitiMatrimonio");
                DynamicList = ritiMatrimonio ?? new List<T>();
                break;
            case ListType.LUOGO_EVENTO:
                var luoghiEvento = await Apis.Get<List<T>>("/api/LuoghiEvento");
                DynamicList = luoghiEvento ?? new List<T>();
                break;
            case ListType.CAUSEMORTE:
                var causeMorte = await Apis.Get<List<T>>("/api/CauseMorte");
                DynamicList = causeMorte ?? new List<T>();
                break;
            case ListType.UFFICIALE:
                var ufficiali = await Apis.Get<List<T>>("/api/Ufficiali");
                DynamicList = ufficiali ?? new List<T>();
                break;
            case ListType.UFFICI:
                var uffici = await Apis.Get<List<T>>("/api/Uffici");
                DynamicList = uffici ?? new List<T>();
                break;
            case ListType.TIPO_ALLEGATO:
                var tipiAllegati = await Apis.Get<List<T>>("/api/TipiAllegati");
                DynamicList = tipiAllegati ?? new List<T>();
                break;
            case ListType.REGISTRI_CERTIFICATI:
                var registriCertificati =
                    await Apis.Get<List<T>>($"{"api/Registri/RegistriStatoCivile"}?Modulo={Modulo}");
                DynamicList = registriCertificati ?? new List<T>();
                break;
            case ListType.REGISTRO_ATTI:
                var registriAtti = await Apis.Get<List<T>>("/api/StatoCivileRegistri");
                DynamicList = registriAtti ?? new List<T>();
                break;
            case ListType.PROCEDIMENTI:
                var procedimenti = await Apis.Get<List<T>>("api/StatoCivileProcedimenti/Procedimento");
                DynamicList = procedimenti ?? new List<T>();
                break;
            case ListType.PROCEDIMENTI_AMMINISTRATIVI:
                var procedimentiAmministrativi = await Apis.Get<List<T>>($"{"api/Procedimenti"}?Modulo={Modulo}");
                DynamicList = procedimentiAmministrativi ?? new List<T>();
                break;
            case ListType.PRATICHE_STATOCIVILE:
            case ListType.PRATICHE_ANAGRAFE:
            case ListType.PRATICHE_ELETTORALE:
                var pratiche = await Apis.Get<List<T>>($"{"api/PraticheCertificazioni"}?Modulo={Modulo}");
                DynamicList = pratiche ?? new List<T>();
                break;
            case ListType.CERTIFICATI:
                var certificati = await Apis.Get<List<T>>($"{"api/Certificati"}?Modulo={Modulo}");
                DynamicList = certificati ?? new List<T>();
                break;
            // Codifiche --> 
            case ListType.REGIONI:
                var regioni = await Apis.Get<List<T>>("api/Regioni");
                DynamicList = regioni ?? new List<T>();
                break;
            case ListType.COMUNI:
                // Enum values interpolate by name, so this requests /api/Comuni?Tipo=All; the two
                // cases below use Label and Estero the same way.
                var comuni = await Apis.Get<List<T>>($"{"/api/Comuni"}?Tipo={TipoComune.All}");
                DynamicList = comuni ?? new List<T>();
                break;
            case ListType.COMUNI_ITALIANI:
                var comuniItaliani = await Apis.Get<List<T>>($"{"/api/Comuni"}?Tipo={TipoComune.Label}");
                DynamicList = comuniItaliani ?? new List<T>();
                break;
            case ListType.COMUNI_ESTERI:
                var comuniEsteri = await Apis.Get<List<T>>($"{"/api/Comuni"}?Tipo={TipoComune.Estero}");
                DynamicList = comuniEsteri ?? new List<T>();
                break;
            case ListType.CONTINENTI:
                var continenti = await Apis.Get<List<T>>("api/Continenti");
                DynamicList = continenti ?? new List<T>();
                break;
            case ListType.STATO:
                var stati = await Apis.Get<List<T>>("/api/Stati");
                DynamicList = stati ?? new List<T>();
                break;
            case ListType.STATUS_TESSERE_ELETTORALI:
                var statusTessere = await Apis.Get<List<T>>($"{"api/StatusTessere"}?Tipologia={TipoStatusTessera.Valida}");
                DynamicList = statusTessere ?? new List<T>();
                break;
            case ListType.LOTTI_TESSERE_ELETTORALI:
                var lottiTessereElettorali = await Apis.Get<List<T>>("api/ElettoraliTessere/Lotti");
                DynamicList = lottiTessereElettorali ?? new List<T>();
                break;
            case ListType.TERRITORIO_ESTERO:
                var territorioEstero = await Apis.Get<List<T>>("api/TerritoriEsteri");
                DynamicList = territorioEstero ?? new List<T>();
                break;
            case ListType.PROVINCE:
                var province = await Apis.Get<List<T>>("api/Province");
                DynamicList = province ?? new List<T>();
                break;
            case ListType.ARCHIVIOTESTI_DICHIARAZIONISOSTITUTIVE:
                // The text kind goes into the path, not the query, giving
                // /api/ArchivioTesti/Ricerca/DichiarazioneSostitutiva.
                var dichiarazioniSostitutive = await Apis.Get<List<T>>($"{"/api/ArchivioTesti"}/Ricerca/{TipoTesto.DichiarazioneSostitutiva}");
                DynamicList = dichiarazioniSostitutive ?? new List<T>();
                break;
            case ListType.ARCHIVIOTESTI_TESTISTATOCIVILE:
                var testistatocivile = await Apis.Get<List<T>>($"{"/api/ArchivioTesti"}/Ricerca/{TipoTesto.TestoStatoCivile}");
                DynamicList = testistatocivile ?? new List<T>();
                break;
            case ListType.STATO_CIVILE:
                var statiCiviliTableValues = await Apis.Get<List<T>>("/api/StatiCivili");
                DynamicList = statiCiviliTableValues ?? new List<T>();
                break;
            case ListType.DIRITTI:
                var dirittiTableValues = await Apis.Get<List<T>>("/api/Diritti");
                DynamicList = dirittiTableValues ?? new List<T>();
                break;
            case ListType.CONSOLATO:
                var consolatiTableValues = await Apis.Get<List<T>>("/api/Consolati");
                DynamicList = consolatiTableValues ?? new List<T>();
                break;
            case ListType.FIRME:
                var firmeTableValues = await Apis.Get<List<T>>("api/Firme");
                DynamicList = firmeTableValues ?? new List<T>();
                break;
            case ListType.TOPONIMI:
                var toponimiTableValues = await Apis.Get<List<T>>("/api/Toponimi");
                DynamicList = toponimiTableValues ?? new List<T>();
                break;
            case ListType.QUARTIERI:
                var quartieriTableValues = await Apis.Get<List<T>>("api/Quartieri");
                DynamicList = quartieriTableValues ?? new List<T>();
                break;
            case ListType.DESTINAZIONI_USO:
                var destinazioniUsoTableValues = await Apis.Get<List<T>>("api/DestinazioniUso");
                DynamicList = destinazioniUsoTableValues ?? new List<T>();
                break;
            case ListType.LOCALITA:
                var localitaTableValues = await Apis.Get<List<T>>("/api/Localita");
                DynamicList = localitaTableValues ?? new List<T>();
                break;
            case ListType.CIRCOSCRIZIONI:
                var circoscrizioniTableValues = await Apis.Get<List<T>>("/api/Circoscrizioni");
                DynamicList = circoscrizioniTableValues ?? new List<T>();
                break;
            case ListType.FRAZIONI:
                var frazioniTableValues = await Apis.Get<List<T>>("/api/Frazioni");
                DynamicList = frazioniTableValues ?? new List<T>();
                break;
            case ListType.MOTIVI_EMISSIONE:
                var motiviEmissioneTableValues = await Apis.Get<List<T>>("/api/MotiviEmissione");
                DynamicList = motiviEmissioneTableValues ?? new List<T>();
                break;
            case ListType.MOTIVI_ISCRIZIONE:
                var motiviIscrizioneTableValues = await Apis.Get<List<T>>("api/MotiviIscrizione");
                DynamicList = motiviIscrizioneTableValues ?? new List<T>();
                break;
            case ListType.AREE_CIRCOLAZIONI:
                var areeCircolazioneValues = await Apis.Get<List<T>>("/api/AreeCircolazioni");
                DynamicList = areeCircolazioneValues ?? new List<T>();
                break;
            case ListType.MOTIVI_ALBI:
                var motiviAlbiTableValues = await Apis.Get<List<T>>("/api/AlbiMotivi?Filtro=2");
                DynamicList = motiviAlbiTableValues ?? new List<T>();
                break;
            case ListType.MOTIVI_CANCELLAZIONE:
                var motiviCancellazioneTableValues = await Apis.Get<List<T>>("api/MotiviCancellazione");
                DynamicList = motiviCancellazioneTableValues ?? new List<T>();
                break;
            case ListType.PIANO_SEZIONI:
                var pianoSezioni = await Apis.Get<List<T>>("api/PianoSezioni");
                DynamicList = pianoSezioni ?? new List<T>();
                break;
            case ListType.ANAGRAFICA_SEZIONI:
                var anagraficaSezioni = await Apis.Get<List<T>>("api/AnagraficaSezioni");
                DynamicList = anagraficaSezioni ?? new List<T>();
                break;
            case ListType.MANUTENZIONI_REVISIONE_ELETTORALE:
                var elettorali = await Apis.Get<List<T>>("api/Elettorali");
                DynamicList = elettorali ?? new List<T>();
                break;
            case ListType.MANUTENZIONI_REVISIONE_ALBI:
                var albi = await Apis.Get<List<T>>("api/Albi/Revisione");
                DynamicList = albi ?? new List<T>();
                break;
            case ListType.ELEZIONI:
                var elezioni = await Apis.Get<List<T>>("api/Elezioni?SoloAttive=false");
                DynamicList = elezioni ?? new List<T>();
                break;
            case ListType.COMMISSIONE_ELETTORALE:
                var commissione = await Apis.Get<List<T>>("api/ResponsabiliArea?Tipologia=1");
                DynamicList = commissione ?? new List<T>();
                break;
            case ListType.UTENTI:
                var users = await Apis.Get<List<T>>("api/PermessiUtenti/GetDataSetSimple");
                DynamicList = users ?? new List<T>();
                break;
            case ListType.RELAZIONI_PARENTELA:
                // Sesso is always sent as NonDefinito, using the TipoSesso alias declared among
                // the usings.
                var listaRelazioniParentela = await Apis.Get<List<T>>($"{"/api/RelazioniParentela"}/Simple/?Sesso={TipoSesso.NonDefinito}");
                DynamicList = listaRelazioniParentela ?? new List<T>();
                break;
        }

        IsLoading = false;
    }

    /// <summary>
    /// Confirms the choice from the submit button. With nothing chosen it only sets Error, which
    /// shows the message and does not call Close. Otherwise the typed SelectElement fires only when
    /// GridType is still T and Element is a single T; outside Single mode Element is a list, so
    /// only SelectElementGeneric receives it. Close is then invoked.
    /// </summary>
    protected async Task OnSubmit()
    {
        if (Element == null)
        {
            Error = true;
            return;
        }

        if (typeof(T) == GridType && Element is T)
        {
            await SelectElement.InvokeAsync(Element);
        }

        await SelectElementGeneric.InvokeAsync(Element);
        await Close.InvokeAsync();
    }

    /// <summary>
    /// Receives the grid's selected rows as a list. A non-empty list clears Error and stores either
    /// its first row in Single mode or the whole list; for example, three rows picked in Multiple
    /// mode make Element that three-row list. An empty list, as after deselecting the last row,
    /// sets Error and clears Element.
    /// </summary>
    protected async Task OnTableSelected(dynamic element)
    {
        if (element.Count > 0)
        {
            Error = false;

            if (SelectionMode == GridSelectionMode.Single)
            {
                Element = element[0];
            }
            else
            {
                Element = element;
            }
        }
        else
        {
            Error = true;
            Element = null;
        }
    }

    /// <summary>
    /// A double-click chooses the row at once, without the form submit or the Error check.
    /// SelectElement fires whenever GridType is T; unlike OnSubmit there is no Element is T test,
    /// because the row comes from a grid closed over GridType.
    /// </summary>
    protected async Task OnDoubleClick(dynamic element)
    {
        if (typeof(T) == GridType)
        {
            await SelectElement.InvokeAsync(element);
        }

        // The generic callback receives the double-clicked row.
        await SelectElementGeneric.InvokeAsync(element);

        await Close.InvokeAsync();
    }

    /// <summary>
    /// Opens the form on an existing row: the row becomes Element and reaches the form as its
    /// Selected parameter, replacing any grid selection held there.
    /// </summary>
    protected void OnOpen(object element)
    {
        Element = element;
        isNewEditVisible = true;
    }

    /// <summary>
    /// Opens the form for a new record, so Selected reaches the form as null.
    /// </summary>
    protected void OnNew()
    {
        Element = null;
        isNewEditVisible = true;
    }

    /// <summary>
    /// Used only as the SaveData callback of the stato civile citizen form. It reloads like
    /// OnFinish and then hides the form, whereas the other forms get OnFinish alone, which leaves
    /// isNewEditVisible unchanged.
    /// </summary>
    protected async Task SaveAndClose()
    {
        await OnFinish();
        isNewEditVisible = false;
    }

    /// <summary>
    /// Runs after a form saves. It lets the parent update through UpdateList, then reloads the
    /// lookup list when there is no filter panel. Filtered searches are not re-run here; they
    /// reload on the next state change.
    /// </summary>
    protected async Task OnFinish()
    {
        IsLoading = true;
        await UpdateList.InvokeAsync();
        if (ChildContent == null)
        {
            await GetDynamicList();
        }

        IsLoading = false;
    }

    /// <summary>
    /// Hides the form without reloading; Element keeps the value the form was opened with.
    /// </summary>
    protected void OnClose()
    {
        isNewEditVisible = false;
    }


    /// <summary>
    /// Finds the new/edit form component for DynamicListType by full type name; for example,
    /// RITI_MATRIMONIO gives the TabelleCodifiche namespace plus RitiMatrimonioForm. Type.GetType
    /// with a name that has no assembly part searches only the calling assembly and the core
    /// library, so each form must live in this assembly. Renaming or moving a form class still
    /// compiles here, but the lookup then returns null when the form opens.
    /// </summary>
    private Type DynamicType()
    {
        var tabelleCodifiche = "Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.TabelleCodifiche";
        var tabelleCertificazione =
            "Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.TabelleCertificazione";
        var definizioneAtti = "Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.DefinizioneAtti";
        var procedimentiAmministrativi =
            "Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.DefinizioneAtti.ProcAmministrativi";
        var definizioneAreeGeografiche = "Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.DefinizioneAreeGeografiche";
        var informazioniFamigliaAnagrafe =
            "Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.InformazioniFamiglieECittadini";
        var tabelleCertificazioneAnagrafe =
            "Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleCertificazione";
        var definizioneTerritorioAnagrafe =
            "Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleDefinizioneTerritorio";
        var tabelleDefinizioneTerritorioElettorale =
            "Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.ImpostazioniNewEdit.TabelleDefinizioneTerritorio";
        var tabelleCodificheElettorale =
            "Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.ImpostazioniNewEdit.TabelleCodifiche";
        var gestioneCittadini =
            "Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.Cittadini.Dettaglio";
        switch (DynamicListType)
        {
            case ListType.RITI_MATRIMONIO:
                return Type.GetType($"{tabelleCodifiche}.RitiMatrimonioForm");
            case ListType.LUOGO_EVENTO:
                return Type.GetType($"{tabelleCodifiche}.LuoghiEventoForm");
            case ListType.CAUSEMORTE:
                return Type.GetType($"{tabelleCodifiche}.CauseMorteForm");
            case ListType.UFFICIALE:
                return Type.GetType($"{tabelleCodifiche}.UfficialiForm");
            case ListType.UFFICI:
                return Type.GetType($"{tabelleCodifiche}.UfficiForm");
            case ListType.TIPO_ALLEGATO:
                return Type.GetType($"{tabelleCodifiche}.TipiAllegatiForm");
            case ListType.REGISTRI_CERTIFICATI:
                return Type.GetType($"{tabelleCertificazione}.RegistriCertificatiForm");
            case ListType.REGISTRO_ATTI:
                return Type.GetType($"{definizioneAtti}.RegistriAttiForm");
            case ListType.PROCEDIMENTI:
                return Type.GetType($"{definizioneAtti}.ProcedimentoStatoCivileForm");
            case ListType.PROCEDIMENTI_AMMINISTRATIVI:
                return Type.GetType($"{procedimentiAmministrativi}.ProcedimentiAmministrativiForm");
            case ListType.PRATICHE_STATOCIVILE:
            case ListType.PRATICHE_ANAGRAFE:
            case ListType.PRATICHE_ELETTORALE:
                return Type.GetType($"{tabelleCertificazione}.PraticheDetail");
            case ListType.CERTIFICATI:
                return Type.GetType($"{tabelleCertificazione}.CertificatiForm");
            // Codifiche -->
            case ListType.COMUNI:
            case ListType.COMUNI_ITALIANI:
            case ListType.COMUNI_ESTERI:
                return Type.GetType($"{definizioneAreeGeografiche}.ComuniForm");
            case ListType.REGIONI:
                return Type.GetType($"{definizioneAreeGeografiche}.RegioniForm");
            case ListType.CONTINENTI:
                return Type.GetType($"{definizioneAreeGeografiche}.ContinentiForm");
            case ListType.STATO:
                return Type.GetType($"{definizioneAreeGeografiche}.StatiForm");
            case ListType.TERRITORIO_ESTERO:
                return Type.GetType($"{definizioneAreeGeografiche}.TerritoriEsteriForm");
            case ListType.PROVINCE:
                return Type.GetType($"{definizioneAreeGeografiche}.ProvinceForm");
            case ListType.ARCHIVIOTESTI_DICHIARAZIONISOSTITUTIVE:
            case ListType.ARCHIVIOTESTI_TESTISTATOCIVILE:
                return Type.GetType($"{tabelleCodifiche}.TestiPredefinitiForm");
            case ListType.STATO_CIVILE:
                return Type.GetType($"{informazioniFamigliaAnagrafe}.StatiCiviliForm");
            case ListType.DIRITTI:
                return Type.GetType($"{tabelleCertificazioneAnagrafe}.DirittiForm");
            case ListType.CONSOLATO:
                // Some forms sit one namespace deeper, so their suffix carries an extra segment,
                // as in Consolati.ConsolatiForm.
                return Type.GetType($"{definizioneAreeGeografiche}.Consolati.ConsolatiForm");
            case ListType.FIRME:
                return Type.GetType($"{tabelleCertificazioneAnagrafe}.FirmeStampaForm");
            case ListType.TOPONIMI:
                return Type.GetType($"{definizioneTerritorioAnagrafe}.ToponimiForm");
            case ListType.QUARTIERI:
                return Type.GetType($"{definizioneTerritorioAnagrafe}.QuartieriForm");
            case ListType.DESTINAZIONI_USO:
                return Type.GetType($"{definizioneTerritorioAnagrafe}.DestinazioniUsoForm");
            case ListType.LOCALITA:
                return Type.GetType($"{definizioneTerritorioAnagrafe}.LocalitaForm");
            case ListType.CIRCOSCRIZIONI:
                return Type.GetType($"{definizioneTerritorioAnagrafe}.CircoscrizioniForm");
            case ListType.FRAZIONI:
                return Type.GetType($"{definizioneTerritorioAnagrafe}.FrazioniForm");
            case ListType.MOTIVI_EMISSIONE:
                return Type.GetType($"{tabelleCertificazioneAnagrafe}.MotiviEmissioneForm");
            case ListType.AREE_CIRCOLAZIONI:
                return Type.GetType($"{definizioneTerritorioAnagrafe}.AreeCircolazioneForm");
            case ListType.MOTIVI_ALBI:
                return Type.GetType($"{tabelleCodificheElettorale}.MotiviAlbiForm");
            case ListType.MOTIVI_CANCELLAZIONE:
                return Type.GetType($"{tabelleCodificheElettorale}.MotiviCancellazioneForm");
            case ListType.STATUS_TESSERE_ELETTORALI:
                return Type.GetType($"{tabelleCodificheElettorale}.StatusTessereElettoraliForm");
            case ListType.MOTIVI_ISCRIZIONE:
                return Type.GetType($"{tabelleCodificheElettorale}.MotiviIscrizioniForm");
            case ListType.LOTTI_TESSERE_ELETTORALI:
                return Type.GetType($"{tabelleCodificheElettorale}.LottiTessereElettoraliForm");
            case ListType.ELEZIONI:
                return Type.GetType($"{tabelleCodificheElettorale}.ElezioniForm");
            case ListType.COMMISSIONE_ELETTORALE:
                return Type.GetType($"{tabelleCodificheElettorale}.ComponentiCommissioneForm");
            case ListType.PIANO_SEZIONI:
                return Type.GetType($"{tabelleDefinizioneTerritorioElettorale}.PianoSezioniForm");
            case ListType.ANAGRAFICA_SEZIONI:
                return Type.GetType($"{tabelleDefinizioneTerritorioElettorale}.AnagraficaSezioni.AnagraficaSezioniForm");
            case ListType.CITTADINO_STATOCIVILE:
                return Type.GetType($"{gestioneCittadini}.NewAndEdit");
            case ListType.RELAZIONI_PARENTELA:
                return Type.GetType($"{informazioniFamigliaAnagrafe}.RelazioniParentelaForm");
            // Any list type without a form of its own falls back to RitiMatrimonioForm.
            default:
                return Type.GetType($"{tabelleCodifiche}.RitiMatrimonioForm");
        }
    }

    /// <summary>
    /// Builds the parameters handed to the form through DynamicComponent. Each key must match a
    /// parameter the form declares, because Blazor throws when setting a parameter the component
    /// lacks. Most forms get Selected, IsVisible, SaveData wired to OnFinish, and Close wired to
    /// OnClose; some groups add one fixed value.
    /// </summary>
    private IDictionary<string, object> GetParameters()
    {
        switch (DynamicListType)
        {
            case ListType.CAUSEMORTE:
            case ListType.DIRITTI:
            case ListType.FIRME:
            case ListType.LUOGO_EVENTO:
            case ListType.LOTTI_TESSERE_ELETTORALI:
            case ListType.MOTIVI_EMISSIONE:
            case ListType.MOTIVI_ISCRIZIONE:
            case ListType.PROCEDIMENTI:
            case ListType.PROVINCE:
            case ListType.REGISTRO_ATTI:
            case ListType.RITI_MATRIMONIO:
            case ListType.STATO_CIVILE:
            case ListType.STATO:
            case ListType.STATUS_TESSERE_ELETTORALI:
            case ListType.TIPO_ALLEGATO:
            case ListType.UFFICIALE:
            case ListType.UFFICI:
            case ListType.CONTINENTI:
            case ListType.REGIONI:
            case ListType.TERRITORIO_ESTERO:
            case ListType.CONSOLATO:
            case ListType.TOPONIMI:
            case ListType.LOCALITA:
            case ListType.QUARTIERI:
            case ListType.DESTINAZIONI_USO:
            case ListType.CIRCOSCRIZIONI:
            case ListType.FRAZIONI:
            case ListType.AREE_CIRCOLAZIONI:
            case ListType.MOTIVI_ALBI:
            case ListType.MOTIVI_CANCELLAZIONE:
            case ListType.ELEZIONI:
            case ListType.COMMISSIONE_ELETTORALE:
            case ListType.PIANO_SEZIONI:
            case ListType.ANAGRAFICA_SEZIONI:
            case ListType.RELAZIONI_PARENTELA:
                return new Dictionary<string, object>()
                {
                    { "Selected", Element },
                    { "IsVisible", isNewEditVisible },
                    {
                        "SaveData", EventCallback
                            .Factory
                            .Create(this, () => OnFinish())
                    },
                    { "Close", EventCallback.Factory.Create(this, () => OnClose()) }
                };
            // These forms also receive this modal's Modulo value.
            case ListType.PRATICHE_STATOCIVILE:
            case ListType.PRATICHE_ANAGRAFE:
            case ListType.PRATICHE_ELETTORALE:
            case ListType.REGISTRI_CERTIFICATI:
                return new Dictionary<string, object>()
                {
                    { "Selected", Element },
                    { "IsVisible", isNewEditVisible },
                    {
                        "SaveData", EventCallback
                            .Factory
                            .Create(this, () => OnFinish())
                    },
                    { "Close", EventCallback.Factory.Create(this, () => OnClose()) },
                    { "Modulo", Modulo }
                };
            case ListType.CERTIFICATI:
            case ListType.PROCEDIMENTI_AMMINISTRATIVI:
                return new Dictionary<string, object>()
                {
                    { "Selected", Element },
                    { "IsVisible", isNewEditVisible },
                    { "Modulo", Modulo },
                    {
                        "SaveData", EventCallback
                            .Factory
                            .Create(this, () => OnFinish())
                    },
                    { "Close", EventCallback.Factory.Create(this, () => OnClose()) }
                };
            // The two comuni subsets pass the same TipoComune value their GET query used; plain
            // COMUNI falls to the default set and gets no ComuneTipo.
            case ListType.COMUNI_ITALIANI:
                return new Dictionary<string, object>()
                {
                    { "Selected", Element },
                    { "IsVisible", isNewEditVisible },
                    { "ComuneTipo", TipoComune.Label },
                    {
                        "SaveData", EventCallback
                            .Factory
                            .Create(this, () => OnFinish())
                    },
                    { "Close", EventCallback.Factory.Create(this, () => OnClose()) }
                };
            case ListType.COMUNI_ESTERI:
                return new Dictionary<string, object>()
                {
                    { "Selected", Element },
                    { "IsVisible", isNewEditVisible },
                    { "ComuneTipo", TipoComune.Estero },
                    {
                        "SaveData", EventCallback
                            .Factory
                            .Create(this, () => OnFinish())
                    },
                    { "Close", EventCallback.Factory.Create(this, () => OnClose()) }
                };
            // TestoTipo carries the same text kind that GetDynamicList puts in the request path.
            case ListType.ARCHIVIOTESTI_DICHIARAZIONISOSTITUTIVE:
                return new Dictionary<string, object>()
                {
                    { "Selected", Element },
                    { "IsVisible", isNewEditVisible },
                    { "TestoTipo", TipoTesto.DichiarazioneSostitutiva },
                    {
                        "SaveData", EventCallback
                            .Factory
                            .Create(this, () => OnFinish())
                    },
                    { "Close", EventCallback.Factory.Create(this, () => OnClose()) }
                };
            case ListType.ARCHIVIOTESTI_TESTISTATOCIVILE:
                return new Dictionary<string, object>()
                {
                    { "Selected", Element },
                    { "IsVisible", isNewEditVisible },
                    { "TestoTipo", TipoTesto.TestoStatoCivile },
                    {
                        "SaveData", EventCallback
                            .Factory
                            .Create(this, () => OnFinish())
                    },
                    { "Close", EventCallback.Factory.Create(this, () => OnClose()) }
                };
            // The citizen form receives Codice 0 instead of Selected, so it gets the same values
            // whichever way it was opened. Its SaveData is SaveAndClose, which also hides the
            // form.
            case ListType.CITTADINO_STATOCIVILE:
                return new Dictionary<string, object>()
                {
                    { "Codice", 0 },
                    { "IsVisible", isNewEditVisible },
                    {
                        "SaveData", EventCallback
                            .Factory
                            .Create(this, () => SaveAndClose())
                    },
                    { "Close", EventCallback.Factory.Create(this, () => OnClose()) }
                };
            // Same set as the first group for any type not listed above, including COMUNI.
            default:
                return new Dictionary<string, object>()
                {
                    { "Selected", Element },
                    { "IsVisible", isNewEditVisible },
                    {
                        "SaveData", EventCallback
                            .Factory
                            .Create(this, () => OnFinish())
                    },
                    { "Close", EventCallback.Factory.Create(this, () => OnClose()) }
                };
        }
    }

    /// <summary>
    /// Renders the selectable grid for the run-time GridType, and gives no fragment when GridType
    /// is null. Because SmallSelectableGrid&lt;&gt; is closed with MakeGenericType, its parameters
    /// are set by name, and each EventCallback must be created with the row type that grid
    /// declares. The if chains below pick that type by comparing GridType with the four row types,
    /// falling back to T.
    /// </summary>
    public RenderFragment Grid =>
        GridType != null
            ? builder =>
            {
                // For example, GridType ElettoriRowDTO gives SmallSelectableGrid<ElettoriRowDTO>.
                var genericType =
                    typeof(SmallSelectableGrid<>).MakeGenericType(GridType);
                builder.OpenComponent(0, genericType);
                builder.AddAttribute(1, "HasNew", HasNew());
                // DynamicList must be a list of GridType rows; the type-switching handlers in
                // OnInitializedAsync switch both together.
                builder.AddAttribute(2, "DataSource", DynamicList);
                builder.AddAttribute(3, "HasOpen", HasOpen());
                builder.AddAttribute(3, "SelectionMode", SelectionMode);
                builder.AddAttribute(4, "HasDoubleClick", true);
                // Adding a new run-time row type needs a branch in this chain and in the
                // HandleSelected and OnDoubleClick chains; otherwise it falls to the T callbacks,
                // whose type no longer matches the grid's rows.
                if (GridType == typeof(CittadinoAnagrafeRowDTO))

                    builder.AddAttribute(5, "OnOpen", EventCallback.Factory.Create<CittadinoAnagrafeRowDTO>(this, p => OnOpen(p)));
                else if (GridType == typeof(ElettoriRowDTO))

                    builder.AddAttribute(5, "OnOpen", EventCallback.Factory.Create<ElettoriRowDTO>(this, p => OnOpen(p)));
                else if (GridType == typeof(ElettoriByTesseraRowDTO))

                    builder.AddAttribute(5, "OnOpen", EventCallback.Factory.Create<ElettoriByTesseraRowDTO>(this, p => OnOpen(p)));
                else if (GridType == typeof(ElettoriByVerbaleRowDTO))

                    builder.AddAttribute(5, "OnOpen", EventCallback.Factory.Create<ElettoriByVerbaleRowDTO>(this, p => OnOpen(p)));

                else
                    builder.AddAttribute(5, "OnOpen", EventCallback.Factory.Create<T>(this, p => OnOpen(p)));
                builder.AddAttribute(6, "OnNew", EventCallback.Factory.Create(this, OnNew));
                builder.AddAttribute(7, "HasFilters", true);
                // SearchKey comes from HandleFilters, so it is empty for every list except the two
                // citizen searches.
                builder.AddAttribute(8, "SearchKey", SearchKey);
                builder.AddAttribute(9, "ShowSearchBox", true);
                builder.AddAttribute(10, "HasSelectableColumn", true);
                // The selection arrives as a List of the row type, and OnTableSelected takes it as
                // dynamic to read Count and the first item.
                if (GridType == typeof(CittadinoAnagrafeRowDTO))
                    builder.AddAttribute(11, "HandleSelected",
                        EventCallback.Factory.Create<List<CittadinoAnagrafeRowDTO>>(this, p => OnTableSelected(p)));
                else if (GridType == typeof(ElettoriRowDTO))
                    builder.AddAttribute(11, "HandleSelected",
                        EventCallback.Factory.Create<List<ElettoriRowDTO>>(this, p => OnTableSelected(p)));
                else if (GridType == typeof(ElettoriByTesseraRowDTO))
                    builder.AddAttribute(11, "HandleSelected",
                        EventCallback.Factory.Create<List<ElettoriByTesseraRowDTO>>(this, p => OnTableSelected(p)));
                else if (GridType == typeof(ElettoriByVerbaleRowDTO))
                    builder.AddAttribute(11, "HandleSelected",
                        EventCallback.Factory.Create<List<ElettoriByVerbaleRowDTO>>(this, p => OnTableSelected(p)));
                else
                    builder.AddAttribute(11, "HandleSelected",
                        EventCallback.Factory.Create<List<T>>(this, p => OnTableSelected(p)));

                builder.AddAttribute(12, "MinColumnWidth", 80);
                // For anagrafe citizen rows these properties are hidden from the grid; the other
                // row types hide none.
                if (GridType == typeof(CittadinoAnagrafeRowDTO))
                {
                    builder.AddAttribute(13, "ExcludedColumns",
                        new List<string>()
                        {
                            "IDAnpr", "Tipo", "PadreCognome", "PadreNome",
                            "MadreCognome", "MadreNome", "DataInizioResidenza",
                            "AlBarrato", "Descrizione", "RelazioneParentela", "CodiceFamiglia",
                            "IDNucleo", "ConfermaPreliminare",
                            "IUN", "ComuneDecesso", "DataDecesso", "DataMatrimonio"
                        });
                }
                else if (GridType == typeof(ElettoriRowDTO))
                {
                    builder.AddAttribute(13, "ExcludedColumns",
                        new List<string>()
                        {
                        });
                }
                else if (GridType == typeof(ElettoriByTesseraRowDTO))
                {
                    builder.AddAttribute(13, "ExcludedColumns",
                        new List<string>()
                        {
                        });
                }
                else if (GridType == typeof(ElettoriByVerbaleRowDTO))
                {
                    builder.AddAttribute(13, "ExcludedColumns",
                        new List<string>()
                        {
                        });
                }
                else
                {
                    builder.AddAttribute(13, "ExcludedColumns", new List<string>()
                    {
                    });
                }

                // Each callback receives the double-clicked row, typed to GridType or falling back
                // to T.
                if (GridType == typeof(CittadinoAnagrafeRowDTO))
                    builder.AddAttribute(14, "OnDoubleClick",
                        EventCallback.Factory.Create<CittadinoAnagrafeRowDTO>(this, p => OnDoubleClick(p)));
                else if (GridType == typeof(ElettoriRowDTO))
                    builder.AddAttribute(14, "OnDoubleClick",
                        EventCallback.Factory.Create<ElettoriRowDTO>(this, p => OnDoubleClick(p)));
                else if (GridType == typeof(ElettoriByTesseraRowDTO))
                    builder.AddAttribute(14, "OnDoubleClick",
                        EventCallback.Factory.Create<ElettoriByTesseraRowDTO>(this, p => OnDoubleClick(p)));
                else if (GridType == typeof(ElettoriByVerbaleRowDTO))
                    builder.AddAttribute(14, "OnDoubleClick",
                        EventCallback.Factory.Create<ElettoriByVerbaleRowDTO>(this, p => OnDoubleClick(p)));
                else
                    builder.AddAttribute(14, "OnDoubleClick", EventCallback.Factory.Create<T>(this, p => OnDoubleClick(p)));
                builder.CloseComponent();
            }
            : null;

    /// <summary>
    /// Removes every handler OnInitializedAsync added, so state changes raised after the modal is
    /// disposed no longer call into it. It then calls Delete on the stato civile citizen, atti and
    /// anagrafe citizen states.
    /// </summary>
    public void Dispose()
    {
        CittadiniStatoCivileFilterState.OnChange -= HandleFilterChange;
        AttiStatoCivileFilterState.OnChange -= HandleFilterChange;
        CittadiniAnagrafeFilterState.OnChange -= HandleFilterChange;
        DocumentiStatoCivileFilterState.OnChange -= HandleFilterChange;
        ElettoraleSearchState.OnChange -= HandleFilterChange;
        ElettoraleTesseraSearchState.OnChange -= HandleFilterChange;
        ElettoraleVerbaleSearchState.OnChange -= HandleFilterChange;

        CittadiniStatoCivileFilterState.OnChange -= StateHasChanged;
        AttiStatoCivileFilterState.OnChange -= StateHasChanged;
        CittadiniAnagrafeFilterState.OnChange -= StateHasChanged;
        DocumentiStatoCivileFilterState.OnChange -= StateHasChanged;
        ElettoraleSearchState.OnChange -= StateHasChanged;
        ElettoraleTesseraSearchState.OnChange -= StateHasChanged;
        ElettoraleVerbaleSearchState.OnChange -= StateHasChanged;

        CittadiniAnagrafeFilterState.OnChange -= CittadinoAnagrafe;
        ElettoraleSearchState.OnChange -= Elettori;
        ElettoraleTesseraSearchState.OnChange -= ElettoriByTessera;
        ElettoraleVerbaleSearchState.OnChange -= ElettoriByVerbale;

        CittadiniStatoCivileFilterState.Delete();
        AttiStatoCivileFilterState.Delete();
        CittadiniAnagrafeFilterState.Delete();
    }
}
