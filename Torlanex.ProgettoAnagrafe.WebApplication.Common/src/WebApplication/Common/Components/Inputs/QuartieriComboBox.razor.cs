/*
 * Renders a DevExpress combo box of QuartiereRowDTO rows fetched from "api/Quartieri" and reports
 * the chosen row to the parent through HandleSelect. OnInitializedAsync loads QuartieriList once,
 * and BuildRenderTree binds it as the editor's data with SelectedQuartiere as the bound value. A
 * dropdown pick and a pick from the search modal both go through OnSelect. The search button sets
 * IsTableModalOpen, which makes the next render emit GenericSearchListModal. That modal can clear
 * the flag through Close and reload the list through GetQuartieri.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Quartieri;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class QuartieriComboBox : ComponentBase
    {
        [Inject] RestAPI? Apis { get; set; }

        [Parameter] public bool IsEnabled { get; set; } = false;

        [Parameter] public string InputId { get; set; } = "quartieriCombobox";

        /// <summary>
        /// Never null by default. The combo's ValueChanged replaces it locally until the parent's
        /// next render supplies its own value again.
        /// </summary>
        [Parameter] public QuartiereRowDTO SelectedQuartiere { get; set; } = new QuartiereRowDTO();

        [Parameter] public EventCallback<QuartiereRowDTO> HandleSelect { get; set; }

        /// <summary>
        /// Empty until the initial fetch finishes. The component then re-renders with the loaded
        /// rows.
        /// </summary>
        public List<QuartiereRowDTO> QuartieriList { get; set; } = new List<QuartiereRowDTO>();

        /// <summary>
        /// Controls whether the search modal is part of the render tree at all.
        /// </summary>
        protected bool IsTableModalOpen { get; set; } = false;

        protected override async Task OnInitializedAsync()
        {
            await GetQuartieri();
        }

        private async Task GetQuartieri()
        {
            // Assigns a new list each time, so a reload from the modal's UpdateList replaces the
            // old rows rather than adding to them.
            QuartieriList = await Apis.Get<List<QuartiereRowDTO>>("api/Quartieri");
        }

        public async Task OnSelect(QuartiereRowDTO selectedRegione)
        {
            // Forwards the row unchanged and leaves SelectedQuartiere as it is. Showing a modal
            // pick in the combo depends on the parent passing it back.
            await HandleSelect.InvokeAsync(selectedRegione);
        }

        protected async Task OnTableSelect(QuartiereRowDTO element)
        {
            await OnSelect(element);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Each sequence number is a constant tied to its call site, which is what Blazor's
            // render-tree diff relies on.
            builder.OpenComponent<DxComboBox<QuartiereRowDTO, QuartiereRowDTO>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            // Typed text filters items whose text contains it anywhere, not just as a prefix.
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", QuartieriList);
            builder.AddComponentParameter(6, "EditFormat", "{0}");
            builder.AddComponentParameter(7, "DisplayFormat", "{0}");
            builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(9, "CssClass", "cw-480");
            builder.AddComponentParameter(10, "Enabled", IsEnabled);
            // Created with this as receiver, so the component re-renders after OnSelect completes.
            builder.AddComponentParameter(11, "SelectedItemChanged", EventCallback.Factory.Create<QuartiereRowDTO>(this, quartiere => OnSelect(quartiere)));
            builder.AddComponentParameter(12, "InputId", InputId);
            // Virtual rendering means the dropdown renders only the rows in view rather than the
            // whole list.
            builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(14, "Value", SelectedQuartiere);
            // Updates only the local parameter copy. The parent is informed through HandleSelect
            // instead.
            builder.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<QuartiereRowDTO>(this, value => SelectedQuartiere = value));
            // Supplies the bound member as an expression so form validation can locate the field
            // for the validation icon.
            builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<QuartiereRowDTO>>)(() => SelectedQuartiere));
            builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(18);
                columns.AddComponentParameter(19, "FieldName", "Descrizione");
                columns.AddComponentParameter(20, "Caption", CustomUtils.GetDisplayName<QuartiereRowDTO>("Descrizione"));
                columns.AddComponentParameter(21, "Width", "50px");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(22, "Buttons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DxEditorButton>(23);
                buttons.AddComponentParameter(24, "IconCssClass", "galvitra-button search");
                buttons.AddComponentParameter(25, "Tooltip", "Cerca Quartiere");
                // Setting the flag through an EventCallback with this as receiver triggers the
                // re-render that shows the modal.
                buttons.AddComponentParameter(26, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, _ => IsTableModalOpen = true));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();

            // The modal is added only while the flag is set, so it is a new instance each time it
            // opens, and IsVisible here is always true.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<QuartiereRowDTO>>(27);
                builder.AddComponentParameter(28, "Close", EventCallback.Factory.Create(this, _ => IsTableModalOpen = false));
                builder.AddComponentParameter(29, "DynamicListType", ListType.QUARTIERI);
                builder.AddComponentParameter(30, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(31, "Title", "Quartieri");
                // Routes the modal pick through OnTableSelect to the same HandleSelect call a
                // dropdown pick makes. The flag is left set here.
                builder.AddComponentParameter(32, "SelectElement", EventCallback.Factory.Create<QuartiereRowDTO>(this, element => OnTableSelect(element)));
                // Lets the modal ask for the full list to be fetched again.
                builder.AddComponentParameter(33, "UpdateList", EventCallback.Factory.Create(this, () => GetQuartieri()));
                builder.CloseComponent();
            }
        }
    }
}
