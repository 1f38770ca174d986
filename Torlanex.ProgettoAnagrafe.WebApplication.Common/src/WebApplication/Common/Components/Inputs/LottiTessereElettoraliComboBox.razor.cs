/*
 * Provides a DevExpress combo box of lots from api/ElettoraliTessere/Lotti, with a search button
 * that opens a GenericSearchListModal over LottoRowDTO. The list is loaded in OnInitializedAsync
 * and reloaded when the modal raises UpdateList, and a null response becomes an empty list. When
 * IsEmissioneTessere is set, both the loaded list and any incoming selection are restricted to
 * lots with Comunitari false and TessereDisponibili not zero. OnSelect is the single exit for
 * drop-down and modal picks: it updates SelectedLotto only if the row passes those rules and then
 * reports SelectedLotto to the parent.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class LottiTessereElettoraliComboBox : ComponentBase
    {
        #region Inject Section

        [Inject]
        private RestAPI Apis { get; set; }

        #endregion

        #region Parameters Section
        [Parameter]
        public string InputId { get; set; } = "lottiTessereCombobox";

        /// <summary>
        /// Holds the last accepted lot; OnSelect and ValueChanged both write it, and it is what
        /// HandleSelect receives.
        /// </summary>
        [Parameter]
        public LottoRowDTO SelectedLotto { get; set; } = new LottoRowDTO();

        /// <summary>
        /// Starts empty and is replaced by GetLottiTessere, filtered when IsEmissioneTessere is
        /// true.
        /// </summary>
        public List<LottoRowDTO> LottiTessereList { get; set; } = new List<LottoRowDTO>();

        [Parameter]
        public bool IsEnabled { get; set; }

        [Parameter]
        public EventCallback<LottoRowDTO> HandleSelect { get; set; }

        /// <summary>
        /// Turns on the filtering in GetLottiTessere and the acceptance check in OnSelect; it must
        /// be set before initialization for the first load to be filtered.
        /// </summary>
        [Parameter]
        public bool IsEmissioneTessere { get; set; }

        #endregion Parameters Section

        #region Props Section

        protected bool IsTableModalOpen { get; set; }

        #endregion Props Section

        #region Overrides

        protected override async Task OnInitializedAsync()
        {
            await GetLottiTessere();
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers 0 to 33 must stay fixed for Blazor's diffing; the modal's range
            // starts at 27 because this tree has no TextFieldName entry.
            builder.OpenComponent<DxComboBox<LottoRowDTO, LottoRowDTO>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", LottiTessereList);
            builder.AddComponentParameter(6, "EditFormat", "{0}");
            builder.AddComponentParameter(7, "DisplayFormat", "{0}");
            builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(9, "CssClass", "cw-480");
            builder.AddComponentParameter(10, "Enabled", IsEnabled);
            // Every change of the chosen item goes through OnSelect, which may refuse it and
            // report the previous lot instead.
            builder.AddComponentParameter(11, "SelectedItemChanged", EventCallback.Factory.Create<LottoRowDTO>(this, (LottoRowDTO status) => OnSelect(status)));
            builder.AddComponentParameter(12, "InputId", InputId);
            builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(14, "Value", SelectedLotto);
            builder.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<LottoRowDTO>(this, (LottoRowDTO value) => { SelectedLotto = value; }));
            builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<LottoRowDTO>>)(() => SelectedLotto));
            builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(18);
                columns.AddComponentParameter(19, "FieldName", "Descrizione");
                columns.AddComponentParameter(20, "Caption", CustomUtils.GetDisplayName<LottoRowDTO>("Descrizione"));
                columns.AddComponentParameter(21, "Width", "100px");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(22, "Buttons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DxEditorButton>(23);
                buttons.AddComponentParameter(24, "IconCssClass", "galvitra-button search");
                buttons.AddComponentParameter(25, "Tooltip", "Cerca Lotto Tessera Elettorale");
                // The receiver this makes Blazor re-render after the flag is set, bringing the
                // modal into the tree.
                buttons.AddComponentParameter(26, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => { IsTableModalOpen = true; }));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();

            // The modal is in the tree only while the flag is true; Close clears it and the
            // re-render removes the modal.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<LottoRowDTO>>(27);
                builder.AddComponentParameter(28, "Close", EventCallback.Factory.Create(this, () => { IsTableModalOpen = false; }));
                builder.AddComponentParameter(29, "DynamicListType", ListType.LOTTI_TESSERE_ELETTORALI);
                builder.AddComponentParameter(30, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(31, "Title", "Status Tessere Elettorali");
                builder.AddComponentParameter(32, "SelectElement", EventCallback.Factory.Create<LottoRowDTO>(this, OnTableSelect));
                // Lets the modal reload the lots, with the same filtering applied.
                builder.AddComponentParameter(33, "UpdateList", EventCallback.Factory.Create(this, GetLottiTessere));
                builder.CloseComponent();
            }
        }

        #endregion Overrides

        #region Methods

        private async Task GetLottiTessere()
        {
            List<LottoRowDTO> lottiTessereElettorali = await Apis.Get<List<LottoRowDTO>>($"api/ElettoraliTessere/Lotti");

            // Coalescing keeps the list non-null, so the filter below and the combo box never see
            // null.
            LottiTessereList = lottiTessereElettorali ?? new List<LottoRowDTO>();

            if (IsEmissioneTessere)
            {
                // Example: lots (Comunitari false, 5 available), (false, 0) and (true, 3) leave
                // only the first; a lot with 0 available or marked Comunitari is dropped.
                LottiTessereList = LottiTessereList.Where(l => l.Comunitari == false && l.TessereDisponibili != 0).ToList();
            }
        }

        #endregion Methods

        #region Events

        public async Task OnSelect(LottoRowDTO selectedLotto)
        {
            // Emission mode repeats the list filter on the chosen row, since a row can also come
            // from the modal, which loads its own list.
            if (IsEmissioneTessere)
            {
                // Example: picking a lot with TessereDisponibili 0 leaves SelectedLotto unchanged,
                // so the parent gets whatever lot was held before.
                if (selectedLotto is not null && selectedLotto.Comunitari == false && selectedLotto.TessereDisponibili != 0)
                {
                    SelectedLotto = selectedLotto;
                }
            } else
            {
                // Outside emission mode, any non-null row is accepted; null keeps the current
                // value.
                if (selectedLotto is not null)
                {
                    SelectedLotto = selectedLotto;
                }
            }

            // Sends SelectedLotto, not the incoming row, so a rejected or null pick reports the
            // value currently held.
            await HandleSelect.InvokeAsync(SelectedLotto);
        }

        protected async Task OnTableSelect(LottoRowDTO element)
        {
            // Modal picks are checked and reported by the same rules as drop-down picks; the modal
            // is not closed here.
            await OnSelect(element);
        }

        #endregion Events
    }
}
