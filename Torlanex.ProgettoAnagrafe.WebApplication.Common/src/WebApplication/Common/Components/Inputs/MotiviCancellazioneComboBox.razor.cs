/*
 * Shows a DevExpress combo box of MotiviCancellazioneRowDTO rows loaded from
 * api/MotiviCancellazione, next to a search button that opens a GenericSearchListModal over the
 * same rows. The list is loaded in OnInitializedAsync, and again when the modal raises UpdateList.
 * A selection from the drop-down or the modal goes through OnSelect to the parent's HandleSelect.
 * IsTableModalOpen is switched by the button and by the modal's Close, and it decides whether the
 * modal is part of the render tree.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.MotiviCancellazione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{

    public class MotiviCancellazioneComboBox : ComponentBase
    {
        [Inject] private Services.RestAPI Apis { get; set; }
        [Parameter]
        public string InputId { get; set; } = "motiviCancellazioneCombobox";
        [Parameter]
        public MotiviCancellazioneRowDTO SelectedMotivoCancellazione { get; set; } = new MotiviCancellazioneRowDTO();
        [Parameter]
        public bool IsEnabled { get; set; }
        /// <summary>
        /// Not a [Parameter]: it is filled by GetMotiviCancellazione and passed to the combo box as
        /// Data.
        /// </summary>
        public List<MotiviCancellazioneRowDTO> MotiviCancellazioneList { get; set; } = new List<MotiviCancellazioneRowDTO>();
        [Parameter]
        public EventCallback<MotiviCancellazioneRowDTO> HandleSelect { get; set; }


        /// <summary>
        /// Becomes true on the search button's click and false on the modal's Close. Each callback
        /// triggers a re-render that shows or drops the modal.
        /// </summary>
        protected bool IsTableModalOpen { get; set; } = false;
        protected override async Task OnInitializedAsync()
        {
            await GetMotiviCancellazione();
        }

        private async Task GetMotiviCancellazione()
        {
            // The list is replaced directly by the Get result, without a fallback value.
            MotiviCancellazioneList = await Apis.Get<List<MotiviCancellazioneRowDTO>>("api/MotiviCancellazione");

        }
        /// <summary>
        /// Forwards the argument as is, including null when the box is cleared.
        /// SelectedMotivoCancellazione is updated only through ValueChanged.
        /// </summary>
        public async Task OnSelect(MotiviCancellazioneRowDTO selectedMotivoCancellazione)
        {
            await HandleSelect.InvokeAsync(selectedMotivoCancellazione);
        }

        protected async Task OnTableSelect(MotiviCancellazioneRowDTO element)
        {
            await OnSelect(element);
        }

        /// <summary>
        /// Literal sequence numbers keep each frame's identity stable for Blazor's diff across
        /// renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxComboBox<MotiviCancellazioneRowDTO, MotiviCancellazioneRowDTO>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", MotiviCancellazioneList);
            // {0} refers to the first and only column, Descrizione, so the editor shows that
            // value.
            builder.AddComponentParameter(6, "EditFormat", "{0}");
            builder.AddComponentParameter(7, "DisplayFormat", "{0}");
            builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(9, "CssClass", "cw-480");
            builder.AddComponentParameter(10, "Enabled", IsEnabled);
            // Fires when the drop-down selection changes and sends the new row, or null, through
            // OnSelect.
            builder.AddComponentParameter(11, "SelectedItemChanged", EventCallback.Factory.Create<MotiviCancellazioneRowDTO>(this, motivoCancellazione => OnSelect(motivoCancellazione)));
            builder.AddComponentParameter(12, "InputId", InputId);
            builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(14, "Value", SelectedMotivoCancellazione);
            // Stores the value locally so it survives re-renders. A parent re-render that passes
            // SelectedMotivoCancellazione again replaces it.
            builder.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<MotiviCancellazioneRowDTO>(this, value => { SelectedMotivoCancellazione = value; }));
            // Identifies the bound field for validation, which ShowValidationIcon depends on.
            builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<MotiviCancellazioneRowDTO>>)(() => SelectedMotivoCancellazione));
            builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(18);
                columns.AddComponentParameter(19, "FieldName", "Descrizione");
                columns.AddComponentParameter(20, "Caption", CustomUtils.GetDisplayName<MotiviCancellazioneRowDTO>("Descrizione"));
                columns.AddComponentParameter(21, "Width", "50px");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(22, "Buttons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DxEditorButton>(23);
                buttons.AddComponentParameter(24, "IconCssClass", "kibernetes-button search");
                buttons.AddComponentParameter(25, "Tooltip", "Cerca Motivo Cancellazione");
                buttons.AddComponentParameter(26, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, _ => { IsTableModalOpen = true; }));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();

            // Rendered only while open, so each opening adds a new modal instance. Its numbers, 27
            // onward, follow the combo box frames.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<MotiviCancellazioneRowDTO>>(27);
                builder.AddComponentParameter(28, "Close", EventCallback.Factory.Create(this, () => { IsTableModalOpen = false; }));
                builder.AddComponentParameter(29, "DynamicListType", ListType.MOTIVI_CANCELLAZIONE);
                builder.AddComponentParameter(30, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(31, "Title", "MotivoCancellazione");
                // Choosing a row in the modal passes it to the parent but keeps the modal open.
                // Only Close changes IsTableModalOpen.
                builder.AddComponentParameter(32, "SelectElement", EventCallback.Factory.Create<MotiviCancellazioneRowDTO>(this, OnTableSelect));
                // Re-fetches the list at the modal's request, and the new data reaches the combo
                // box on the next render.
                builder.AddComponentParameter(33, "UpdateList", EventCallback.Factory.Create(this, GetMotiviCancellazione));
                builder.CloseComponent();
            }
        }
    }
}
