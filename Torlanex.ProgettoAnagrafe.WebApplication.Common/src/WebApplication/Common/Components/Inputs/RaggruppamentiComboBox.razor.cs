/*
 * Renders a DevExpress combo box of plain strings fetched from one of two REST endpoints and
 * reports the chosen string to the parent through HandleSelect. IsRaggruppamento2 selects the
 * endpoint in GetData, which is called only from OnInitializedAsync. The parameter is therefore
 * read once, and a later change does not reload the list. Dropdown selections flow into OnSelect,
 * which keeps SelectedRaggruppamento on null input and otherwise stores the new string before
 * reporting it.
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
    public class RaggruppamentiComboBox : ComponentBase
    {
        [Inject] RestAPI? Apis { get; set; }

        [Parameter] public bool IsEnabled { get; set; } = false;

        /// <summary>
        /// Read only during initialization. Changing it afterwards leaves the loaded list as it is.
        /// </summary>
        [Parameter] public bool IsRaggruppamento2 { get; set; } = false;

        [Parameter] public string InputId { get; set; } = "raggruppamentiCombobox";

        /// <summary>
        /// Starts as an empty string rather than null, so no item is shown as chosen unless the
        /// list contains an empty string or the parent passes a value.
        /// </summary>
        [Parameter] public string SelectedRaggruppamento { get; set; } = string.Empty;

        [Parameter] public EventCallback<string> HandleSelect { get; set; }

        /// <summary>
        /// Holds bare strings, so no TextFieldName is set and each item is shown as its own text.
        /// </summary>
        public List<string> RaggruppamentoList { get; set; } = new List<string>();

        protected override async Task OnInitializedAsync()
        {
            await GetData();
        }

        private async Task GetData()
        {
            // True loads "Raggruppamenti2" and false loads "Raggruppamenti1".
            if (IsRaggruppamento2)
            {
                RaggruppamentoList = await Apis.Get<List<string>>("api/PraticheCertificazioni/Raggruppamenti2");
            }
            else
            {
                RaggruppamentoList = await Apis.Get<List<string>>("api/PraticheCertificazioni/Raggruppamenti1");
            }
        }

        public async Task OnSelect(string? registro)
        {
            if (registro != null)
            {
                SelectedRaggruppamento = registro;
            }
            // On null input this reports whatever SelectedRaggruppamento already holds: the last
            // non-null pick, or a null stored earlier by ValueChanged.
            await HandleSelect.InvokeAsync(SelectedRaggruppamento);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxComboBox<string, string>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", RaggruppamentoList);
            builder.AddComponentParameter(6, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(7, "CssClass", "cw-480");
            builder.AddComponentParameter(8, "Enabled", IsEnabled);
            // Passes the item string to OnSelect, which receives null when the selection is
            // cleared.
            builder.AddComponentParameter(9, "SelectedItemChanged", EventCallback.Factory.Create<string>(this, registro => OnSelect(registro)));
            builder.AddComponentParameter(10, "InputId", InputId);
            builder.AddComponentParameter(11, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(12, "Value", SelectedRaggruppamento);
            // Only the local copy changes. The parent is informed through HandleSelect.
            builder.AddComponentParameter(13, "ValueChanged", EventCallback.Factory.Create<string>(this, value => SelectedRaggruppamento = value));
            builder.AddComponentParameter(14, "ValueExpression", (Expression<Func<string>>)(() => SelectedRaggruppamento));
            builder.AddComponentParameter(15, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(16);
                // The caption reuses the display name of
                // RaggruppamentiRowDTO.RaggruppamentoStampaDifferita, and no FieldName is set
                // because the items are plain strings.
                columns.AddComponentParameter(17, "Caption", CustomUtils.GetDisplayName<RaggruppamentiRowDTO>("RaggruppamentoStampaDifferita"));
                columns.AddComponentParameter(18, "Width", "50px");
                columns.CloseComponent();
            }));
            // An empty fragment adds no editor buttons.
            builder.AddComponentParameter(19, "Buttons", (RenderFragment)(buttons => { }));
            builder.CloseComponent();
        }

    }
}
