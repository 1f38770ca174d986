/*
 * Shows, in a full-screen DevExpress window, the grid of citizens linked to a civil-status act,
 * and opens a correction form for the chosen citizen. On initialization GetData loads the rows for
 * BaseAtti.ID from the REST API into DataSource, and IsLoading drives the loader while it runs.
 * Opening or double-clicking a row calls OpenWindow, which fills Element and sets IsWindowVisible
 * so the next render adds RettificaDatiAnagraficiCittadinoAtto. When that child reports back,
 * CloseWindow hides it and then either passes the close on to the parent through OnClose or
 * reloads the grid.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Forms.Rettifiche
{
    public class RettificaCittadiniByAttoGrid : ComponentBase
    {
        #region Injections
        /// <summary>
        /// Nullable, yet GetData dereferences it with "!"; Blazor injects it before
        /// OnInitializedAsync runs, so the first load can rely on it.
        /// </summary>
        [Inject]
        RestAPI? Apis { get; set; }
        #endregion Injections
        #region Parameters
        /// <summary>
        /// Condizione di visualizzazione della finestra.
        /// </summary>
        [Parameter]
        public bool IsFormVisible { get; set; }
        [Parameter]
        public EventCallback OnClose { get; set; }

        /// <summary>
        /// Defaults to an empty DTO, so GetData can build its URL even when the parent sets
        /// nothing.
        /// </summary>
        [Parameter]
        public BaseAttiDTO BaseAtti { get; set; } = new BaseAttiDTO();
        #endregion Parameters

        #region PageVariables
        /// <summary>
        /// Stays null until the first successful load, so the grid first receives null.
        /// </summary>
        public List<AttiStatoCivileSoggettiRowDTO>? DataSource { get; set; }
        /// <summary>
        /// Only IDCittadino is filled in; it is what reaches the child form as Codice.
        /// </summary>
        public AttiStatoCivileSoggettiRowDTO? Element { get; set; }
        /// <summary>
        /// Controls the nested correction form, separately from IsFormVisible, which controls this
        /// whole window.
        /// </summary>
        public bool IsWindowVisible { get; set; }
        public bool IsLoading { get; set; }
        #endregion PageVariables

        protected override async Task OnInitializedAsync()
        {
            // Data is loaded only here; a later change of BaseAtti from the parent does not
            // trigger a reload by itself.
            await GetData();
            await base.OnInitializedAsync();
        }

        #region internal logic
        /// <summary>
        /// Apre la finestra per l'utente selezionato.
        /// </summary>
        /// <param name="item"></param>
        public void OpenWindow(AttiStatoCivileSoggettiRowDTO item)
        {
            // Copies just the citizen id into a new object; a null item gives IDCittadino 0, and
            // the child still opens with Codice 0.
            Element = new AttiStatoCivileSoggettiRowDTO
            {
                IDCittadino = item?.IDCittadino ?? 0
            };
            IsWindowVisible = true;
        }

        /// <summary>
        /// Passed to the child as its OnClose handler. With toRoot true this window closes too and
        /// no reload happens; with false only the child closes, and the grid is reloaded so
        /// corrections show up.
        /// </summary>
        public async Task CloseWindow(bool toRoot)
        {
            IsWindowVisible = false;
            if (toRoot)
            {
                await OnClose.InvokeAsync();
                return;
            }
            await GetData();
        }
        #endregion internal logic

        #region get api
        private async Task GetData()
        {
            IsLoading = true;
            try
            {
                // A null response becomes an empty list, so after a call that completes the grid
                // gets an empty list instead of null.
                var data = await Apis!.Get<List<AttiStatoCivileSoggettiRowDTO>>($"api/AttiStatoCivile/Soggetti/{BaseAtti.ID}") ?? [];
                DataSource = data;
                IsLoading = false;
            }
            catch (Exception)
            {
                // Any exception is swallowed, and DataSource keeps its previous rows; finally
                // still resets IsLoading.
                return;
            }
            finally
            {
                IsLoading = false;
            }
        }
        #endregion get api

        #region layout
        /// <summary>
        /// The tree is built by hand with constant sequence numbers, which Blazor uses to match
        /// frames between renders, so each number must stay fixed to its call.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddComponentParameter(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
            builder.AddComponentParameter(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
            builder.AddComponentParameter(3, "Width", "100vw");
            builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
            builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
            builder.AddComponentParameter(7, "ShowFooter", false);
            builder.AddComponentParameter(8, "ShowHeader", false);
            builder.AddComponentParameter(9, "Visible", IsFormVisible);
            // Writes back only the local copy of IsFormVisible; the parent is not notified through
            // this path.
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsFormVisible = value));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(windowContent =>
            {
                windowContent.OpenComponent<DxGridLayout>(12);
                windowContent.AddComponentParameter(13, "CssClass", "DetailView");
                windowContent.AddComponentParameter(14, "RowSpacing", "20px");
                // Three rows: header (auto), grid (min-content), and a last row sized minmax(0,
                // 1fr) that has no item and takes up the remaining height.
                windowContent.AddAttribute(15, "Rows", (RenderFragment)(rows =>
                {
                    rows.OpenComponent<DxGridLayoutRow>(16);
                    rows.AddComponentParameter(17, "Height", "auto");
                    rows.CloseComponent();
                    rows.OpenComponent<DxGridLayoutRow>(19);
                    rows.AddComponentParameter(20, "Height", "min-content");
                    rows.CloseComponent();
                    rows.OpenComponent<DxGridLayoutRow>(22);
                    rows.AddComponentParameter(23, "Height", "minmax(0, 1fr)");
                    rows.CloseComponent();
                }));
                windowContent.AddAttribute(24, "Items", (RenderFragment)(items =>
                {
                    items.OpenComponent<DxGridLayoutItem>(25);
                    items.AddComponentParameter(26, "Row", 0);
                    items.AddAttribute(27, "Template", (RenderFragment)(header =>
                    {
                        header.OpenComponent<Loader.Loader>(28);
                        header.AddComponentParameter(29, "IsLoading", IsLoading);
                        header.CloseComponent();
                        header.OpenComponent<DxButton>(31);
                        header.AddComponentParameter(32, "RenderStyle", ButtonRenderStyle.Primary);
                        header.AddComponentParameter(33, "CssClass", "back-button");
                        // The back button closes straight to the parent without reloading.
                        header.AddComponentParameter(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnClose.InvokeAsync()));
                        header.AddComponentParameter(35, "Enabled", true);
                        header.CloseComponent();
                        header.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(37);
                        header.AddComponentParameter(38, "Title", "Cittadini collegati all'Atto");
                        header.AddComponentParameter(39, "IsNew", true);
                        header.CloseComponent();
                    }));
                    items.CloseComponent();
                    items.OpenComponent<DxGridLayoutItem>(41);
                    items.AddComponentParameter(42, "Row", 1);
                    items.AddAttribute(43, "Template", (RenderFragment)(grid =>
                    {
                        grid.OpenComponent<Grid.SmallSelectableGrid<AttiStatoCivileSoggettiRowDTO>>(44);
                        // Double-click and the Open action (below) both route to OpenWindow.
                        grid.AddComponentParameter(45, "OnDoubleClick", EventCallback.Factory.Create<AttiStatoCivileSoggettiRowDTO>(this, OpenWindow));
                        grid.AddComponentParameter(46, "HasDoubleClick", true);
                        grid.AddComponentParameter(47, "HasOpen", true);
                        grid.AddComponentParameter(48, "HasDelete", false);
                        grid.AddComponentParameter(49, "SelectionMode", GridSelectionMode.Single);
                        grid.AddComponentParameter(50, "HasNew", true);
                        grid.AddComponentParameter(51, "OnOpen", EventCallback.Factory.Create<AttiStatoCivileSoggettiRowDTO>(this, OpenWindow));
                        grid.AddComponentParameter(52, "DataSource", DataSource);
                        grid.CloseComponent();
                    }));
                    items.CloseComponent();
                }));
                windowContent.CloseComponent();
                // The child exists only while both are set; when CloseWindow clears
                // IsWindowVisible, the next render removes it from the tree.
                if (Element != null && IsWindowVisible)
                {
                    windowContent.OpenComponent<RettificaDatiAnagraficiCittadinoAtto>(53);
                    windowContent.AddComponentParameter(54, "BaseAtti", BaseAtti);
                    windowContent.AddComponentParameter(55, "Codice", Element.IDCittadino);
                    windowContent.AddComponentParameter(56, "IsFormVisible", IsWindowVisible);
                    // The bool the child passes back becomes CloseWindow's toRoot.
                    windowContent.AddComponentParameter(57, "OnClose", EventCallback.Factory.Create<bool>(this, CloseWindow));
                    windowContent.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }
        #endregion layout
    }
}
