/*
 * Renders a DevExpress combo box over external bodies, loaded from the REST service at
 * initialization, with a code column and a description column in the drop-down. A pick flows from
 * the combo's SelectedItemChanged into OnSelect. OnSelect stores a non-null row in
 * SelectedEnteEsterno and forwards the raw argument to the parent through HandleSelect. The
 * editor's ValueChanged also writes SelectedEnteEsterno, so both paths update the same property.
 * The search button sets IsTableModalOpen when clicked.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.EntiEsterni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class EntiEsterniComboBox : ComponentBase
    {
        [Inject]
        private RestAPI Apis { get; set; }

        [Inject]
        private IJSRuntime JS { get; set; }

        [Parameter]
        public bool IsEnabled { get; set; } = false;

        [Parameter]
        public string InputId { get; set; } = "ufficialeCombobox";

        [Parameter]
        public EventCallback<EnteEsternoSimpleRowDTO> HandleSelect { get; set; }

        /// <summary>
        /// Two-way bound to the combo's Value. It defaults to an empty row, so the editor starts
        /// with a non-null value.
        /// </summary>
        [Parameter]
        public EnteEsternoSimpleRowDTO SelectedEnteEsterno { get; set; } = new EnteEsternoSimpleRowDTO();

        protected bool IsTableModalOpen { get; set; } = false;

        public List<EnteEsternoSimpleRowDTO> EntiList { get; set; } = new List<EnteEsternoSimpleRowDTO>();

        protected override async Task OnInitializedAsync()
        {
            await GetEnti();
        }

        private async Task GetEnti()
        {
            // Replaces EntiList with the service's result. It runs only from OnInitializedAsync,
            // so the list is loaded once per component instance.
            EntiList = await Apis.Get<List<EnteEsternoSimpleRowDTO>>($"/api/EntiEsterni/Simple");
        }

        public async Task OnSelect(EnteEsternoSimpleRowDTO ente)
        {
            // Unlike EnteComboBox, the parent receives ente itself even when it is null. A cleared
            // selection therefore reaches HandleSelect as null while SelectedEnteEsterno keeps the
            // last row.
            if (ente != null)
            {
                SelectedEnteEsterno = ente;
            }

            await HandleSelect.InvokeAsync(ente);
        }

        protected async Task OnTableSelect(EnteEsternoSimpleRowDTO element)
        {
            await OnSelect(element);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxComboBox<EnteEsternoSimpleRowDTO, EnteEsternoSimpleRowDTO>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", EntiList);
            // With Columns defined, {1} refers to the second column, so the input shows
            // Descrizione rather than Codice.
            builder.AddComponentParameter(6, "EditFormat", "{1}");
            builder.AddComponentParameter(7, "DisplayFormat", "{1}");
            builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(9, "CssClass", "cw-480");
            builder.AddComponentParameter(10, "Enabled", IsEnabled);
            // Routes a drop-down pick into OnSelect. The callback's receiver is this component, so
            // it re-renders afterward.
            builder.AddComponentParameter(11, "SelectedItemChanged", EventCallback.Factory.Create<EnteEsternoSimpleRowDTO>(this, ente => OnSelect(ente)));
            builder.AddComponentParameter(12, "InputId", InputId);
            // Virtual rendering draws only the rows in view, which keeps a long list responsive.
            // Contains filtering matches typed text anywhere in an item.
            builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(14, "Value", SelectedEnteEsterno);
            builder.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<EnteEsternoSimpleRowDTO>(this, value => SelectedEnteEsterno = value));
            // Completes the Value and ValueChanged binding. The expression identifies the bound
            // field for validation messages and the validation icon.
            builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<EnteEsternoSimpleRowDTO>>)(() => SelectedEnteEsterno));
            builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(18);
                columns.AddComponentParameter(19, "FieldName", nameof(EnteEsternoSimpleRowDTO.Codice));
                columns.AddComponentParameter(20, "Caption", CustomUtils.GetDisplayName<EnteEsternoSimpleRowDTO>(nameof(EnteEsternoSimpleRowDTO.Codice)));
                columns.AddComponentParameter(21, "Width", "20px");
                columns.CloseComponent();
                columns.OpenComponent<DxListEditorColumn>(23);
                columns.AddComponentParameter(24, "FieldName", nameof(EnteEsternoSimpleRowDTO.Descrizione));
                columns.AddComponentParameter(25, "Caption", CustomUtils.GetDisplayName<EnteEsternoSimpleRowDTO>(nameof(EnteEsternoSimpleRowDTO.Descrizione)));
                columns.AddComponentParameter(26, "Width", "50px");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(27, "Buttons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DxEditorButton>(28);
                buttons.AddComponentParameter(29, "IconCssClass", "galvitra-button search");
                buttons.AddComponentParameter(30, "Tooltip", "Cerca Ufficiale");
                // Only sets IsTableModalOpen. The callback is bound to this component, so it
                // re-renders after the click.
                buttons.AddComponentParameter(31, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, _ => IsTableModalOpen = true));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
