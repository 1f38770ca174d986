/*
 * Renders a searchable DevExpress combo box of località rows fetched from /api/Localita, with a
 * search button that opens a GenericSearchListModal over the same type. OnInitializedAsync loads
 * LocalitaList once, and the modal can ask for a reload through UpdateList. Selections from the
 * drop-down and from the modal both go through OnSelect to the parent's HandleSelect callback. The
 * component keeps its own copy of the chosen row in SelectedLocalita and toggles the modal with
 * IsTableModalOpen.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Localita;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class LocalitaComboBox : ComponentBase
    {
        #region Inject Section

        [Inject]
        private RestAPI Apis { get; set; }

        #endregion

        #region Parameters Section
        [Parameter]
        public string InputId { get; set; } = "localitaCombobox";

        /// <summary>
        /// Starting value for the box; ValueChanged replaces it locally when the user picks a row.
        /// </summary>
        [Parameter]
        public LocalitaRowDTO SelectedLocalita { get; set; } = new LocalitaRowDTO();

        /// <summary>
        /// Filled only by GetLocalita; until that request returns, the combo box is bound to an
        /// empty list.
        /// </summary>
        public List<LocalitaRowDTO> LocalitaList { get; set; } = new List<LocalitaRowDTO>();

        [Parameter]
        public bool IsEnabled { get; set; }

        [Parameter]
        public EventCallback<LocalitaRowDTO> HandleSelect { get; set; }

        [Parameter]
        public LocalitaRowDTO BindedValue { get; set; }

        #endregion Parameters Section

        #region Props Section

        /// <summary>
        /// Set by the search button and cleared by the modal's Close callback; it controls whether
        /// the modal is rendered.
        /// </summary>
        protected bool IsTableModalOpen { get; set; }

        #endregion Props Section

        #region Overrides

        protected override async Task OnInitializedAsync()
        {
            await GetLocalita();
        }

        /// <summary>
        /// Sequence numbers 0 to 34 must stay fixed per call site for Blazor's diffing; note that
        /// TextFieldName sits at 13 here, so every later number is shifted by one compared with the
        /// sibling combo boxes.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxComboBox<LocalitaRowDTO, LocalitaRowDTO>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", LocalitaList);
            builder.AddComponentParameter(6, "EditFormat", "{0}");
            builder.AddComponentParameter(7, "DisplayFormat", "{0}");
            builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(9, "CssClass", "cw-480");
            builder.AddComponentParameter(10, "Enabled", IsEnabled);
            // Forwards every change of the chosen item to OnSelect, so the parent learns about it
            // through HandleSelect.
            builder.AddComponentParameter(11, "SelectedItemChanged", EventCallback.Factory.Create<LocalitaRowDTO>(this, (LocalitaRowDTO localita) => OnSelect(localita)));
            builder.AddComponentParameter(12, "InputId", InputId);
            builder.AddComponentParameter(13, "TextFieldName", "Descrizione");
            builder.AddComponentParameter(14, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(15, "Value", SelectedLocalita);
            // Stores the new value so the next render passes it back as Value; the parent is told
            // only through SelectedItemChanged.
            builder.AddComponentParameter(16, "ValueChanged", EventCallback.Factory.Create<LocalitaRowDTO>(this, (LocalitaRowDTO value) => { SelectedLocalita = value; }));
            // Identifies the bound property for the form's validation, which ShowValidationIcon
            // relies on.
            builder.AddComponentParameter(17, "ValueExpression", (Expression<Func<LocalitaRowDTO>>)(() => SelectedLocalita));
            builder.AddComponentParameter(18, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(19);
                columns.AddComponentParameter(20, "FieldName", "Descrizione");
                columns.AddComponentParameter(21, "Caption", CustomUtils.GetDisplayName<LocalitaRowDTO>("Descrizione"));
                columns.AddComponentParameter(22, "Width", "50px");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(23, "Buttons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DxEditorButton>(24);
                buttons.AddComponentParameter(25, "IconCssClass", "galvitra-button search");
                buttons.AddComponentParameter(26, "Tooltip", "Cerca Località");
                // Created with this as receiver, so setting the flag triggers a re-render of this
                // component and the modal appears.
                buttons.AddComponentParameter(27, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => { IsTableModalOpen = true; }));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();

            // Rendered only while the flag is true; when Close clears it, the next render drops
            // the modal completely.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<LocalitaRowDTO>>(28);
                builder.AddComponentParameter(29, "Close", EventCallback.Factory.Create(this, () => { IsTableModalOpen = false; }));
                builder.AddComponentParameter(30, "DynamicListType", ListType.LOCALITA);
                builder.AddComponentParameter(31, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(32, "Title", "Località");
                builder.AddComponentParameter(33, "SelectElement", EventCallback.Factory.Create<LocalitaRowDTO>(this, OnTableSelect));
                // Gives the modal a way to refresh LocalitaList by calling GetLocalita again.
                builder.AddComponentParameter(34, "UpdateList", EventCallback.Factory.Create(this, GetLocalita));
                builder.CloseComponent();
            }
        }

        #endregion Overrides

        #region Methods

        /// <summary>
        /// Swaps in the list returned by the GET; a new list object is bound as Data on the next
        /// render.
        /// </summary>
        private async Task GetLocalita()
        {
            LocalitaList = await Apis.Get<List<LocalitaRowDTO>>($"/api/Localita");
        }

        #endregion Methods

        #region Events

        /// <summary>
        /// Passes the row to the parent without checks or changes.
        /// </summary>
        public async Task OnSelect(LocalitaRowDTO selectedLocalita)
        {
            await HandleSelect.InvokeAsync(selectedLocalita);
        }

        /// <summary>
        /// Modal picks take the same path as drop-down picks; the modal stays open and
        /// SelectedLocalita is not updated here.
        /// </summary>
        protected async Task OnTableSelect(LocalitaRowDTO element)
        {
            await OnSelect(element);
        }

        #endregion Events
    }
}
