/*
 * Presents a filterable combo box of responsabili for one TipologiaResponsabile, loaded once from
 * the REST API at initialization. Picking an item through the combo box or OnTableSelect goes
 * through OnSelect, which updates SelectedResponsabile and forwards it to the parent via
 * HandleSelect. Each row shows Codice and Descrizione columns, and the editor displays the
 * description. A search button beside the input sets IsTableModalOpen.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ResponsabiliArea;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Linq.Expressions;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class ResponsabiliComboBox:ComponentBase
    {


        #region  Dependency Injections

        [Inject] private RestAPI Apis { get; set; } = default!;

        #endregion

        #region Properties and Variables

        [Parameter] public string InputId { get; set; } = "tipiResponsabileComboBox";
        [Parameter] public bool IsEnabled { get; set; } = false;
        [Parameter]
        public EventCallback<TipoResponsabileSimpleRowDTO> HandleSelect { get; set; }
        [Parameter]
        public TipoResponsabileSimpleRowDTO? SelectedResponsabile { get; set; }
        /// <summary>
        /// Starts empty so the combo box has data before the request completes.
        /// </summary>
        public List<TipoResponsabileSimpleRowDTO> ResponsabiliList { get; set; } = new List<TipoResponsabileSimpleRowDTO>();
        protected bool IsTableModalOpen { get; set; }
        /// <summary>
        /// Its enum name is put into the query string of the request.
        /// </summary>
        [Parameter] public TipologiaResponsabile TipoResponsabile { get; set; }
        #endregion

        #region Methods
        protected override async Task OnInitializedAsync() => await GetResponsabili();

        private async Task GetResponsabili()
        {
            // Runs once per component instance, so a later change of TipoResponsabile does not
            // reload the list.
            var response = await Apis.Get<List<TipoResponsabileSimpleRowDTO>>($"api/ResponsabiliArea/Simple?Tipologia={TipoResponsabile}");

            // A null response gives an empty list, so the Data attribute never receives null.
            ResponsabiliList = response ?? new List<TipoResponsabileSimpleRowDTO>();
        }

        /// <summary>
        /// A null argument, as when the selection is cleared, leaves SelectedResponsabile unchanged
        /// and the callback receives whatever it currently holds.
        /// </summary>
        public async Task OnSelect(TipoResponsabileSimpleRowDTO? responsabile)
        {
            if (responsabile is not null) SelectedResponsabile = responsabile;

            await HandleSelect.InvokeAsync(SelectedResponsabile);
        }
        /// <summary>
        /// Gives a table picker the same path as combo box selection, so it follows the same null
        /// rule and callback.
        /// </summary>
        protected async Task OnTableSelect(TipoResponsabileSimpleRowDTO element)
        {
            await OnSelect(element);
        }

        /// <summary>
        /// Sequence numbers are fixed literals so Blazor can match frames across renders; the gap
        /// at 22 is allowed.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxComboBox<TipoResponsabileSimpleRowDTO, TipoResponsabileSimpleRowDTO>>(0);
            builder.AddAttribute(1, "AllowUserInput", true);
            builder.AddAttribute(2, "ShowValidationIcon", true);
            builder.AddAttribute(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddAttribute(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddAttribute(5, "Data", (IEnumerable<TipoResponsabileSimpleRowDTO>)ResponsabiliList);
            builder.AddAttribute(6, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddAttribute(7, "CssClass", "cw-480");
            builder.AddAttribute(8, "Enabled", IsEnabled);
            // With columns defined, the placeholder index refers to the column order, so {1} shows
            // Descrizione in both the editor and the display.
            builder.AddAttribute(9, "EditFormat", "{1}");
            builder.AddAttribute(10, "DisplayFormat", "{1}");
            builder.AddAttribute(11, "SelectedItemChanged", EventCallback.Factory.Create<TipoResponsabileSimpleRowDTO>(this, OnSelect));
            builder.AddAttribute(12, "InputId", InputId);
            // Virtual mode renders only the list items in view, which keeps long lists responsive.
            builder.AddAttribute(13, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddAttribute(14, "Value", SelectedResponsabile);
            builder.AddAttribute(15, "ValueChanged", EventCallback.Factory.Create<TipoResponsabileSimpleRowDTO>(this, value => SelectedResponsabile = value));
            // Blazor input components use this expression to identify the bound field for
            // EditContext validation, which the validation icon relies on.
            builder.AddAttribute(16, "ValueExpression", (Expression<Func<TipoResponsabileSimpleRowDTO>>)(() => SelectedResponsabile));
            builder.AddAttribute(17, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(18);
                columns.AddAttribute(19, "FieldName", "Codice");
                columns.AddAttribute(20, "Caption", CustomUtils.GetDisplayName<TipoResponsabileSimpleRowDTO>("Codice"));
                columns.AddAttribute(21, "Width", "50px");
                columns.CloseComponent();
                columns.OpenComponent<DxListEditorColumn>(23);
                columns.AddAttribute(24, "FieldName", "Descrizione");
                columns.AddAttribute(25, "Caption", CustomUtils.GetDisplayName<TipoResponsabileSimpleRowDTO>("Descrizione"));
                columns.AddAttribute(26, "Width", "50px");
                columns.CloseComponent();
            }));
            builder.AddAttribute(27, "Buttons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DxEditorButton>(28);
                buttons.AddAttribute(29, "IconCssClass", "galvitra-button search");
                buttons.AddAttribute(30, "Tooltip", "Cerca Responsabile");
                // Only sets the flag; no dialog is rendered from it in BuildRenderTree.
                buttons.AddAttribute(31, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, _ => IsTableModalOpen = true));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();
        }
        #endregion
    }
}
