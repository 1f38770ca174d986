/*
 * Renders a DevExpress combo box of education titles fetched from api/TitoliStudio/Simple when the
 * component initializes, keyed by the short Codice with Descrizione as its text.
 * SelectedItemChanged goes to OnSelect, which stores the chosen row or an empty one and reports it
 * to the parent through HandleSelect. ValueChanged and TextChanged rebuild SelectedTitolo between
 * selections without informing the parent.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TitoliStudio;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Linq.Expressions;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class TitoliStudioComboBox : ComponentBase
    {
        [Parameter]
        public string InputId { get; set; } = "titoloStudioComboBox";

        [Inject]
        private RestAPI Apis { get; set; }

        [Parameter]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Rendering reads Codice and Descrizione directly, so it starts as an empty row; OnSelect
        /// also never leaves it null.
        /// </summary>
        [Parameter]
        public TitoliStudioSimpleRowDTO SelectedTitolo { get; set; } = new();

        [Parameter]
        public EventCallback<TitoliStudioSimpleRowDTO> HandleSelect { get; set; }

        /// <summary>
        /// Bound as the combo box's Data; it holds whatever GetTitoli last received.
        /// </summary>
        public List<TitoliStudioSimpleRowDTO> TitoliList { get; set; } = new();

        /// <summary>
        /// Loads the titles once; nothing in this component reloads them later.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await GetTitoli();
        }

        private async Task GetTitoli()
        {
            TitoliList = await Apis.Get<List<TitoliStudioSimpleRowDTO>>("api/TitoliStudio/Simple");
        }

        public async Task OnSelect(TitoliStudioSimpleRowDTO titolo)
        {
            // A null selection resets SelectedTitolo, and the empty title is passed back to the
            // parent.
            if (titolo is not null)
            {
                this.SelectedTitolo = titolo;
            }
            else
            {
                this.SelectedTitolo = new();
            }
            // The parent therefore always gets a non-null row; after a clear it is a freshly
            // constructed one.
            await HandleSelect.InvokeAsync(SelectedTitolo);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The value type is short, bound to SelectedTitolo.Codice, while Text is bound to
            // Descrizione; a new code or typed text goes into a new row, not into the current one.
            builder.OpenComponent<DxComboBox<TitoliStudioSimpleRowDTO, short>>(0);
            // Sequence numbers are fixed literals the renderer diffs by, so they must stay
            // constant and unique, including those in the Columns fragment.
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", TitoliList);
            builder.AddComponentParameter(6, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(7, "CssClass", "cw-480");
            builder.AddComponentParameter(8, "Enabled", IsEnabled);
            builder.AddComponentParameter(9, "SelectedItemChanged", EventCallback.Factory.Create<TitoliStudioSimpleRowDTO>(this, OnSelect));
            builder.AddComponentParameter(10, "InputId", InputId);
            builder.AddComponentParameter(11, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(12, "Value", SelectedTitolo.Codice);
            // Only the code is kept: picking code 7 gives a row with Codice 7 and Descrizione at
            // its initial value until OnSelect stores the full row.
            builder.AddComponentParameter(13, "ValueChanged", EventCallback.Factory.Create<short>(this, (short value) => SelectedTitolo = new TitoliStudioSimpleRowDTO { Codice = value }));
            // ValueExpression and TextExpression identify the bound fields for form validation,
            // which ShowValidationIcon uses.
            builder.AddComponentParameter(14, "ValueExpression", (Expression<Func<short>>)(() => SelectedTitolo.Codice));
            builder.AddComponentParameter(15, "Text", SelectedTitolo.Descrizione);
            // Free typing keeps its text in a local copy, leaving the shared object untouched.
            builder.AddComponentParameter(16, "TextChanged", EventCallback.Factory.Create<string>(this, (string value) => SelectedTitolo = new TitoliStudioSimpleRowDTO { Codice = SelectedTitolo.Codice, Descrizione = value }));
            builder.AddComponentParameter(17, "TextExpression", (Expression<Func<string>>)(() => SelectedTitolo.Descrizione));
            // One column lists Descrizione, captioned with the display name CustomUtils resolves
            // for it.
            builder.AddComponentParameter(18, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(19);
                columns.AddComponentParameter(20, "FieldName", "Descrizione");
                columns.AddComponentParameter(21, "Caption", CustomUtils.GetDisplayName<TitoliStudioSimpleRowDTO>("Descrizione"));
                columns.AddComponentParameter(22, "Width", "50px");
                columns.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
