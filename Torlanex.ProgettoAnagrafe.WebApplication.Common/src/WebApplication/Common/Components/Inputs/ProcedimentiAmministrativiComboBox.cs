/*
 * Provides a DevExpress combo box for picking an administrative procedure filtered by the Modulo
 * parameter, with a search button that opens a modal list of the same items. Initialization loads
 * the list once through RestAPI, and BuildRenderTree hands it to the combo. While IsTableModalOpen
 * is set, BuildRenderTree also renders the modal. A pick in the combo and a pick in the modal both
 * end in OnSelect, which stores the item and forwards it to the parent through HandleSelect.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti;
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
    public class ProcedimentiAmministrativiComboBox: ComponentBase
    {
        /// <summary>
        /// Every fetch in this component goes through this injected helper, so it must be
        /// registered as a service before the component is created.
        /// </summary>
        [Inject] private RestAPI Apis { get; set; } = default!;
        [Parameter] public string InputId { get; set; } = "procedimentiCombobox";
        [Parameter] public ProcedimentoRowDTO SelectedProcedimento { get; set; } = new();
        [Parameter] public bool IsEnabled { get; set; }
        [Parameter] public EventCallback<ProcedimentoRowDTO?> HandleSelect { get; set; }
        [Parameter] public TipoModulo Modulo { get; set; }
        /// <summary>
        /// Starts empty because the first render can happen before the fetch finishes, and the
        /// combo then shows no items instead of receiving null.
        /// </summary>
        public List<ProcedimentoRowDTO> ProcedimentiList { get; set; } = [];
        /// <summary>
        /// Decides whether the search modal is in the render tree at all. The search button sets
        /// it, and the modal's Close callback clears it.
        /// </summary>
        protected bool IsTableModalOpen { get; set; } = false;

        protected override async Task OnInitializedAsync()
        {
            await GetProcedimenti();
        }

        private async Task GetProcedimenti()
        {
            // The enum is interpolated by its name, so a Modulo named X requests
            // api/Procedimenti?Modulo=X.
            var response = await Apis.Get<List<ProcedimentoRowDTO>>($"api/Procedimenti?Modulo={Modulo}");
            // A null response becomes an empty list, so Data never receives null.
            ProcedimentiList = response ?? [];
        }

        public async Task OnSelect(ProcedimentoRowDTO? procedimento)
        {


            // A null item leaves the stored selection unchanged, but the null is still passed to
            // HandleSelect below.
            if (procedimento != null)
            {
                // This writes to a parameter property. If the parent re-renders with its own
                // value, that value replaces this one, so the parent keeps its copy in step
                // through HandleSelect.
                SelectedProcedimento = procedimento;
            }
            

            await HandleSelect.InvokeAsync(procedimento);
        }

        /// <summary>
        /// Adapts the modal's SelectElement callback so that a pick from the search list takes the
        /// same path as a pick in the combo.
        /// </summary>
        protected async Task OnTableSelect(ProcedimentoRowDTO element)
        {
            await OnSelect(element);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals so that Blazor's diffing can match each
            // parameter between renders. They must stay unique and unchanged.
            builder.OpenComponent<DxComboBox<ProcedimentoRowDTO, ProcedimentoRowDTO>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", ProcedimentiList);
            // The placeholders index the columns declared below, and {1} is the Descrizione
            // column. Both the edit text and the closed display therefore show only the
            // description.
            builder.AddComponentParameter(6, "EditFormat", "{1}");
            builder.AddComponentParameter(7, "DisplayFormat", "{1}");
            builder.AddComponentParameter(8, "CssClass", "cw-480");
            builder.AddComponentParameter(9, "Enabled", IsEnabled);
            builder.AddComponentParameter(10, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(11, "SelectedItemChanged", EventCallback.Factory.Create<ProcedimentoRowDTO>(this, OnSelect));
            builder.AddComponentParameter(12, "InputId", InputId);
            builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
            // Value, ValueChanged and ValueExpression together form the two-way binding. The
            // expression tells the editor which field it is bound to, which form validation uses.
            builder.AddComponentParameter(14, "Value", SelectedProcedimento);
            builder.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<ProcedimentoRowDTO>(this, value => { SelectedProcedimento = value; }));
            builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<ProcedimentoRowDTO>>)(() => SelectedProcedimento));
            builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(18);
                columns.AddComponentParameter(19, "Caption", CustomUtils.GetDisplayName<ProcedimentoRowDTO>("ID"));
                columns.AddComponentParameter(20, "FieldName", "ID");
                columns.AddComponentParameter(21, "Width", "20px");
                columns.CloseComponent();
                columns.OpenComponent<DxListEditorColumn>(23);
                columns.AddComponentParameter(24, "Caption", CustomUtils.GetDisplayName<ProcedimentoRowDTO>("Descrizione"));
                columns.AddComponentParameter(25, "FieldName", "Descrizione");
                columns.AddComponentParameter(26, "Width", "80px");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(27, "Buttons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DxEditorButton>(28);
                buttons.AddComponentParameter(29, "IconCssClass", "galvitra-button search");
                buttons.AddComponentParameter(30, "Tooltip", "Cerca Procedimento");
                // A callback created with this as receiver re-renders the component after it runs,
                // and that re-render is what adds the modal once the flag is set.
                buttons.AddComponentParameter(31, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, _ => { IsTableModalOpen = true; }));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();

            // The modal is added only while it is open, so closing it removes it from the tree and
            // reopening builds a new instance.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<ProcedimentoRowDTO>>(32);
                builder.AddComponentParameter(33, "Close", EventCallback.Factory.Create(this, () => { IsTableModalOpen = false; }));
                builder.AddComponentParameter(34, "DynamicListType", ListType.PROCEDIMENTI_AMMINISTRATIVI);
                builder.AddComponentParameter(35, "IsVisible", IsTableModalOpen);
                // Passes the same module filter to the modal as a nullable value, so its list
                // matches the combo's.
                builder.AddComponentParameter(36, "Modulo", (TipoModulo?)Modulo);
                builder.AddComponentParameter(37, "Title", "Procedimenti Amministrativi Stato Civile");
                builder.AddComponentParameter(38, "SelectElement", EventCallback.Factory.Create<ProcedimentoRowDTO>(this, OnTableSelect));
                // Lets the modal reload ProcedimentiList through the same loader used at
                // initialization.
                builder.AddComponentParameter(39, "UpdateList", EventCallback.Factory.Create(this, GetProcedimenti));
                builder.CloseComponent();
            }
        }
    }
}
