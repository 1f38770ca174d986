/*
 * Renders a DevExpress combo box of elections fetched from the REST service on initialization,
 * plus a search button that opens a GenericSearchListModal over the same ElezioniRowDTO type. A
 * pick in the drop-down and a pick in the modal both end in OnSelect, which forwards the row to
 * the parent through HandleSelect. The combo's ValueChanged separately keeps SelectedElezione in
 * step. IsTableModalOpen is the state the button, the modal and the render tree share: the button
 * sets it, the modal's Close clears it, and BuildRenderTree adds the modal only while it is true.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class ElezioniComboBox : ComponentBase
    {
        [Inject]
        private Services.RestAPI Apis { get; set; }

        [Parameter]
        public bool IsEnabled { get; set; } = false;

        [Parameter]
        public string InputId { get; set; } = "elezioniCombobox";

        [Parameter]
        public EventCallback<ElezioniRowDTO> HandleSelect { get; set; }

        [Parameter]
        public ElezioniRowDTO SelectedElezione { get; set; } = new ElezioniRowDTO();

        /// <summary>
        /// Bound as the combo's Data. GetElezione replaces it wholesale, both at initialization and
        /// when the modal raises UpdateList.
        /// </summary>
        public List<ElezioniRowDTO> ElezioniList { get; set; } = new List<ElezioniRowDTO>();

        protected bool IsTableModalOpen { get; set; } = false;

        protected override async Task OnInitializedAsync()
        {
            await GetElezione();
        }

        private async Task GetElezione()
        {
            // Requests elections with SoloAttive=false and replaces the whole list. The same
            // method is passed to the modal's UpdateList, so a refresh there reloads the drop-down
            // on the next render.
            ElezioniList = await Apis.Get<List<ElezioniRowDTO>>($"api/Elezioni?SoloAttive=false");
        }

        public async Task OnSelect(ElezioniRowDTO selectedElezione)
        {
            // Only forwards the row to the parent. SelectedElezione is set by the combo's
            // ValueChanged handler, not here.
            await HandleSelect.InvokeAsync(selectedElezione);
        }

        protected async Task OnTableSelect(ElezioniRowDTO element)
        {
            await OnSelect(element);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals so Blazor's diff can match frames across
            // renders. They must stay unique within this method, so the modal's 32 to 38 follow
            // the combo's.
            builder.OpenComponent<DxComboBox<ElezioniRowDTO, ElezioniRowDTO>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", ElezioniList);
            // With Columns defined, {0} refers to the first column, so the input shows the chosen
            // row's Elezione field.
            builder.AddComponentParameter(6, "EditFormat", "{0}");
            builder.AddComponentParameter(7, "DisplayFormat", "{0}");
            builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(9, "CssClass", "cw-480");
            builder.AddComponentParameter(10, "Enabled", IsEnabled);
            // Fires when the user picks an item and routes it through OnSelect to the parent
            // callback.
            builder.AddComponentParameter(11, "SelectedItemChanged", EventCallback.Factory.Create<ElezioniRowDTO>(this, elezione => OnSelect(elezione)));
            builder.AddComponentParameter(12, "InputId", InputId);
            builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(14, "Value", SelectedElezione);
            // ValueChanged and ValueExpression complete the Value binding. The expression lets the
            // editor identify the bound field for validation, which ShowValidationIcon depends on.
            builder.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<ElezioniRowDTO>(this, value => SelectedElezione = value));
            builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<ElezioniRowDTO>>)(() => SelectedElezione));
            builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(18);
                columns.AddComponentParameter(19, "FieldName", nameof(ElezioniRowDTO.Elezione));
                columns.AddComponentParameter(20, "Caption", CustomUtils.GetDisplayName<ElezioniRowDTO>(nameof(ElezioniRowDTO.Elezione)));
                columns.AddComponentParameter(21, "Width", "50px");
                columns.CloseComponent();
                columns.OpenComponent<DxListEditorColumn>(23);
                columns.AddComponentParameter(24, "FieldName", nameof(ElezioniRowDTO.Data));
                columns.AddComponentParameter(25, "Caption", CustomUtils.GetDisplayName<ElezioniRowDTO>(nameof(ElezioniRowDTO.Data)));
                columns.AddComponentParameter(26, "Width", "50px");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(27, "Buttons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DxEditorButton>(28);
                buttons.AddComponentParameter(29, "IconCssClass", "galvitra-button search");
                buttons.AddComponentParameter(30, "Tooltip", "Cerca Elezione");
                // The callback has this component as receiver, so Blazor re-renders it after the
                // handler runs. Setting the flag is therefore enough to make the modal appear.
                buttons.AddComponentParameter(31, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, _ => IsTableModalOpen = true));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();

            // Added after the combo only while the flag is set, so closing the modal removes it
            // from the tree entirely.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<ElezioniRowDTO>>(32);
                builder.AddComponentParameter(33, "Close", EventCallback.Factory.Create(this, _ => IsTableModalOpen = false));
                builder.AddComponentParameter(34, "DynamicListType", ListType.ELEZIONI);
                builder.AddComponentParameter(35, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(36, "Title", "AreeCircolazioni");
                builder.AddComponentParameter(37, "SelectElement", EventCallback.Factory.Create<ElezioniRowDTO>(this, OnTableSelect));
                // Hands GetElezione to the modal so it can reload ElezioniList on request.
                builder.AddComponentParameter(38, "UpdateList", EventCallback.Factory.Create(this, GetElezione));
                builder.CloseComponent();
            }
        }
    }
}
