/*
 * Renders a DevExpress combo box of provinces fetched from the REST endpoint "api/Province" and
 * tells the parent which province was picked. OnInitializedAsync fills ProvinceList once.
 * BuildRenderTree binds that list as the editor's data and binds the shown value to
 * SelectedProvincia. Picks from the dropdown and picks from the search modal both end in OnSelect,
 * which only raises HandleSelect. The search button sets IsTableModalOpen, and the next render
 * adds GenericSearchListModal after the combo. The modal can close itself or ask for the list to
 * be fetched again through GetProvincia.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Province;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class ProvinceComboBox : ComponentBase
    {
        [Inject] RestAPI? Apis { get; set; }

        [Parameter] public bool IsEnabled { get; set; } = false;

        [Parameter] public string InputId { get; set; } = "provinceCombobox";

        /// <summary>
        /// Defaults to an empty row rather than null. ValueChanged overwrites it locally, and the
        /// parent's next render replaces it with whatever value the parent passes.
        /// </summary>
        [Parameter] public ProvinciaRowDTO SelectedProvincia { get; set; } = new ProvinciaRowDTO();

        [Parameter] public EventCallback<ProvinciaRowDTO> HandleSelect { get; set; }

        /// <summary>
        /// Starts empty, so the first render shows no items until the fetch in OnInitializedAsync
        /// completes and the component renders again.
        /// </summary>
        public List<ProvinciaRowDTO> ProvinceList { get; set; } = new List<ProvinciaRowDTO>();

        /// <summary>
        /// While true, BuildRenderTree emits the search modal. The button's Click sets it and the
        /// modal's Close callback clears it.
        /// </summary>
        protected bool IsTableModalOpen { get; set; }

        protected override async Task OnInitializedAsync()
        {
            await GetProvincia();
        }

        private async Task GetProvincia()
        {
            // Replaces the whole list rather than appending to it, so a refresh requested through
            // UpdateList leaves no duplicate rows.
            ProvinceList = await Apis.Get<List<ProvinciaRowDTO>>("api/Province");
        }

        public async Task OnSelect(ProvinciaRowDTO selectedProvincia)
        {
            // Only forwards the row and does not set SelectedProvincia. A dropdown pick reaches
            // the combo through ValueChanged, while a modal pick is shown only if the parent
            // passes it back.
            await HandleSelect.InvokeAsync(selectedProvincia);
        }

        protected async Task OnTableSelect(ProvinciaRowDTO element)
        {
            await OnSelect(element);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed per call site so that Blazor's diff can match each
            // parameter from one render to the next.
            builder.OpenComponent<DxComboBox<ProvinciaRowDTO, ProvinciaRowDTO>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            // Contains filtering matches typed text anywhere in an item's text, not only at its
            // start.
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", ProvinceList);
            // Both formats are the bare "{0}" placeholder, which receives the item with no
            // surrounding text.
            builder.AddComponentParameter(6, "EditFormat", "{0}");
            builder.AddComponentParameter(7, "DisplayFormat", "{0}");
            builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(9, "CssClass", "cw-480");
            builder.AddComponentParameter(10, "Enabled", IsEnabled);
            // Using this as receiver makes the component re-render once OnSelect has finished.
            builder.AddComponentParameter(11, "SelectedItemChanged", EventCallback.Factory.Create<ProvinciaRowDTO>(this, provincia => OnSelect(provincia)));
            builder.AddComponentParameter(12, "InputId", InputId);
            builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(14, "Value", SelectedProvincia);
            // Changes only the local copy of the parameter. The parent learns of the pick through
            // HandleSelect, not through this binding.
            builder.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<ProvinciaRowDTO>(this, value => SelectedProvincia = value));
            // Gives the editor the bound member as an expression, so form validation can identify
            // the field behind the validation icon.
            builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<ProvinciaRowDTO>>)(() => SelectedProvincia));
            builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(18);
                columns.AddComponentParameter(19, "FieldName", "Descrizione");
                columns.AddComponentParameter(20, "Caption", CustomUtils.GetDisplayName<ProvinciaRowDTO>("Descrizione"));
                columns.AddComponentParameter(21, "Width", "50px");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(22, "Buttons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DxEditorButton>(23);
                buttons.AddComponentParameter(24, "IconCssClass", "galvitra-button search");
                buttons.AddComponentParameter(25, "Tooltip", "Cerca Provincia");
                // The flag is set inside an EventCallback whose receiver is this, and the
                // re-render that follows is what makes the modal appear.
                buttons.AddComponentParameter(26, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, _ => IsTableModalOpen = true));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();

            // The modal is in the render tree only while the flag is set, so each button press
            // creates a new instance. Inside this block IsVisible is always true.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<ProvinciaRowDTO>>(27);
                builder.AddComponentParameter(28, "Close", EventCallback.Factory.Create(this, _ => IsTableModalOpen = false));
                builder.AddComponentParameter(29, "DynamicListType", ListType.PROVINCE);
                builder.AddComponentParameter(30, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(31, "Title", "Province");
                // Goes through OnTableSelect to OnSelect, so the parent gets the same HandleSelect
                // call as for a dropdown pick. IsTableModalOpen is not cleared here.
                builder.AddComponentParameter(32, "SelectElement", EventCallback.Factory.Create<ProvinciaRowDTO>(this, element => OnTableSelect(element)));
                // Lets the modal request that the full province list be fetched again.
                builder.AddComponentParameter(33, "UpdateList", EventCallback.Factory.Create(this, () => GetProvincia()));
                builder.CloseComponent();
            }
        }

    }
}
