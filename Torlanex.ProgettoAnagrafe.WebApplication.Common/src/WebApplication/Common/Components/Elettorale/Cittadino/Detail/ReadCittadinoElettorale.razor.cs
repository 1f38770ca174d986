/*
 * Shows one citizen's electoral record in a full-screen DevExpress window that is built by hand in
 * BuildRenderTree rather than from markup. On initialization it awaits three permission requests
 * and then, when Codice is nonzero, loads the ElettoreDTO and the tab list through the injected
 * services. The render tree has a header row with a loader, a back button and the detail header,
 * and a detail row with left, central and right columns fed from Model. A footer row holds the tab
 * strip, whose selected label picks, by reflection, the component that DynamicComponent renders
 * with Model as its parameter. Model, Tabs, SelectedTab, IsLoading and IsTableExpanded are shared
 * by every render fragment, and closing always goes through the Close callback, either from the
 * back button or from the popup shown for a non-elector.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiModello;
using Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiUtente;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.TablesDetailViewContent;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.TabGenerator;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static System.Net.WebRequestMethods;
using Newtonsoft.Json;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.Detail.TableView;
using LoaderComponent = Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader.Loader;
using DetailViewHeaderComponent = Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader.DetailViewHeader;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.Detail
{
    /// <summary>
    /// Plain ComponentBase with no markup file, so every element, attribute and sequence number
    /// below is written in code and must stay stable between renders for Blazor's diffing.
    /// </summary>
    public class ReadCittadinoElettorale : ComponentBase
    {
        /// <summary>
        /// Used only for GET calls: the three permission endpoints and the elector lookup by
        /// Codice.
        /// </summary>
        [Inject] RestAPI Apis { get; set; } = default!;
        /// <summary>
        /// Produces the tab dictionary for a given Codice; its entries become the tab strip and the
        /// first one becomes the initial selection.
        /// </summary>
        [Inject] CittadinoElettoraleTabGenerator TabGenerator { get; set; } = default!;

        /// <summary>
        /// Key of the citizen to show: it forms the api/Elettori URL, is passed to the tab
        /// generator and is handed to RightColumn; zero skips all loading.
        /// </summary>
        [Parameter] public int Codice { get; set; }
        /// <summary>
        /// Bound to the DxWindow Visible attribute; the window's VisibleChanged writes back into
        /// this property locally.
        /// </summary>
        [Parameter] public bool IsVisible { get; set; }
        [Parameter] public bool HasNavigation { get; set; }
        /// <summary>
        /// Raised by both CloseModal and CloseDetail; the parent decides what closing means.
        /// </summary>
        [Parameter] public EventCallback Close { get; set; }

        /// <summary>
        /// Only switches the CSS classes of the edit backdrop and overlay container in
        /// BuildModelContent.
        /// </summary>
        public bool IsEditing { get; set; }
        /// <summary>
        /// True for the whole of OnInitializedAsync; while set, the loader shows and the tab
        /// content and detail columns are not rendered.
        /// </summary>
        public bool IsLoading { get; set; }
        public bool IsDropDownVisible { get; set; }
        /// <summary>
        /// Set by the footer's expand callback; when true the detail row is dropped and the header
        /// is disabled so the table gets the window height.
        /// </summary>
        public bool IsTableExpanded { get; set; }
        public bool IsDetailFormVisible { get; set; }
        /// <summary>
        /// Empty until GetCittadino succeeds, so the tab strip has nothing to show for Codice zero
        /// or for a non-elector.
        /// </summary>
        private Dictionary<int, string> Tabs = new Dictionary<int, string>();
        /// <summary>
        /// Until assigned, this is a default KeyValuePair whose Value is null, which makes
        /// SelectedTabShow fall through to its default branch.
        /// </summary>
        private KeyValuePair<int, string> SelectedTab { get; set; }
        protected bool IsPopUpVisible { get; set; }
        /// <summary>
        /// Drives the second InfoPopUp, whose confirmation closes the whole detail rather than just
        /// the popup.
        /// </summary>
        protected bool IsPopUpClosingVisible { get; set; }
        protected string PopUpMessage { get; set; }
        protected string ClosingPopUpMessage { get; set; }



        /// <summary>
        /// Order matters: permissions are awaited before the elector is requested, and IsLoading
        /// brackets both so no tab or column renders half-loaded data.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            IsLoading = true;
            await HandlePermessiUtente();
            // With Codice zero no request is made and Model keeps the instance from its
            // initializer, so the column templates render only if that instance's Codice is
            // nonzero.
            if (Codice != 0)
            {
                await GetCittadino();
            }
            // Blazor re-renders after OnInitializedAsync completes, which is when the gated
            // columns and tab content first appear.
            IsLoading = false;
        }
        /// <summary>
        /// Sends the three permission GETs one after another and awaits each; the responses are not
        /// kept by this method, so only their completion affects what follows.
        /// </summary>
        private async Task HandlePermessiUtente()
        {
            await Apis.Get<PermessiUtenteDTO?>("api/PermessiUtenti");
            await Apis.Get<List<PermessiModelloRowDTO>>("api/PermessiModelli/ByUtente");
            await Apis.Get<List<PermessiModelloRowDTO>>("api/PermessiModelli/ByGruppo");

        }
        /// <summary>
        /// Handler for the back button's Click; it starts Close without awaiting it.
        /// </summary>
        public void CloseModal()
        {
            Close.InvokeAsync();
        }
        /// <summary>
        /// Confirm handler of the closing popup: it hides that popup first so it is not shown again
        /// if the component re-renders, then awaits Close.
        /// </summary>
        private async Task CloseDetail()
        {
            IsPopUpClosingVisible = false;
            await Close.InvokeAsync();
        }

        /// <summary>
        /// Loads the elector and, only if it is one, the tabs; for example Codice 42 requests
        /// "api/Elettori/42".
        /// </summary>
        private async Task GetCittadino()
        {
            Model = await Apis.Get<ElettoreDTO>($"{"api/Elettori"}/{Codice}");


            // A returned Codice of zero means the citizen is not an elector: the closing popup is
            // raised and the tabs are never generated, so the tab strip stays empty.
            if (Model.Codice == 0)
            {
                ClosingPopUpMessage = "Il Cittadino non è un Cittadino Elettore";
                IsPopUpClosingVisible = true;
                return;
            }

            // The generator is called with the component's Codice, not the one in the returned
            // Model.
            Tabs = await TabGenerator.GenerateTabs(Codice);
            // First takes the first entry the dictionary enumerates and throws
            // InvalidOperationException if the generator returned no tabs.
            SelectedTab = Tabs.First();

            // Re-renders before OnInitializedAsync returns; IsLoading is still true here, so only
            // the tab strip and header reflect the new data.
            StateHasChanged();
        }
        /// <summary>
        /// Callback from TableDetailsViewContent; the next render omits or restores the detail row.
        /// </summary>
        protected void HandleTableExpanded(bool isExpanded)
        {
            IsTableExpanded = isExpanded;
        }
        /// <summary>
        /// Callback from the tab strip; the next render asks SelectedTabShow and GetParameters
        /// again, so DynamicComponent swaps to the new tab's component.
        /// </summary>
        protected void HandleSelectedTab(KeyValuePair<int, string> selected)
        {
            SelectedTab = selected;
        }
        /// <summary>
        /// Shared by all detail columns and every tab component; it starts as an empty instance and
        /// is replaced wholesale by GetCittadino.
        /// </summary>
        private ElettoreDTO Model { get; set; } = new ElettoreDTO();



        protected ComuniRowDTOFiltro ComuneNascita { get; set; } = new ComuniRowDTOFiltro();
        protected ComuniRowDTOFiltro ComuneResidenza { get; set; } = new ComuniRowDTOFiltro();
        protected ComuniRowDTOFiltro ComuneAIRE { get; set; } = new ComuniRowDTOFiltro();
        protected AreaCircolazioneDefinizioneDTO Indirizzo { get; set; } = new AreaCircolazioneDefinizioneDTO();
        protected string IndirizzoText { get; set; } = "";
        protected string IndirizzoColumn { get; set; } = "";
        protected string IndirizzoLabel { get; set; } = "Indirizzo";

        /// <summary>
        /// Passed unchanged to CentralColumn as its Title.
        /// </summary>
        protected string Title { get; set; } = "Scheda Cittadino";

        /// <summary>
        /// Maps the selected tab's label to a component type in the TableView namespace by building
        /// its full name, e.g. "Penale" gives "…TableView.Penale". Without an assembly name,
        /// Type.GetType looks only in the executing assembly and the core library, and returns null
        /// if no type matches. Labels must match exactly, including spaces and slashes; any other
        /// label, or a null one before selection, yields DatiElettorale.
        /// </summary>
        private Type SelectedTabShow()
        {
            string basePath = "Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.Detail.TableView";
            return SelectedTab.Value switch
            {
                "Dati Elettorale" => Type.GetType($"{basePath}.DatiElettorale"),
                "Decesso" => Type.GetType($"{basePath}.Decesso"),
                "Circoscrizione e Collegi Elettorali" => Type.GetType($"{basePath}.CircoscrizioneECollegi"),
                "Albi" => Type.GetType($"{basePath}.Albi"),
                "Fascicolo Elettronico" => Type.GetType($"{basePath}.FascicoloElettronico"),
                "Penale" => Type.GetType($"{basePath}.Penale"),
                "Revisioni" => Type.GetType($"{basePath}.Revisioni"),
                "Dati Nascita / Stato Civile" => Type.GetType($"{basePath}.DatiNascitaSC"),
                "Elettorale Storico" => Type.GetType($"{basePath}.ElettoraleStorico"),
                "Archivio Documentale" => Type.GetType($"{basePath}.ArchivioDocumentale"),
                "Nucleo Attuale" => Type.GetType($"{basePath}.NucleoAttuale"),
                "Esperienze ai Seggi" => Type.GetType($"{basePath}.EsperienzeSeggi"),
                "Istruttorie Amministrative" => Type.GetType($"{basePath}.IstruttorieAmministrative"),
                "Dati Revisione in Corso" => Type.GetType($"{basePath}.DatiRevisione"),
                "AIRE" => Type.GetType($"{basePath}.AIRE"),
                "Cambi Indirizzo" => Type.GetType($"{basePath}.CambiIndirizzo"),
                "Immigrazione / Emigrazione" => Type.GetType($"{basePath}.ImmigrazioneEmigrazione"),
                _ => Type.GetType($"{basePath}.DatiElettorale")
            };
        }

        /// <summary>
        /// Builds the parameter dictionary for DynamicComponent, which assigns each entry by name,
        /// so every tab component must accept a parameter called Model of a type that ElettoreDTO
        /// fits. Every listed label and the default branch produce the same single-entry
        /// dictionary, so a label missing from the list still gets Model.
        /// </summary>
        private IDictionary<string, object> GetParameters()
        {
            return SelectedTab.Value switch
            {
                "Dati Revisione in Corso"
                   or "Dati Elettorale"
                   or "Cambi Indirizzo"
                   or "Fascicolo Elettronico"
                   or "Circoscrizione e Collegi Elettorali"
                   or "Penale"
                   or "Revisioni"
                   or "Dati Nascita / Stato Civile"
                   or "Elettorale Storico"
                   or "Albi"
                   or "AIRE"
                   or "Archivio Documentale"
                   or "Nucleo Attuale"
                   or "Esperienze ai Seggi"
                   or "Istruttorie Amministrative"
                   or "Immigrazione / Emigrazione"
                   or "Decesso"
                  => new Dictionary<string, object>()
                {
                    { "Model", Model}
                },
            
                _ => new Dictionary<string, object>()
                {
                    { "Model", Model}
                },
            };
        }

        /// <summary>
        /// Builds the window as three grid rows: header, detail and footer. Sequence numbers are
        /// hard-coded and must not be reused or renumbered between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            // Window anchored top-centre at full viewport width; its height subtracts a CSS
            // variable defined elsewhere.
            builder.AddAttribute(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
            builder.AddAttribute(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
            builder.AddAttribute(3, "Width", "100vw");
            builder.AddAttribute(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
            builder.AddAttribute(6, "CssClass", "ModuleBaseWindow");
            builder.AddAttribute(7, "ShowFooter", false);
            builder.AddAttribute(8, "ShowHeader", false);
            builder.AddAttribute(9, "Visible", IsVisible);
            // Keeps IsVisible in step when the window closes itself; the parent can still
            // overwrite it on its next render.
            builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, (bool value) => { IsVisible = value; }));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(window =>
            {
                window.OpenComponent<DxGridLayout>(12);
                window.AddAttribute(13, "CssClass", "DetailView");
                window.AddAttribute(14, "RowSpacing", "20px");
                // The first two rows size to content and the third takes the remaining height;
                // minmax(0, 1fr) lets that row shrink below its content so the table scrolls
                // instead of overflowing.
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
                    items.AddAttribute(27, "Template", (RenderFragment)(header =>
                    {
                        header.OpenComponent<LoaderComponent>(28);
                        // Receives IsLoading on each render, so it shows only during
                        // OnInitializedAsync.
                        header.AddAttribute(29, "IsLoading", IsLoading);
                        header.CloseComponent();
                        header.OpenComponent<DxButton>(31);
                        header.AddAttribute(32, "RenderStyle", ButtonRenderStyle.Secondary);
                        header.AddAttribute(33, "CssClass", "back-button");
                        header.AddAttribute(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
                        header.CloseComponent();
                        header.OpenComponent<DetailViewHeaderComponent>(36);
                        header.AddAttribute(37, "Tooltip", "Dettaglio");
                        header.AddAttribute(38, "IconCss", "galvitra-button detail");
                        // The header is always rendered as new and is disabled while the table is
                        // expanded.
                        header.AddAttribute(39, "IsNew", true);
                        header.AddAttribute(40, "IsDisabled", IsTableExpanded);
                        header.CloseComponent();
                    }));
                    items.CloseComponent();

                    // When the table is expanded the detail item is not rendered at all, so the
                    // footer row alone fills the space left after the header.
                    if (!IsTableExpanded)
                    {
                        items.OpenComponent<DxGridLayoutItem>(41);
                        items.AddAttribute(42, "CssClass", "anagrafeDivider");
                        items.AddAttribute(43, "Row", 1);
                        items.AddAttribute(44, "Template", (RenderFragment)BuildDetailSection);
                        items.CloseComponent();
                    }

                    // Sequence numbers jump after 44 because the detail fragments built by
                    // BuildDetailSection and BuildModelContent use 45–160.
                    items.OpenComponent<DxGridLayoutItem>(161);
                    items.AddAttribute(162, "Row", 2);
                    items.AddAttribute(163, "Area", "footer");
                    items.AddAttribute(164, "CssClass", "TablesDetailViewContent");
                    items.AddAttribute(165, "Template", (RenderFragment)(footer =>
                    {
                        // The tab strip gets the tab dictionary, the current selection and both
                        // callbacks, so selection and expansion state live in this component, not
                        // in the strip.
                        footer.OpenComponent<TableDetailsViewContent>(166);
                        footer.AddAttribute(167, "HandleChangeSelect", EventCallback.Factory.Create<KeyValuePair<int, string>>(this, HandleSelectedTab));
                        footer.AddAttribute(168, "HandleTableExpanded", EventCallback.Factory.Create<bool>(this, HandleTableExpanded));
                        footer.AddAttribute(169, "IsTableExpanded", IsTableExpanded);
                        footer.AddAttribute(170, "TabsCollection", Tabs);
                        footer.AddAttribute(171, "SelectedMenuItem", SelectedTab);
                        footer.AddAttribute(172, "ChildContent", (RenderFragment)(content =>
                        {
                            // While loading, no tab component is created, so none receives the
                            // empty initial Model.
                            if (!IsLoading)
                            {
                                content.OpenComponent<DynamicComponent>(173);
                                // A null type from SelectedTabShow is passed straight through
                                // here.
                                content.AddAttribute(174, "Type", SelectedTabShow());
                                content.AddAttribute(175, "Parameters", GetParameters());
                                content.CloseComponent();
                            }
                        }));
                        footer.CloseComponent();
                    }));
                    items.CloseComponent();
                }));
                window.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Lays out the detail row as three columns: 150px, flexible and 150px. Both outer items
        /// have empty navigation templates, so only the middle column shows content.
        /// </summary>
        private void BuildDetailSection(RenderTreeBuilder section)
        {
            section.OpenComponent<DxGridLayout>(45);
            section.AddAttribute(46, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(47);
                rows.AddAttribute(48, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            section.AddAttribute(49, "Columns", (RenderFragment)(columns =>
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
            section.AddAttribute(58, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(59);
                items.AddAttribute(60, "Row", 0);
                items.AddAttribute(61, "Column", 0);
                items.AddAttribute(62, "CssClass", "DetailViewNavigation");
                // Empty template; the item exists only to keep the left 150px column styled as
                // navigation.
                items.AddAttribute(63, "Template", (RenderFragment)(navigation => { }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(65);
                items.AddAttribute(66, "Row", 0);
                items.AddAttribute(67, "Column", 1);
                items.AddAttribute(68, "CssClass", "DetailViewModelContent");
                // Method group cast to RenderFragment; BuildModelContent runs each time this
                // template renders, so it always reads the current Model.
                items.AddAttribute(69, "Template", (RenderFragment)BuildModelContent);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(156);
                items.AddAttribute(157, "Row", 0);
                items.AddAttribute(158, "Column", 2);
                items.AddAttribute(159, "CssClass", "DetailViewNavigation");
                items.AddAttribute(160, "Template", (RenderFragment)(navigation => { }));
                items.CloseComponent();
            }));
            section.CloseComponent();
        }

        /// <summary>
        /// Draws the edit backdrop and overlay container, which change class with IsEditing, and
        /// inside them a grid of five columns: 20%, 1px, 45%, 1px and 25%. The 1px columns hold
        /// empty separator divs, and the second row holds the popups under the central column.
        /// </summary>
        private void BuildModelContent(RenderTreeBuilder content)
        {
            content.OpenElement(70, "div");
            // The two spaces are harmless in a class list; "visible" or "hidden" picks the
            // backdrop state.
            content.AddAttribute(71, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
            content.CloseElement();
            content.OpenElement(73, "div");
            content.AddAttribute(74, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            content.OpenComponent<DxGridLayout>(75);
            content.AddAttribute(76, "CssClass", "DetailViewModelContent");
            content.AddAttribute(77, "ColumnSpacing", "4%");
            content.AddAttribute(78, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(79);
                rows.AddAttribute(80, "Height", "min-content");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(82);
                rows.AddAttribute(83, "Height", "50px");
                rows.CloseComponent();
            }));
            content.AddAttribute(84, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(85);
                columns.AddAttribute(86, "Width", "20%");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(88);
                columns.AddAttribute(89, "Width", "1px");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(91);
                columns.AddAttribute(92, "Width", "45%");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(94);
                columns.AddAttribute(95, "Width", "1px");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(97);
                columns.AddAttribute(98, "Width", "25%");
                columns.CloseComponent();
            }));
            content.AddAttribute(99, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(100);
                items.AddAttribute(101, "Row", 0);
                items.AddAttribute(102, "Column", 0);
                items.AddAttribute(103, "ColumnSpan", 1);
                items.AddAttribute(104, "Template", (RenderFragment)(left =>
                {
                    // The left and central columns appear only once a real elector has loaded and
                    // loading is over, so they never see the empty initial Model.
                    if (Model.Codice != 0 && !IsLoading)
                    {
                        left.OpenComponent<LeftColumn>(105);
                        left.AddAttribute(106, "Model", Model);
                        left.CloseComponent();
                    }
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(108);
                items.AddAttribute(109, "CssClass", "DetailViewSeparatorColumn");
                items.AddAttribute(110, "Row", 0);
                items.AddAttribute(111, "Column", 1);
                items.AddAttribute(112, "ColumnSpan", 1);
                // Empty div rendered as markup inside a 1px column; the separator comes from the
                // DetailViewSeparatorColumn class.
                items.AddAttribute(113, "Template", (RenderFragment)(separator => separator.AddMarkupContent(114, "<div></div>")));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(116);
                items.AddAttribute(117, "Row", 0);
                items.AddAttribute(118, "Column", 2);
                items.AddAttribute(119, "ColumnSpan", 1);
                items.AddAttribute(120, "Template", (RenderFragment)(central =>
                {
                    if (Model.Codice != 0 && !IsLoading)
                    {
                        central.OpenComponent<CentralColumn>(121);
                        central.AddAttribute(122, "Model", Model);
                        central.AddAttribute(123, "Title", Title);
                        central.CloseComponent();
                    }
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(125);
                items.AddAttribute(126, "CssClass", "DetailViewSeparatorColumn");
                items.AddAttribute(127, "Row", 0);
                items.AddAttribute(128, "Column", 3);
                items.AddAttribute(129, "ColumnSpan", 1);
                items.AddAttribute(130, "Template", (RenderFragment)(separator => separator.AddMarkupContent(131, "<div></div>")));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(133);
                items.AddAttribute(134, "Row", 0);
                items.AddAttribute(135, "Column", 4);
                items.AddAttribute(136, "ColumnSpan", 1);
                items.AddAttribute(137, "Template", (RenderFragment)(right =>
                {
                    // Unlike the other columns, the right column gets only Codice, so it also
                    // requires Codice to be nonzero.
                    if (Codice != 0 && Model.Codice != 0 && !IsLoading)
                    {
                        right.OpenComponent<RightColumn>(138);
                        right.AddAttribute(139, "Codice", Codice);
                        right.CloseComponent();
                    }
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(141);
                items.AddAttribute(142, "Row", 1);
                items.AddAttribute(143, "Column", 2);
                items.AddAttribute(144, "ColumnSpan", 1);
                items.AddAttribute(145, "CssClass", "column-attachment");
                items.AddAttribute(146, "Template", (RenderFragment)(popups =>
                {
                    // The two popups are independent and can both show. The first only hides
                    // itself on confirm; the second, raised by GetCittadino for a non-elector,
                    // closes the detail through CloseDetail.
                    if (IsPopUpVisible)
                    {
                        popups.OpenComponent<InfoPopUp>(147);
                        popups.AddAttribute(148, "PopupVisible", IsPopUpVisible);
                        popups.AddAttribute(149, "Text", PopUpMessage);
                        popups.AddAttribute(150, "Confirm", EventCallback.Factory.Create(this, () => { IsPopUpVisible = false; }));
                        popups.CloseComponent();
                    }
                    if (IsPopUpClosingVisible)
                    {
                        popups.OpenComponent<InfoPopUp>(151);
                        popups.AddAttribute(152, "PopupVisible", IsPopUpClosingVisible);
                        popups.AddAttribute(153, "Text", ClosingPopUpMessage);
                        // Wrapping CloseDetail in Func<Task> selects the asynchronous overload of
                        // EventCallback.Factory.Create, so the callback awaits the close.
                        popups.AddAttribute(154, "Confirm", EventCallback.Factory.Create(this, new Func<Task>(CloseDetail)));
                        popups.CloseComponent();
                    }
                }));
                items.CloseComponent();
            }));
            // Closes the grid layout first, then the container div, matching the order in which
            // they were opened.
            content.CloseComponent();
            content.CloseElement();
        }
    }
}
