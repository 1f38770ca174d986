/*
 * Provides a DevExpress combo box for choosing a civil-status procedure by code and description,
 * with a search button that opens a modal list of the same entries. Initialization first loads the
 * full list. Then, if the incoming selection has a code but no description, it fetches that
 * description so the combo can show both parts. A pick in the combo and a pick in the modal both
 * reach OnSelect, which stores the item and passes it, or null, to HandleSelect.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileProcedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class ProcedimentiStatoCivileComboBox : ComponentBase
    {
        [Inject] private RestAPI Apis { get; set; } = default!;
        [Parameter] public string InputId { get; set; } = "procedimentiCombobox";
        [Parameter] public ProcedimentiRowDTO SelectedProcedimento { get; set; } = new();
        [Parameter] public bool IsEnabled { get; set; }
        [Parameter] public EventCallback<ProcedimentiRowDTO?> HandleSelect { get; set; }
        /// <summary>
        /// Starts empty so that renders before the fetch completes bind to an empty list.
        /// </summary>
        public List<ProcedimentiRowDTO> ProcedimentiList { get; set; } = [];
        /// <summary>
        /// True only between a click on the search button and the modal's Close callback.
        /// </summary>
        protected bool IsTableModalOpen { get; set; } = false;

        protected override async Task OnInitializedAsync()
        {
            await GetProcedimenti();
            // The null check covers a parent that binds null despite the default. With a code of X
            // and an empty description, this sends a GET to
            // api/StatoCivileProcedimenti/Description/X. The result is written into the parameter
            // object itself, so the parent's instance gets the description too.
            if (SelectedProcedimento != null && !string.IsNullOrEmpty(SelectedProcedimento.Codice) && string.IsNullOrEmpty(SelectedProcedimento.Descrizione))
            {
                SelectedProcedimento.Descrizione = await Apis.GetString("api/StatoCivileProcedimenti/Description/" + SelectedProcedimento.Codice);
            }
            await base.OnInitializedAsync();
        }

        private async Task GetProcedimenti()
        {
            // Requests the whole list with no query parameters, unlike a module-filtered lookup.
            var response = await Apis.Get<List<ProcedimentiRowDTO>>("api/StatoCivileProcedimenti/Procedimento");
            // A null response becomes an empty list, so Data never receives null.
            ProcedimentiList = response ?? [];
        }

        public async Task OnSelect(ProcedimentiRowDTO? procedimento)
        {


            // A null item keeps the current selection, but null is still forwarded to the parent.
            if (procedimento != null)
            {
                // The parent's next render replaces this parameter value unless the parent updates
                // its own copy from HandleSelect.
                SelectedProcedimento = procedimento;
            }
            

            await HandleSelect.InvokeAsync(procedimento);
        }

        /// <summary>
        /// Routes the modal's choice through OnSelect so that both selection paths behave the same.
        /// </summary>
        protected async Task OnTableSelect(ProcedimentiRowDTO element)
        {
            await OnSelect(element);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Both type arguments are the row type, so the combo's value is the whole row and not
            // a single field.
            builder.OpenComponent<DxComboBox<ProcedimentiRowDTO, ProcedimentiRowDTO>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", ProcedimentiList);
            builder.AddComponentParameter(6, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            // {0} is the Codice column and {1} is the Descrizione column. A code X with
            // description Y is edited as "X Y" and shown as "X - Y".
            builder.AddComponentParameter(7, "EditFormat", "{0} {1}");
            builder.AddComponentParameter(8, "DisplayFormat", "{0} - {1}");
            builder.AddComponentParameter(9, "CssClass", "cw-480");
            builder.AddComponentParameter(10, "Enabled", IsEnabled);
            builder.AddComponentParameter(11, "SelectedItemChanged", EventCallback.Factory.Create<ProcedimentiRowDTO>(this, OnSelect));
            builder.AddComponentParameter(12, "InputId", InputId);
            builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
            // The Value/ValueChanged/ValueExpression trio gives two-way binding, and the
            // expression identifies the bound field for validation.
            builder.AddComponentParameter(14, "Value", SelectedProcedimento);
            builder.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<ProcedimentiRowDTO>(this, value => { SelectedProcedimento = value; }));
            builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<ProcedimentiRowDTO>>)(() => SelectedProcedimento));
            builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(18);
                columns.AddComponentParameter(19, "Caption", CustomUtils.GetDisplayName<ProcedimentiRowDTO>("Codice"));
                columns.AddComponentParameter(20, "FieldName", "Codice");
                columns.AddComponentParameter(21, "Width", "20px");
                columns.CloseComponent();
                columns.OpenComponent<DxListEditorColumn>(23);
                columns.AddComponentParameter(24, "Caption", CustomUtils.GetDisplayName<ProcedimentiRowDTO>("Descrizione"));
                columns.AddComponentParameter(25, "FieldName", "Descrizione");
                columns.AddComponentParameter(26, "Width", "80px");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(27, "Buttons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DxEditorButton>(28);
                buttons.AddComponentParameter(29, "IconCssClass", "galvitra-button search");
                buttons.AddComponentParameter(30, "Tooltip", "Cerca Procedimento");
                // Because this is the receiver, the component re-renders after the flag is set,
                // and that render includes the modal.
                buttons.AddComponentParameter(31, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, _ => { IsTableModalOpen = true; }));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();

            // The modal exists in the tree only while open, so each opening creates a fresh
            // instance.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<ProcedimentiRowDTO>>(32);
                builder.AddComponentParameter(33, "Close", EventCallback.Factory.Create(this, () => { IsTableModalOpen = false; }));
                builder.AddComponentParameter(34, "DynamicListType", ListType.PROCEDIMENTI);
                builder.AddComponentParameter(35, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(36, "Title", "Procedimenti Stato Civile");
                builder.AddComponentParameter(37, "SelectElement", EventCallback.Factory.Create<ProcedimentiRowDTO>(this, OnTableSelect));
                // Lets the modal refresh the combo's data by calling the same loader as
                // initialization.
                builder.AddComponentParameter(38, "UpdateList", EventCallback.Factory.Create(this, GetProcedimenti));
                builder.CloseComponent();
            }
        }
    }
}
