/*
 * Shows a DevExpress combo box of ElettoraliRowDTO rows loaded from api/Elettorali, next to a
 * search button that opens a GenericSearchListModal over the same row type. The list is fetched
 * once in OnInitializedAsync, and again whenever the modal raises UpdateList. A pick from the
 * drop-down or from the modal goes through OnSelect, which updates SelectedManutenzione and passes
 * it to the parent's HandleSelect. IsTableModalOpen is the state shared by the button, the modal
 * and BuildRenderTree, and the modal is in the render tree only while it is true.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{

    public class ManutenzioniRevisioneComboBox : ComponentBase
    {
        [Inject] private Services.RestAPI Apis { get; set; }
        [Parameter]
        public string InputId { get; set; } = "manutenzioniRevsioniElettoraliCombobox";
        [Parameter]
        public ElettoraliRowDTO SelectedManutenzione { get; set; } = new ElettoraliRowDTO();
        [Parameter]
        public bool IsEnabled { get; set; }
        /// <summary>
        /// Not a [Parameter]: GetManutenzione fills it, and it is handed to the combo box as Data
        /// on every render.
        /// </summary>
        public List<ElettoraliRowDTO> ManutenzioniList { get; set; } = new List<ElettoraliRowDTO>();
        [Parameter]
        public EventCallback<ElettoraliRowDTO> HandleSelect { get; set; }


        /// <summary>
        /// The search button's click sets it to true and the modal's Close sets it to false. Both
        /// callbacks are created with this as receiver, so the component re-renders after each one
        /// and the modal appears or goes away.
        /// </summary>
        protected bool IsTableModalOpen { get; set; } = false;
        protected override async Task OnInitializedAsync()
        {
            await GetManutenzione();
        }

        private async Task GetManutenzione()
        {
            var result = await Apis.Get<List<ElettoraliRowDTO>>("api/Elettorali");
            // A null response becomes an empty list, so the combo box gets a list rather than
            // null.
            ManutenzioniList = result ?? new List<ElettoraliRowDTO>();

        }
        /// <summary>
        /// Called by the combo box's SelectedItemChanged, and by the modal through OnTableSelect. A
        /// null argument, as when the box is cleared, leaves SelectedManutenzione unchanged, so
        /// HandleSelect then gets the previous selection instead of null.
        /// </summary>
        public async Task OnSelect(ElettoraliRowDTO selectedManutenzione)
        {
            if (selectedManutenzione != null)
            {
                SelectedManutenzione = selectedManutenzione;
            }

            await HandleSelect.InvokeAsync(SelectedManutenzione);

        }

        protected async Task OnTableSelect(ElettoraliRowDTO element)
        {
            await OnSelect(element);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals so that Blazor's diff can match each frame
            // across renders. The modal branch uses numbers after the combo box's, so adding or
            // removing it leaves the earlier frames matched.
            builder.OpenComponent<DxComboBox<ElettoraliRowDTO, ElettoraliRowDTO>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", ManutenzioniList);
            // With list columns defined, the index follows the column order, so {1} shows the
            // second column, TipoOrdineRevisione, as the editor text.
            builder.AddComponentParameter(6, "EditFormat", "{1}");
            builder.AddComponentParameter(7, "DisplayFormat", "{1}");
            builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(9, "CssClass", "cw-480");
            builder.AddComponentParameter(10, "Enabled", IsEnabled);
            builder.AddComponentParameter(11, "SelectedItemChanged", EventCallback.Factory.Create<ElettoraliRowDTO>(this, status => OnSelect(status)));
            builder.AddComponentParameter(12, "InputId", InputId);
            builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(14, "Value", SelectedManutenzione);
            // Writes the parameter locally so the box keeps its value between renders. If the
            // parent re-renders and passes SelectedManutenzione again, the parent's value replaces
            // it.
            builder.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<ElettoraliRowDTO>(this, value => { SelectedManutenzione = value; }));
            // Names the bound field for form validation, which ShowValidationIcon relies on.
            builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<ElettoraliRowDTO>>)(() => SelectedManutenzione));
            builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(18);
                columns.AddComponentParameter(19, "FieldName", "DataFormattata");
                columns.AddComponentParameter(20, "Caption", CustomUtils.GetDisplayName<ElettoraliRowDTO>("DataFormattata"));
                columns.AddComponentParameter(21, "Width", "50px");
                columns.CloseComponent();
                columns.AddMarkupContent(22, "\n        ");
                columns.OpenComponent<DxListEditorColumn>(23);
                columns.AddComponentParameter(24, "FieldName", "TipoOrdineRevisione");
                columns.AddComponentParameter(25, "Caption", CustomUtils.GetDisplayName<ElettoraliRowDTO>("TipoOrdineRevisione"));
                columns.AddComponentParameter(26, "Width", "50px");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(27, "Buttons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DxEditorButton>(28);
                buttons.AddComponentParameter(29, "IconCssClass", "kibernetes-button search");
                buttons.AddComponentParameter(30, "Tooltip", "Cerca Status Tessera Elettorale");
                buttons.AddComponentParameter(31, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, _ => { IsTableModalOpen = true; }));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();

            // Rendered only while open. Each opening adds a fresh modal instance, and closing
            // removes it from the tree.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<ElettoraliRowDTO>>(32);
                builder.AddComponentParameter(33, "Close", EventCallback.Factory.Create(this, () => { IsTableModalOpen = false; }));
                builder.AddComponentParameter(34, "DynamicListType", ListType.MANUTENZIONI_REVISIONE_ELETTORALE);
                builder.AddComponentParameter(35, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(36, "Title", "Manutenzioni Revisione Elettorale");
                // Choosing a row in the modal does not change IsTableModalOpen. The modal goes
                // away only through its Close callback.
                builder.AddComponentParameter(37, "SelectElement", EventCallback.Factory.Create<ElettoraliRowDTO>(this, OnTableSelect));
                // Lets the modal ask for the list to be reloaded. The refreshed ManutenzioniList
                // reaches the combo box on the next render.
                builder.AddComponentParameter(38, "UpdateList", EventCallback.Factory.Create(this, GetManutenzione));
                builder.CloseComponent();
            }
        }
    }
}
