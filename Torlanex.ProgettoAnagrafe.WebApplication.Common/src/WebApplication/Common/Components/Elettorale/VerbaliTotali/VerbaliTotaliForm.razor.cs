/*
 * A Blazor component that shows, in a full-screen DevExpress window, the totals rows belonging to
 * one electoral minutes record, with previous/next navigation over the parent's list and a footer
 * of attached documents. On initialization GetData fetches the totals for Selected.ID, stores them
 * as both the grid source and OrderedDataTotali, and sets the title. Navigate moves Selected to a
 * neighbouring entry of OrderedData and fetches again. BuildRenderTree lays out a header row, a
 * three-column row of previous button, grid and next button, and the footer. Selected must be set
 * before initialization, because GetData reads its ID straight away.
 */
#nullable disable
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraleVerbali;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CommonTableView.DocumentiAllegati;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.VerbaliTotali
{
    public class VerbaliTotaliForm : ComponentBase
    {
        [Inject] private RestAPI Apis { get; set; }

        /// <summary>
        /// List the previous/next buttons move through; Selected is expected to be one of its
        /// entries, matched by ID.
        /// </summary>
        [Parameter] public List<ElettoraliVerbaliRowDTO> OrderedData { get; set; } = new();

        /// <summary>
        /// Set by GetData to the fetched list and later replaced by whatever order the grid reports
        /// through UpdateOrderedData.
        /// </summary>
        public List<ElettoraleVerbaliTotaliRowDTO>? OrderedDataTotali { get; set; } = new();

        [Parameter] public ElettoraliVerbaliRowDTO Selected { get; set; }

        [Parameter] public bool IsVisible { get; set; }

        [Parameter] public EventCallback SaveData { get; set; }

        [Parameter] public EventCallback Close { get; set; }

        [Parameter] public bool IsEditable { get; set; }

        public bool IsLoading { get; set; }

        protected string Title = "Verbali Totali";

        /// <summary>
        /// Stays null until the first fetch finishes, which keeps the grid out of the render tree
        /// until then.
        /// </summary>
        public List<ElettoraleVerbaliTotaliRowDTO>? DataSourceTotali { get; set; }
        public ElettoraleVerbaliTotaliRowDTO Element { get; set; }

        /// <summary>
        /// Overwritten by GetData with Selected.ID, so the value a parent passes is replaced once
        /// data loads; the attached-documents footer is keyed by it.
        /// </summary>
        [Parameter] public int ID { get; set; }

        /// <summary>
        /// Likewise forced to VerbaleElettorale by GetData before it is handed to the footer.
        /// </summary>
        [Parameter] public TipoRiferimento TipoRif { get; set; }


        protected override async Task OnInitializedAsync()
        {
            await GetData();
        }

        /// <summary>
        /// Receives the rows in the grid's current order and keeps that list reference as
        /// OrderedDataTotali.
        /// </summary>
        public void UpdateOrderedData(List<ElettoraleVerbaliTotaliRowDTO> orderedList)
        {
            OrderedDataTotali = orderedList;
        }

        public void CloseModal()
        {
            Close.InvokeAsync();
        }

        /// <summary>
        /// Notifies the parent through SaveData first and only then asks it to close, so the close
        /// follows the save callback once it has completed.
        /// </summary>
        public async Task Save(EditContext context)
        {
            IsLoading = true;
            IsLoading = false;
            await SaveData.InvokeAsync();
            await Close.InvokeAsync();
        }

        /// <summary>
        /// Loads the totals for the current Selected record; called on initialization and again
        /// after every navigation, so it also resets ID, TipoRif and Title for the new record.
        /// </summary>
        private async Task GetData()
        {
            IsLoading = true;
            TipoRif = TipoRiferimento.VerbaleElettorale;
            ID = Selected.ID;
            // The endpoint path is built from Selected.ID, e.g. ID 15 gives
            // "api/ElettoraleVerbali/Totali/15"; a null response becomes an empty list, so the
            // grid renders with no rows instead of being hidden.
            var tmp = await Apis.Get<List<ElettoraleVerbaliTotaliRowDTO>>("api/ElettoraleVerbali" + "/Totali/" + Selected.ID) ?? new List<ElettoraleVerbaliTotaliRowDTO>();
            DataSourceTotali = tmp;
            OrderedDataTotali = tmp;
            // When Tipo is null the title is left as it was, so after navigating it can still show
            // the previous record's Tipo.
            if (Selected.Tipo != null)
                Title = "Verbali Totali - " + Selected.Tipo;
            IsLoading = false;
            // Needed because GetData also runs from Navigate, outside the normal render that
            // follows initialization.
            StateHasChanged();
        }

        /// <summary>
        /// Last() throws on an empty list; the render tree only calls this when OrderedData has
        /// entries.
        /// </summary>
        protected bool IsLast()
        {
            return OrderedData.Last().ID == Selected.ID;
        }

        /// <summary>
        /// Same empty-list rule as IsLast; First() is only called behind the Count check.
        /// </summary>
        protected bool IsFirst()
        {
            return OrderedData.First().ID == Selected.ID;
        }

        /// <summary>
        /// Moves one step through OrderedData relative to the position of Selected, e.g. with
        /// Selected at index 2, NEXT goes to index 3 and PREV to index 1. It relies on the
        /// navigation buttons being hidden on the first and last entries, since no bounds check is
        /// made here.
        /// </summary>
        protected async Task Navigate(NavigationEnum nav)
        {
            var index = OrderedData.FindIndex(d => d.ID == Selected.ID);

            int toIndex;

            toIndex = nav == NavigationEnum.NEXT ? index + 1 : index - 1;

            // Copies ID and Tipo onto the object held in Selected instead of replacing the
            // reference, so the parent's instance changes too.
            Selected.ID = OrderedData[toIndex].ID;
            Selected.Tipo = OrderedData[toIndex].Tipo;

            await GetData();
            StateHasChanged();
        }

        /// <summary>
        /// Builds the markup by hand; the sequence numbers are fixed literals in source order, as
        /// Blazor's diffing expects, so a new element needs numbers that keep that order.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddAttribute(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
            builder.AddAttribute(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
            builder.AddAttribute(3, "Width", "100vw");
            builder.AddAttribute(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
            builder.AddAttribute(6, "CssClass", "ModuleBaseWindow");
            builder.AddAttribute(7, "ShowFooter", false);
            builder.AddAttribute(8, "ShowHeader", false);
            builder.AddAttribute(9, "Visible", IsVisible);
            // Two-way binding: when the window reports a visibility change, the local IsVisible is
            // updated.
            builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(window =>
            {
                window.OpenComponent<DxGridLayout>(12);
                window.AddAttribute(13, "CssClass", "DetailView");
                window.AddAttribute(14, "RowSpacing", "20px");
                // Three outer rows: header and navigation/grid row sized to their content, the
                // footer row taking the remaining height.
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
                        header.OpenComponent<Loader.Loader>(28);
                        // The loader reads IsLoading at render time, so it shows only when a
                        // render happens while a fetch is in progress.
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
                        header.AddAttribute(39, "IsNew", true);
                        header.CloseComponent();
                    }));
                    items.CloseComponent();

                    items.OpenComponent<DxGridLayoutItem>(41);
                    items.AddAttribute(42, "Row", 1);
                    items.AddAttribute(43, "Template", (RenderFragment)(content =>
                    {
                        content.OpenComponent<DxGridLayout>(44);
                        content.AddAttribute(45, "Rows", (RenderFragment)(innerRows =>
                        {
                            innerRows.OpenComponent<DxGridLayoutRow>(46);
                            innerRows.AddAttribute(47, "Height", "minmax(0, 1fr)");
                            innerRows.CloseComponent();
                        }));
                        content.AddAttribute(48, "Columns", (RenderFragment)(columns =>
                        {
                            // Three inner columns: a narrow 50px slot for the previous button, the
                            // grid filling the middle, and a 100px slot for the next button.
                            columns.OpenComponent<DxGridLayoutColumn>(49);
                            columns.AddAttribute(50, "Width", "50px");
                            columns.CloseComponent();
                            columns.OpenComponent<DxGridLayoutColumn>(52);
                            columns.AddAttribute(53, "Width", "minmax(0,1fr)");
                            columns.CloseComponent();
                            columns.OpenComponent<DxGridLayoutColumn>(55);
                            columns.AddAttribute(56, "Width", "100px");
                            columns.CloseComponent();
                        }));
                        content.AddAttribute(57, "Items", (RenderFragment)(innerItems =>
                        {
                            innerItems.OpenComponent<DxGridLayoutItem>(58);
                            innerItems.AddAttribute(59, "Row", 0);
                            innerItems.AddAttribute(60, "Column", 0);
                            innerItems.AddAttribute(61, "CssClass", "DetailViewNavigation");
                            innerItems.AddAttribute(62, "Template", (RenderFragment)(prev =>
                            {
                                // Guards the IsFirst call below, which would throw on an empty
                                // list; with no entries no navigation button is rendered at all.
                                if (OrderedData.Count > 0)
                                {
                                    prev.OpenComponent<DetailViewNavigation>(63);
                                    prev.AddAttribute(64, "Show", !IsFirst());
                                    prev.AddAttribute(65, "NavEnum", NavigationEnum.PREV);
                                    prev.AddAttribute(66, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                                    prev.AddAttribute(67, "CssClass", "previous-record-button");
                                    prev.CloseComponent();
                                }
                            }));
                            innerItems.CloseComponent();

                            innerItems.OpenComponent<DxGridLayoutItem>(69);
                            innerItems.AddAttribute(70, "Row", 0);
                            innerItems.AddAttribute(71, "Column", 1);
                            innerItems.AddAttribute(72, "CssClass", "DetailViewModelContent");
                            innerItems.AddAttribute(73, "Template", (RenderFragment)(grid =>
                            {
                                if (DataSourceTotali != null)
                                {
                                    grid.OpenComponent<GenericGrid<ElettoraleVerbaliTotaliRowDTO>>(74);
                                    grid.AddAttribute(75, "DataSource", DataSourceTotali);
                                    grid.AddAttribute(76, "HasDelete", false);
                                    grid.AddAttribute(77, "HasNew", false);
                                    // The grid reports its row order back through this callback
                                    // into OrderedDataTotali.
                                    grid.AddAttribute(78, "UpdateOrderedData", EventCallback.Factory.Create<List<ElettoraleVerbaliTotaliRowDTO>>(this, UpdateOrderedData));
                                    grid.CloseComponent();
                                }
                            }));
                            innerItems.CloseComponent();

                            innerItems.OpenComponent<DxGridLayoutItem>(80);
                            innerItems.AddAttribute(81, "Row", 0);
                            innerItems.AddAttribute(82, "Column", 2);
                            innerItems.AddAttribute(83, "CssClass", "DetailViewNavigation");
                            innerItems.AddAttribute(84, "Template", (RenderFragment)(next =>
                            {
                                if (OrderedData.Count > 0)
                                {
                                    next.OpenComponent<DetailViewNavigation>(85);
                                    // Hidden on the last entry, which keeps Navigate from stepping
                                    // past the end of OrderedData.
                                    next.AddAttribute(86, "Show", !IsLast());
                                    next.AddAttribute(87, "NavEnum", NavigationEnum.NEXT);
                                    next.AddAttribute(88, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                                    next.AddAttribute(89, "CssClass", "next-record-button");
                                    next.CloseComponent();
                                }
                            }));
                            innerItems.CloseComponent();
                        }));
                        content.CloseComponent();
                    }));
                    items.CloseComponent();

                    items.OpenComponent<DxGridLayoutItem>(91);
                    items.AddAttribute(92, "Row", 2);
                    items.AddAttribute(93, "Area", "footer");
                    items.AddAttribute(94, "CssClass", "TablesDetailViewContent");
                    items.AddAttribute(95, "Template", (RenderFragment)(footer =>
                    {
                        footer.OpenComponent<DocumentiAllegati>(96);
                        // ID and TipoRif come from GetData, so after navigation the footer shows
                        // the documents of the newly selected record.
                        footer.AddAttribute(97, "ID", ID);
                        footer.AddAttribute(98, "TipoRif", TipoRif);
                        footer.CloseComponent();
                    }));
                    items.CloseComponent();
                }));
                window.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
