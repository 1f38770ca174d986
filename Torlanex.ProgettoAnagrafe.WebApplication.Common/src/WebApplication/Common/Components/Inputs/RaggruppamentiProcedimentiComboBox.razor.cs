/*
 * Shows a DevExpress string combo box whose choices are fetched from the StatoCivileProcedimenti
 * endpoint for the given Raggruppamento. The fetch runs once, in OnInitializedAsync, so later
 * changes to Raggruppamento do not reload the list. BuildRenderTree builds the combo box by hand.
 * Two handlers keep SelectedRaggruppamento current: ValueChanged only stores the value, while
 * SelectedItemChanged goes through OnSelect, which also passes the choice to the parent through
 * HandleSelect.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Certificati;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class RaggruppamentiProcedimentiComboBox : ComponentBase
    {
        [Inject] private RestAPI Apis { get; set; }

        [Parameter]
        public string InputId { get; set; } = "raggruppamentiCombobox";

        [Parameter] public bool IsEnabled { get; set; }
        [Parameter] public EventCallback<string> HandleSelect { get; set; }
        [Parameter]
        public string SelectedRaggruppamento { get; set; } = string.Empty;
        [Parameter] public RaggruppamentoProcedimentiEnum? Raggruppamento { get; set; }

        protected bool IsTableModalOpen { get; set; }
        public List<string> RaggruppamentoList { get; set; } = new();

        protected override async Task OnInitializedAsync()
        {
            await GetData();
        }

        private async Task GetData()
        {
            // Interpolating an enum writes the member's name into the path. A null Raggruppamento
            // interpolates as an empty string, so the URL then ends in a slash. The result
            // replaces the list rather than being merged into it.
            var result = await Apis.Get<List<string>>($"api/StatoCivileProcedimenti/{Raggruppamento}");
            this.RaggruppamentoList = result;
        }

        public async Task OnSelect(string registro)
        {
            // A null item leaves the previous selection in place, and the callback below still
            // fires, so the parent then receives the old value instead of null.
            if (registro != null)
            {
                this.SelectedRaggruppamento = registro;
            }

            await HandleSelect.InvokeAsync(this.SelectedRaggruppamento);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Each sequence number is a literal and must stay unique and fixed at its call site,
            // including inside the nested Columns fragment. Blazor's diff matches frames by these
            // numbers, so reusing or shifting one can make it rebuild or mismatch parts of the
            // combo box.
            builder.OpenComponent<DxComboBox<string, string>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", RaggruppamentoList);
            builder.AddComponentParameter(6, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(7, "CssClass", "cw-480");
            builder.AddComponentParameter(8, "Enabled", IsEnabled);
            // A pick from the list goes through OnSelect, so the parent is notified. The
            // ValueChanged handler below only updates the local property.
            builder.AddComponentParameter(9, "SelectedItemChanged", EventCallback.Factory.Create<string>(this, (string registro) => OnSelect(registro)));
            builder.AddComponentParameter(10, "InputId", InputId);
            builder.AddComponentParameter(11, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(12, "Value", SelectedRaggruppamento);
            builder.AddComponentParameter(13, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => { SelectedRaggruppamento = value; }));
            // Names the bound property, completing the Value/ValueChanged/ValueExpression trio
            // that Blazor form validation uses to identify the field.
            builder.AddComponentParameter(14, "ValueExpression", (Expression<Func<string>>)(() => SelectedRaggruppamento));
            builder.AddComponentParameter(15, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(16);
                // The caption comes from the display name of the RaggruppamentoStampaDifferita
                // property on RaggruppamentiRowDTO, even though the items themselves are plain
                // strings.
                columns.AddComponentParameter(17, "Caption", CustomUtils.GetDisplayName<RaggruppamentiRowDTO>("RaggruppamentoStampaDifferita"));
                columns.AddComponentParameter(18, "Width", "50px");
                columns.CloseComponent();
            }));
            // Passes an empty fragment, so this combo box adds no editor buttons and never opens a
            // search modal.
            builder.AddComponentParameter(19, "Buttons", (RenderFragment)(buttons => { }));
            builder.CloseComponent();
        }
    }
}
