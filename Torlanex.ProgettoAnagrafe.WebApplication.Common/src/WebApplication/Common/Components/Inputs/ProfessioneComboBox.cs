/*
 * Provides a DevExpress combo box for choosing a profession, where the bound value is the short
 * Codice and the shown text is the Descrizione. The list is loaded once at initialization through
 * RestAPI. Picking an item copies it into SelectedProfessione and then notifies the parent through
 * HandleSelect. Typing or changing the value in the box writes straight into SelectedProfessione's
 * Codice and Descrizione fields.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Professioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Linq.Expressions;
using System.Text.Json;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class ProfessioneComboBox: ComponentBase
    {
        [Inject] private RestAPI Apis { get; set; } = default!;
        [Parameter] public string InputId { get; set; } = "professioneComboBox";
        [Parameter] public ProfessioniSimpleRowDTO SelectedProfessione { get; set; } = new();
        [Parameter] public bool IsEnabled { get; set; }
        [Parameter] public EventCallback<ProfessioniSimpleRowDTO?> HandleSelect { get; set; }
        /// <summary>
        /// Starts empty so that renders before the fetch completes have a list to bind to.
        /// </summary>
        public List<ProfessioniSimpleRowDTO> ProfessioniList { get; set; } = [];

        protected override async Task OnInitializedAsync()
        {
            await GetProfessioni();
        }

        private async Task GetProfessioni()
        {
            ProfessioniList = await Apis.Get<List<ProfessioniSimpleRowDTO>>("api/Professioni/Simple");
        }

        public async Task OnSelect(ProfessioniSimpleRowDTO? professione)
        {


            if (professione != null)
            {
                // A serialize-and-deserialize round trip makes a separate copy of the row. The
                // ValueChanged and TextChanged callbacks below mutate SelectedProfessione's
                // fields, and without the copy those edits would change the entry inside
                // ProfessioniList.
                SelectedProfessione = JsonSerializer.Deserialize<ProfessioniSimpleRowDTO>(JsonSerializer.Serialize(professione))!;
            }
            

            // The callback receives SelectedProfessione, not the argument, so a null item passes
            // on the previous selection.
            await HandleSelect.InvokeAsync(SelectedProfessione);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The second type argument is the value type. The combo's Value is the short code
            // rather than the row, which is why Value binds to Codice.
            builder.OpenComponent<DxComboBox<ProfessioniSimpleRowDTO, short>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", ProfessioniList);
            builder.AddComponentParameter(6, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(7, "CssClass", "cw-480");
            builder.AddComponentParameter(8, "Enabled", IsEnabled);
            builder.AddComponentParameter(9, "SelectedItemChanged", EventCallback.Factory.Create<ProfessioniSimpleRowDTO>(this, OnSelect));
            builder.AddComponentParameter(10, "InputId", InputId);
            builder.AddComponentParameter(11, "ListRenderMode", ListRenderMode.Virtual);
            // Value and Text are bound separately, each with its own callback and expression. Code
            // and description are therefore updated one field at a time and not as a whole row.
            builder.AddComponentParameter(12, "Value", SelectedProfessione.Codice);
            builder.AddComponentParameter(13, "ValueChanged", EventCallback.Factory.Create<short>(this, value => { SelectedProfessione.Codice = value; }));
            builder.AddComponentParameter(14, "ValueExpression", (Expression<Func<short>>)(() => SelectedProfessione.Codice));
            builder.AddComponentParameter(15, "Text", SelectedProfessione.Descrizione);
            builder.AddComponentParameter(16, "TextChanged", EventCallback.Factory.Create<string>(this, value => { SelectedProfessione.Descrizione = value; }));
            builder.AddComponentParameter(17, "TextExpression", (Expression<Func<string>>)(() => SelectedProfessione.Descrizione));
            builder.AddComponentParameter(18, "Columns", (RenderFragment)(columns =>
            {
                // Only the Descrizione column is declared, so the dropdown lists descriptions
                // without codes.
                columns.OpenComponent<DxListEditorColumn>(19);
                columns.AddComponentParameter(20, "FieldName", "Descrizione");
                columns.AddComponentParameter(21, "Caption", CustomUtils.GetDisplayName<ProfessioniSimpleRowDTO>("Descrizione"));
                columns.AddComponentParameter(22, "Width", "50px");
                columns.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
