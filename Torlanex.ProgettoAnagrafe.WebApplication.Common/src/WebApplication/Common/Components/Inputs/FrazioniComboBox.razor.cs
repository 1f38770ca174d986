/*
 * Wraps a DevExpress DxComboBox for picking a frazione row loaded from /api/Frazioni, plus a
 * search button that opens a GenericSearchListModal over the same rows. The list is fetched in
 * OnInitializedAsync and again whenever the modal raises UpdateList. A pick in the drop-down or in
 * the modal ends in OnSelect, which passes the row to the parent through HandleSelect.
 * IsTableModalOpen decides whether the modal is in the render tree at all.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Frazioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class FrazioniComboBox : ComponentBase
    {
        #region Inject Section

        [Inject]
        private RestAPI Apis { get; set; }

        #endregion

        #region Parameters Section
        [Parameter]
        public string InputId { get; set; } = "frazioniCombobox";

        /// <summary>
        /// Initial value shown in the box; the combo's ValueChanged callback overwrites it locally,
        /// and a later render by the parent sets it again.
        /// </summary>
        [Parameter]
        public FrazioneRowDTO SelectedFrazione { get; set; } = new FrazioneRowDTO();

        /// <summary>
        /// Not a parameter: it starts empty and is replaced by GetRegione, so the drop-down has no
        /// rows until the first request completes.
        /// </summary>
        public List<FrazioneRowDTO> FrazioniList { get; set; } = new List<FrazioneRowDTO>();

        [Parameter]
        public bool IsEnabled { get; set; }

        [Parameter]
        public EventCallback<FrazioneRowDTO> HandleSelect { get; set; }

        #endregion Parameters Section

        #region Props Section

        protected bool IsTableModalOpen { get; set; }

        #endregion Props Section

        #region Overrides

        /// <summary>
        /// Blazor renders once before this await finishes and again after it, so the first render
        /// sees the empty FrazioniList.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await GetRegione();
        }

        /// <summary>
        /// Builds the markup in code. The integers are the sequence numbers Blazor uses to match
        /// nodes between renders, so each must stay constant for its position; the modal uses its
        /// own range so adding or removing it does not shift the combo box.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxComboBox<FrazioneRowDTO, FrazioneRowDTO>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", FrazioniList);
            builder.AddComponentParameter(6, "EditFormat", "{0}");
            builder.AddComponentParameter(7, "DisplayFormat", "{0}");
            builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(9, "CssClass", "cw-480");
            builder.AddComponentParameter(10, "Enabled", IsEnabled);
            // Raised when the chosen item changes, by typing or from the list, and routed through
            // OnSelect so the parent hears of it via HandleSelect.
            builder.AddComponentParameter(11, "SelectedItemChanged", EventCallback.Factory.Create<FrazioneRowDTO>(this, (FrazioneRowDTO quartiere) => OnSelect(quartiere)));
            builder.AddComponentParameter(12, "InputId", InputId);
            builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(14, "Value", SelectedFrazione);
            // Keeps the binding inside this component: the new row is stored in SelectedFrazione
            // and passed back as Value on the next render.
            builder.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<FrazioneRowDTO>(this, (FrazioneRowDTO value) => { SelectedFrazione = value; }));
            builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<FrazioneRowDTO>>)(() => SelectedFrazione));
            builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(18);
                columns.AddComponentParameter(19, "FieldName", "Descrizione");
                columns.AddComponentParameter(20, "Caption", CustomUtils.GetDisplayName<FrazioneRowDTO>("Descrizione"));
                columns.AddComponentParameter(21, "Width", "50px");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(22, "Buttons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DxEditorButton>(23);
                buttons.AddComponentParameter(24, "IconCssClass", "galvitra-button search");
                buttons.AddComponentParameter(25, "Tooltip", "Cerca Frazione");
                // Because the callback is created with this as receiver, Blazor re-renders this
                // component after the flag is set, which is what brings the modal into the tree.
                buttons.AddComponentParameter(26, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => { IsTableModalOpen = true; }));
                buttons.CloseComponent();
            }));
            builder.AddComponentParameter(27, "TextFieldName", "Descrizione");
            builder.CloseComponent();

            // The modal exists only while the flag is true, so closing it removes it from the tree
            // instead of hiding it.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<FrazioneRowDTO>>(28);
                builder.AddComponentParameter(29, "Close", EventCallback.Factory.Create(this, () => { IsTableModalOpen = false; }));
                builder.AddComponentParameter(30, "DynamicListType", ListType.FRAZIONI);
                builder.AddComponentParameter(31, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(32, "Title", "Quartieri");
                builder.AddComponentParameter(33, "SelectElement", EventCallback.Factory.Create<FrazioneRowDTO>(this, OnTableSelect));
                // Lets the modal reload the list by rerunning GetRegione.
                builder.AddComponentParameter(34, "UpdateList", EventCallback.Factory.Create(this, GetRegione));
                builder.CloseComponent();
            }
        }

        #endregion Overrides

        #region Methods

        private async Task GetRegione()
        {
            FrazioniList = await Apis.Get<List<FrazioneRowDTO>>($"/api/Frazioni");
        }

        #endregion Methods

        #region Events

        public async Task OnSelect(FrazioneRowDTO selectedFrazione)
        {
            await HandleSelect.InvokeAsync(selectedFrazione);
        }

        /// <summary>
        /// Handler for the modal's SelectElement; it reuses OnSelect so a modal pick reaches the
        /// parent exactly like a drop-down pick, but it neither closes the modal nor sets
        /// SelectedFrazione.
        /// </summary>
        protected async Task OnTableSelect(FrazioneRowDTO element)
        {
            await OnSelect(element);
        }

        #endregion Events
    }
}
