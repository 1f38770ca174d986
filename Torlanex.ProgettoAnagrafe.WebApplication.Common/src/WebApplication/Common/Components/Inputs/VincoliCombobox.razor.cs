/*
 * Renders a combobox of constraint rows loaded from a REST endpoint, whose bound value is the
 * Codice string while Descrizione is shown as text. The selection lives in SelectedVincolo.
 * ValueChanged rebuilds it from the chosen or typed code, SelectedItemChanged stores the full row
 * through OnSelect, and OnSelect sends SelectedVincolo to the parent's HandleSelect.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Linq.Expressions;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class VincoliComboBox : ComponentBase
    {
        [Inject] private Services.RestAPI Apis { get; set; }

        /// <summary>
        /// Starts as an empty row so that the render can read its Codice before any choice is made.
        /// It must stay non-null, because BuildRenderTree reads Codice from it directly.
        /// </summary>
        [Parameter]
        public VincoloSimpleRowDTO SelectedVincolo { get; set; } = new();
        [Parameter]
        public string InputId { get; set; } = "vincoliCombobox";

        [Parameter]
        public bool IsEnabled { get; set; }
        [Parameter]
        public EventCallback<VincoloSimpleRowDTO> HandleSelect
        {
            get; set;
        }

        public List<VincoloSimpleRowDTO> VincoliList
        {
            get; set;
        } = new();

        protected override async Task OnInitializedAsync()
        {
            // The list is loaded once at initialization, and until the request finishes the
            // combobox shows the empty initial list.
            await GetRegistri();
        }
        private async Task GetRegistri()
        {
            VincoliList = await Apis.Get<List<VincoloSimpleRowDTO>>("api/Vincoli/Simple");
        }
        public async Task OnSelect(VincoloSimpleRowDTO vincolo)
        {
            // A null pick keeps the current SelectedVincolo, which is still sent up, so the parent
            // receives the last stored row instead of null.
            if (vincolo != null)
            {
                SelectedVincolo = vincolo;
            }
            await HandleSelect.InvokeAsync(SelectedVincolo);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The value type is string, so the editor compares and reports rows by their Codice
            // rather than by reference.
            builder.OpenComponent<DxComboBox<VincoloSimpleRowDTO, string>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", VincoliList);
            builder.AddComponentParameter(6, "ValueFieldName", "Codice");
            builder.AddComponentParameter(7, "TextFieldName", "Descrizione");
            builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(9, "CssClass", "cw-480");
            builder.AddComponentParameter(10, "Enabled", IsEnabled);
            builder.AddComponentParameter(11, "SelectedItemChanged", EventCallback.Factory.Create<VincoloSimpleRowDTO>(this, vincolo => OnSelect(vincolo)));
            builder.AddComponentParameter(12, "InputId", InputId);
            builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(14, "Value", SelectedVincolo.Codice);
            // The new code goes into a new row, so no row of the list or of the parent is modified.
            builder.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<string>(this, value => SelectedVincolo = new VincoloSimpleRowDTO { Codice = value }));
            // ValueChanged fills only Codice. Descrizione and the other fields keep their defaults
            // until OnSelect stores a full row, and the expression ties the editor's binding to
            // that code field.
            builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<string>>)(() => SelectedVincolo.Codice));
            builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(18);
                columns.AddComponentParameter(19, "FieldName", "Descrizione");
                // The caption comes from CustomUtils.GetDisplayName for the Descrizione property
                // of the DTO.
                columns.AddComponentParameter(20, "Caption", CustomUtils.GetDisplayName<VincoloSimpleRowDTO>("Descrizione"));
                columns.AddComponentParameter(21, "Width", "50px");
                columns.CloseComponent();
            }));
            // An empty fragment, so no editor buttons are added.
            builder.AddComponentParameter(22, "Buttons", (RenderFragment)(buttons =>
            {
            }));
            builder.CloseComponent();
        }
    }
}
