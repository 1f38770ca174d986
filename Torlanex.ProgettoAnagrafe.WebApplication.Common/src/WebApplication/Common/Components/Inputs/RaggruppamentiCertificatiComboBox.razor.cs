/*
 * Renders a DevExpress combo box of RaggruppamentiRowDTO rows fetched once from
 * "api/Certificati/Raggruppamenti". It reports the chosen row's RaggruppamentoStampaDifferita
 * string to the parent, not the row itself. That property serves as the item text and as the only
 * column. Each dropdown selection is reduced to its string in the SelectedItemChanged callback.
 * OnSelect then rebuilds SelectedRaggruppamento from that string before raising HandleSelect.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Certificati;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class RaggruppamentiCertificatiComboBox : ComponentBase
    {
        [Inject] RestAPI? Apis { get; set; }

        [Parameter] public bool IsEnabled { get; set; } = false;

        [Parameter] public string InputId { get; set; } = "raggruppamentiCombobox";

        [Parameter] public RaggruppamentiRowDTO SelectedRaggruppamento { get; set; } = new RaggruppamentiRowDTO();

        /// <summary>
        /// Carries the RaggruppamentoStampaDifferita text of the pick, or null when
        /// SelectedRaggruppamento is null at the time of the call.
        /// </summary>
        [Parameter] public EventCallback<string> HandleSelect { get; set; }

        public List<RaggruppamentiRowDTO> RaggruppamentoList { get; set; } = new List<RaggruppamentiRowDTO>();

        /// <summary>
        /// Runs once per component instance, so the list is loaded only on first initialization.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await GetData();
        }

        private async Task GetData()
        {
            // Replaces the list as a whole. Until this completes, the combo renders with the empty
            // default list.
            RaggruppamentoList = await Apis.Get<List<RaggruppamentiRowDTO>>("api/Certificati/Raggruppamenti");
        }

        public async Task OnSelect(string registro)
        {
            if (registro != null)
            {
                // The new row carries only RaggruppamentoStampaDifferita and every other property
                // keeps its default, so it is a separate object from the list entry. On null input
                // the field is left as it is.
                SelectedRaggruppamento = new RaggruppamentiRowDTO() { RaggruppamentoStampaDifferita = registro };
            }
            // The null-conditional covers SelectedRaggruppamento itself being null, which it can
            // be once ValueChanged has stored a cleared value. The parent then receives null.
            await HandleSelect.InvokeAsync(SelectedRaggruppamento?.RaggruppamentoStampaDifferita);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxComboBox<RaggruppamentiRowDTO, RaggruppamentiRowDTO>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", RaggruppamentoList);
            // Item text comes from RaggruppamentoStampaDifferita, the same property that OnSelect
            // reports.
            builder.AddComponentParameter(6, "TextFieldName", "RaggruppamentoStampaDifferita");
            builder.AddComponentParameter(7, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(8, "CssClass", "cw-480");
            builder.AddComponentParameter(9, "Enabled", IsEnabled);
            // Reduces the row to its string, giving null when the selected item is null, as after
            // the clear button is used.
            builder.AddComponentParameter(10, "SelectedItemChanged", EventCallback.Factory.Create<RaggruppamentiRowDTO>(this, raggruppamento => OnSelect(raggruppamento?.RaggruppamentoStampaDifferita)));
            builder.AddComponentParameter(11, "InputId", InputId);
            builder.AddComponentParameter(12, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(13, "Value", SelectedRaggruppamento);
            // Stores the editor's value locally. The parent hears about it only through
            // HandleSelect.
            builder.AddComponentParameter(14, "ValueChanged", EventCallback.Factory.Create<RaggruppamentiRowDTO>(this, value => SelectedRaggruppamento = value));
            builder.AddComponentParameter(15, "ValueExpression", (Expression<Func<RaggruppamentiRowDTO>>)(() => SelectedRaggruppamento));
            builder.AddComponentParameter(16, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(17);
                columns.AddComponentParameter(18, "Caption", CustomUtils.GetDisplayName<RaggruppamentiRowDTO>("RaggruppamentoStampaDifferita"));
                columns.AddComponentParameter(19, "FieldName", "RaggruppamentoStampaDifferita");
                columns.AddComponentParameter(20, "Width", "50px");
                columns.CloseComponent();
            }));
            // An empty fragment adds no editor buttons, so this combo has no search modal.
            builder.AddComponentParameter(21, "Buttons", (RenderFragment)(buttons => { }));
            builder.CloseComponent();
        }

    }
}
