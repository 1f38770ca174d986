/*
 * Renders a DevExpress combo box of continent rows fetched from api/Continenti, with a search
 * button that can open a modal list of the same rows. The list is loaded once on initialization
 * and loaded again whenever the modal calls its UpdateList callback. A choice made in the
 * drop-down or in the modal goes through OnSelect to the parent's HandleSelect callback. The box's
 * text and value are bound two-way to the Descrizione and Codice of SelectedContinente.
 * IsTableModalOpen decides on each render whether the modal is emitted after the combo box.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Continenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class ContinentiComboBox : ComponentBase
    {
        [Parameter]
        public bool IsEnabled { get; set; } = false;
        [Inject]
        RestAPI Apis { get; set; }
        [Parameter]
        public string BindedText { get; set; } = "";

        [Parameter]
        public string BindedValue { get; set; }

        [Parameter]
        public EventCallback<ContinenteRowDTO> HandleSelect { get; set; }

        [Parameter]
        public string InputId { get; set; } = "continenti ComboBox";


        /// <summary>
        /// The default instance keeps the Text and Value bindings from dereferencing null when the
        /// parent passes nothing. If the parent passes its own object, the TextChanged and
        /// ValueChanged handlers write into that same object.
        /// </summary>
        [Parameter]
        public ContinenteRowDTO SelectedContinente { get; set; } = new ContinenteRowDTO();
        /// <summary>
        /// Starts empty so the combo box has data to bind before the first fetch finishes;
        /// GetContinente replaces it rather than changing its contents.
        /// </summary>
        public List<ContinenteRowDTO> ContinentiList { get; set; } = new List<ContinenteRowDTO>();

        /// <summary>
        /// Set to true by the search button and to false by the modal's Close callback;
        /// BuildRenderTree reads it to add or drop the modal.
        /// </summary>
        protected bool IsTableModalOpen { get; set; }

        protected override async Task OnInitializedAsync()
        {
            await GetContinente();
        }

        /// <summary>
        /// Assigning a new list means the next render passes a new reference as Data; this method
        /// runs both at start-up and as the modal's UpdateList callback.
        /// </summary>
        private async Task GetContinente()
        {
            ContinentiList = await Apis.Get<List<ContinenteRowDTO>>("api/Continenti");
        }

        /// <summary>
        /// Only forwards the row to the parent; SelectedContinente is changed by the combo box's
        /// TextChanged and ValueChanged handlers, not here.
        /// </summary>
        public async Task OnSelect(ContinenteRowDTO selectedContinente)
        {
            await HandleSelect.InvokeAsync(selectedContinente);
        }
        /// <summary>
        /// Adapter for the modal's SelectElement callback; it leaves IsTableModalOpen unchanged, so
        /// the modal stays until Close runs.
        /// </summary>
        protected async Task OnTableSelect(ContinenteRowDTO element)
        {
            await OnSelect(element);
        }

        /// <summary>
        /// Sequence numbers are literals so Blazor's diff can match frames between renders. The
        /// conditional modal has its own range, 32 to 38, so whether it is present does not shift
        /// the combo box frames.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxComboBox<ContinenteRowDTO, string>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(4, "Data", ContinentiList);
            // Each item is shown by its Descrizione, while the bound value is its Codice string,
            // which matches the combo box's string type argument.
            builder.AddComponentParameter(5, "TextFieldName", "Descrizione");
            builder.AddComponentParameter(6, "ValueFieldName", "Codice");
            builder.AddComponentParameter(7, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(8, "CssClass", "cw-480");
            builder.AddComponentParameter(9, "Enabled", IsEnabled);
            builder.AddComponentParameter(10, "SelectedItemChanged", EventCallback.Factory.Create<ContinenteRowDTO>(this, continente => OnSelect(continente)));
            builder.AddComponentParameter(11, "InputId", InputId);
            // Typed text keeps every item whose text contains it anywhere, so "ropa" keeps Europa.
            builder.AddComponentParameter(12, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(13, "EditFormat", "{0}");
            builder.AddComponentParameter(14, "DisplayFormat", "{0}");
            // Virtual mode draws only the drop-down rows that are in view.
            builder.AddComponentParameter(15, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(16, "Text", SelectedContinente.Descrizione);
            // Each handler is created with this component as receiver, so the component re-renders
            // after the handler runs.
            builder.AddComponentParameter(17, "TextChanged", EventCallback.Factory.Create<string>(this, value => SelectedContinente.Descrizione = value));
            builder.AddComponentParameter(18, "TextExpression", (Expression<Func<string>>)(() => SelectedContinente.Descrizione));
            builder.AddComponentParameter(19, "Value", SelectedContinente.Codice);
            builder.AddComponentParameter(20, "ValueChanged", EventCallback.Factory.Create<string>(this, value => SelectedContinente.Codice = value));
            builder.AddComponentParameter(21, "ValueExpression", (Expression<Func<string>>)(() => SelectedContinente.Codice));
            builder.AddComponentParameter(22, "Columns", (RenderFragment)(columnsBuilder =>
            {
                columnsBuilder.OpenComponent<DxListEditorColumn>(23);
                columnsBuilder.AddComponentParameter(24, "FieldName", "Descrizione");
                columnsBuilder.AddComponentParameter(25, "Caption", "Descrizione");
                columnsBuilder.AddComponentParameter(26, "Width", "50px");
                columnsBuilder.CloseComponent();
            }));
            builder.AddComponentParameter(27, "Buttons", (RenderFragment)(buttonsBuilder =>
            {
                buttonsBuilder.OpenComponent<DxEditorButton>(28);
                buttonsBuilder.AddComponentParameter(29, "IconCssClass", "galvitra-button search");
                buttonsBuilder.AddComponentParameter(30, "Tooltip", "Cerca Continente");
                // Because the receiver is this component, setting the flag causes a re-render, and
                // that render emits the modal below.
                buttonsBuilder.AddComponentParameter(31, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, _ => IsTableModalOpen = true));
                buttonsBuilder.CloseComponent();
            }));
            builder.CloseComponent();

            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<ContinenteRowDTO>>(32);
                builder.AddComponentParameter(33, "Close", EventCallback.Factory.Create(this, () => IsTableModalOpen = false));
                builder.AddComponentParameter(34, "DynamicListType", ListType.CONTINENTI);
                // Always true at this point, because this block is reached only while the flag is
                // set.
                builder.AddComponentParameter(35, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(36, "Title", "Continenti");
                builder.AddComponentParameter(37, "SelectElement", EventCallback.Factory.Create<ContinenteRowDTO>(this, OnTableSelect));
                // Lets the modal reload the list; the new list reaches the combo box on the next
                // render.
                builder.AddComponentParameter(38, "UpdateList", EventCallback.Factory.Create(this, GetContinente));
                builder.CloseComponent();
            }
        }
    }
}
