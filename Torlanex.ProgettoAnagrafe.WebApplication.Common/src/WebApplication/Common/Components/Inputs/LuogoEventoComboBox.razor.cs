/*
 * Renders a DevExpress combo box of LuoghiEventoRowDTO rows loaded from the REST API, with a
 * search button that opens a modal list of the same type. The list is fetched once on
 * initialization into LuoghiEventoList. That list feeds the combo box Data and is reloaded when
 * the modal requests an update. Picks from the drop-down and from the modal both go through
 * OnSelect, which stores the choice and raises HandleSelect to the parent. IsTableModalOpen alone
 * decides whether the modal is part of the render tree.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class LuogoEventoComboBox : ComponentBase
    {
        [Parameter]
        public string InputId { get; set; } = "luogoEventoCombobox";

        [Inject] private RestAPI Apis { get; set; }

        [Parameter]
        public LuoghiEventoRowDTO SelectedLuogoEvento { get; set; } = new();

        [Parameter]
        public bool IsEnabled { get; set; }

        [Parameter]
        public EventCallback<LuoghiEventoRowDTO> HandleSelect { get; set; }

        /// <summary>
        /// Se true seleziona l'elemento con l'id = 1 (Viene utilizzato negli input dove la combobox non e presentata come obbligatoria
        /// </summary>
        [Parameter]
        public bool FirstIsDefaultValue { get; set; } = false;

        /// <summary>
        /// Starts empty so the first render, which can run before the awaited fetch completes,
        /// binds the combo box to an empty list.
        /// </summary>
        public List<LuoghiEventoRowDTO> LuoghiEventoList { get; set; } = new();

        protected bool IsTableModalOpen { get; set; } = false;

        protected override async Task OnInitializedAsync()
        {
            // The list must be loaded before the default lookup below, because that lookup
            // searches it.
            await GetLuogoEvento();
            if (FirstIsDefaultValue)
            {
                // Example: with rows of ID 1, 2 and 3, the row with ID 1 is chosen; if no row has
                // ID 1, an empty DTO is selected instead.
                SelectedLuogoEvento = LuoghiEventoList.FirstOrDefault(x => x.ID == 1) ?? new LuoghiEventoRowDTO();
                // Raises HandleSelect during initialization too, so the parent receives the
                // default without any user action.
                await OnSelect(SelectedLuogoEvento);
            }
            await base.OnInitializedAsync();
        }

        private async Task GetLuogoEvento()
        {
            LuoghiEventoList = await Apis.Get<List<LuoghiEventoRowDTO>>("/api/LuoghiEvento");
        }

        public async Task OnSelect(LuoghiEventoRowDTO luogoEvento)
        {
            // A null argument leaves the previous SelectedLuogoEvento in place, yet the parent
            // still receives that null argument below.
            if (luogoEvento is not null)
                SelectedLuogoEvento = luogoEvento;
            await HandleSelect.InvokeAsync(luogoEvento);
        }

        /// <summary>
        /// Entry point for the modal's SelectElement; it shares OnSelect with the drop-down so both
        /// paths update the same state.
        /// </summary>
        protected async Task OnTableSelect(LuoghiEventoRowDTO element)
        {
            await OnSelect(element);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals because Blazor diffs render trees by them; the
            // modal's numbers continue after the combo box's.
            builder.OpenComponent<DxComboBox<LuoghiEventoRowDTO, LuoghiEventoRowDTO>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", LuoghiEventoList);
            // {0} is the value of the first column declared under Columns, here Descrizione.
            builder.AddComponentParameter(6, "EditFormat", "{0}");
            builder.AddComponentParameter(7, "DisplayFormat", "{0}");
            builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(9, "CssClass", "cw-480");
            builder.AddComponentParameter(10, "Enabled", IsEnabled);
            // Only this path reaches the parent; ValueChanged below just writes the local field
            // that Value is read from.
            builder.AddComponentParameter(11, "SelectedItemChanged",
                EventCallback.Factory.Create<LuoghiEventoRowDTO>(this, luogoEvento => OnSelect(luogoEvento)));
            builder.AddComponentParameter(12, "InputId", InputId);
            builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(14, "Value", SelectedLuogoEvento);
            builder.AddComponentParameter(15, "ValueChanged",
                EventCallback.Factory.Create<LuoghiEventoRowDTO>(this, value => SelectedLuogoEvento = value));
            builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<LuoghiEventoRowDTO>>)(() => SelectedLuogoEvento));
            builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(18);
                columns.AddComponentParameter(19, "FieldName", "Descrizione");
                columns.AddComponentParameter(20, "Caption", CustomUtils.GetDisplayName<LuoghiEventoRowDTO>("Descrizione"));
                columns.AddComponentParameter(21, "Width", "50px");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(22, "Buttons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DxEditorButton>(23);
                buttons.AddComponentParameter(24, "IconCssClass", "galvitra-button search");
                buttons.AddComponentParameter(25, "Tooltip", "Cerca Luogo Evento");
                // Created with this component as receiver, so setting the flag triggers a
                // re-render that brings in the modal.
                buttons.AddComponentParameter(26, "Click",
                    EventCallback.Factory.Create<MouseEventArgs>(this, _ => IsTableModalOpen = true));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();

            // The modal exists in the tree only while the flag is set, so IsVisible is always true
            // when passed; Close removes the modal again.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<LuoghiEventoRowDTO>>(27);
                builder.AddComponentParameter(28, "Close", EventCallback.Factory.Create(this, () => IsTableModalOpen = false));
                builder.AddComponentParameter(29, "DynamicListType", ListType.LUOGO_EVENTO);
                builder.AddComponentParameter(30, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(31, "Title", "Luoghi Evento");
                builder.AddComponentParameter(32, "SelectElement", EventCallback.Factory.Create<LuoghiEventoRowDTO>(this, OnTableSelect));
                // Lets the modal rerun the fetch, so the combo box Data is replaced with the
                // reloaded list on the next render.
                builder.AddComponentParameter(33, "UpdateList", EventCallback.Factory.Create(this, GetLuogoEvento));
                builder.CloseComponent();
            }
        }
    }
}
