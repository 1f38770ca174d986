/*
 * Shows a DevExpress combo box of regions loaded from the Regioni endpoint, plus a search button
 * that opens a GenericSearchListModal over the same data. Both selection paths meet in OnSelect: a
 * dropdown pick arrives through SelectedItemChanged, and a modal pick through OnTableSelect.
 * OnSelect then notifies the parent through HandleSelect. IsTableModalOpen is the only state
 * shared between the button, the modal's Close callback and the render logic. The list loads at
 * initialization and reloads only when the modal raises UpdateList.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Regioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class RegioniComboBox : ComponentBase
    {
        [Inject] private RestAPI Apis { get; set; }
        [Parameter]
        public string InputId { get; set; } = "regioniCombobox";
        [Parameter] public bool IsEnabled { get; set; }
        [Parameter] public EventCallback<RegioneRowDTO> HandleSelect { get; set; }
        [Parameter] 
        public RegioneRowDTO SelectedRegione { get; set; } = new();
        [Parameter] public RegioniDTO? BindedValue { get; set; }

        protected bool IsTableModalOpen { get; set; }
        public List<RegioneRowDTO> RegioniList { get; set; } = new();

        protected override async Task OnInitializedAsync()
        {
            await GetRegione();  
        }

        private async Task GetRegione()
        {
            // Replaces RegioniList wholesale with whatever the endpoint returns. Runs at
            // initialization and again each time the modal raises UpdateList.
            this.RegioniList = await Apis.Get<List<RegioneRowDTO>>($"api/Regioni");
        }

        public async Task OnSelect(RegioneRowDTO selectedRegione)
        {
            // A null item keeps the previous region, and HandleSelect still fires with that
            // previous value.
            if (selectedRegione != null)
            {
                this.SelectedRegione = selectedRegione;
            }

            await HandleSelect.InvokeAsync(this.SelectedRegione);
        }

        /// <summary>
        /// Routes a modal pick through OnSelect, so the parent sees modal and dropdown choices the
        /// same way. It does not reset IsTableModalOpen; in this component only the Close callback
        /// does that.
        /// </summary>
        protected async Task OnTableSelect(RegioneRowDTO element) => await OnSelect(element);

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxComboBox<RegioneRowDTO, RegioneRowDTO>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", RegioniList);
            builder.AddComponentParameter(6, "EditFormat", "{0}");
            builder.AddComponentParameter(7, "DisplayFormat", "{0}");
            builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(9, "CssClass", "cw-480");
            builder.AddComponentParameter(10, "Enabled", IsEnabled);
            builder.AddComponentParameter(11, "SelectedItemChanged", EventCallback.Factory.Create<RegioneRowDTO>(this, (RegioneRowDTO regione) => OnSelect(regione)));
            builder.AddComponentParameter(12, "InputId", InputId);
            // Display and Contains filtering use each row's Descrizione. Typing part of a region's
            // description narrows the list to rows whose Descrizione contains that text.
            builder.AddComponentParameter(13, "TextFieldName", "Descrizione");
            builder.AddComponentParameter(14, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(15, "Value", SelectedRegione);
            builder.AddComponentParameter(16, "ValueChanged", EventCallback.Factory.Create<RegioneRowDTO>(this, (RegioneRowDTO value) => { SelectedRegione = value; }));
            // Names the bound property for form validation, alongside Value and ValueChanged.
            builder.AddComponentParameter(17, "ValueExpression", (Expression<Func<RegioneRowDTO>>)(() => SelectedRegione));
            builder.AddComponentParameter(18, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(19);
                columns.AddComponentParameter(20, "FieldName", "Descrizione");
                columns.AddComponentParameter(21, "Caption", CustomUtils.GetDisplayName<RegioneRowDTO>("Descrizione"));
                columns.AddComponentParameter(22, "Width", "50px");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(23, "Buttons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DxEditorButton>(24);
                buttons.AddComponentParameter(25, "IconCssClass", "galvitra-button search");
                buttons.AddComponentParameter(26, "Tooltip", "Cerca Regione");
                // The click only sets the flag. The callback is created with this component as
                // receiver, so Blazor re-renders it afterwards, and the modal block below then
                // appears.
                buttons.AddComponentParameter(27, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => { IsTableModalOpen = true; }));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();

            // The modal exists in the render tree only while the flag is true. Closing it removes
            // the modal along with its state, and IsVisible is always true whenever it is passed.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<RegioneRowDTO>>(28);
                builder.AddComponentParameter(29, "Close", EventCallback.Factory.Create(this, () => { IsTableModalOpen = false; }));
                builder.AddComponentParameter(30, "DynamicListType", ListType.REGIONI);
                builder.AddComponentParameter(31, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(32, "Title", "Regioni");
                builder.AddComponentParameter(33, "SelectElement", EventCallback.Factory.Create<RegioneRowDTO>(this, OnTableSelect));
                // Lets the modal request a reload. The refreshed RegioniList reaches the combo
                // box's Data on the next render.
                builder.AddComponentParameter(34, "UpdateList", EventCallback.Factory.Create(this, GetRegione));
                builder.CloseComponent();
            }
        }

    }
}
