/*
 * Fetches the PermessiSoggiornoDocumentazione simple list once when the component initialises and
 * shows it in a DevExpress combo box keyed by the integer Codice. BuildRenderTree binds the
 * editor's value and text to SelectedPermesso. Its callbacks replace that object rather than edit
 * it, so entries in Permessi are not altered through the editor. A pick from the drop-down goes
 * through OnSelect, which updates SelectedPermesso and passes it to the parent through
 * HandleSelect.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PermessiSoggiornoDocumentazione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class PermessiSoggiornoComboBox : ComponentBase
    {
        [Inject] private RestAPI Apis { get; set; } = null!;
        [Parameter] public bool IsEnabled { get; set; }

        [Parameter]
        public EventCallback<PermessiSoggiornoDocumentazioneSimpleDTO> HandleSelect { get; set; }

        [Parameter] public string InputId { get; set; } = "permessiSoggiornoComboBox";
        /// <summary>
        /// Filled only by GetPermessi. Blazor renders once while OnInitializedAsync is still
        /// awaiting, so the first render shows an empty drop-down until the request completes.
        /// </summary>
        private List<PermessiSoggiornoDocumentazioneSimpleDTO> Permessi { get; set; } = new();
        /// <summary>
        /// Besides the parent, OnSelect and the ValueChanged and TextChanged callbacks write this
        /// property, so it holds the user's current choice and not only what the parent passed in.
        /// </summary>
        [Parameter] public PermessiSoggiornoDocumentazioneSimpleDTO SelectedPermesso { get; set; } = new();

        protected override async Task OnInitializedAsync()
        {
            await GetPermessi();
        }

        private async Task GetPermessi()
        {
            // Replaces the whole list with the response, and BuildRenderTree hands this same
            // reference to the combo box as Data.
            Permessi = await Apis.Get<List<PermessiSoggiornoDocumentazioneSimpleDTO>>( "/api/PermessiSoggiornoDocumentazione/Simple" );
        }

        /// <summary>
        /// Bound to SelectedItemChanged. A null item leaves SelectedPermesso as it was, so
        /// HandleSelect then receives the previous entry instead of null.
        /// </summary>
        public async Task OnSelect(PermessiSoggiornoDocumentazioneSimpleDTO permesso)
        {
            if (permesso != null) SelectedPermesso = permesso;

            await HandleSelect.InvokeAsync(SelectedPermesso);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals so Blazor's diff can match each parameter across
            // renders. The second type argument, int, is the type of Value below.
            builder.OpenComponent<DxComboBox<PermessiSoggiornoDocumentazioneSimpleDTO, int>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", Permessi);
            builder.AddComponentParameter(6, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(7, "CssClass", "cw-480");
            builder.AddComponentParameter(8, "Enabled", IsEnabled);
            // The callback is created with this component as its receiver, so once OnSelect
            // completes this component re-renders with the updated SelectedPermesso.
            builder.AddComponentParameter(9, "SelectedItemChanged",
                EventCallback.Factory.Create<PermessiSoggiornoDocumentazioneSimpleDTO>(this, permesso => OnSelect(permesso)));
            builder.AddComponentParameter(10, "InputId", InputId);
            builder.AddComponentParameter(11, "ListRenderMode", ListRenderMode.Virtual);
            // The editor value is the integer Codice of SelectedPermesso; ValueChanged replaces
            // SelectedPermesso with a new entry holding the new code, leaving the list entry untouched.
            builder.AddComponentParameter(12, "Value", SelectedPermesso.Codice);
            builder.AddComponentParameter(13, "ValueChanged",
                EventCallback.Factory.Create<int>(this, value => { SelectedPermesso = new PermessiSoggiornoDocumentazioneSimpleDTO { Codice = value }; }));
            // ValueExpression and TextExpression give the editor the field identity that Blazor
            // form validation uses to look up messages for SelectedPermesso's properties.
            builder.AddComponentParameter(14, "ValueExpression", (Expression<Func<int>>)(() => SelectedPermesso.Codice));
            // Text is bound separately, so the description the user types goes into a copy of
            // SelectedPermesso that replaces it.
            builder.AddComponentParameter(15, "Text", SelectedPermesso.Descrizione);
            builder.AddComponentParameter(16, "TextChanged",
                EventCallback.Factory.Create<string>(this, value => { SelectedPermesso = new PermessiSoggiornoDocumentazioneSimpleDTO { Codice = SelectedPermesso.Codice, Descrizione = value }; }));
            builder.AddComponentParameter(17, "TextExpression", (Expression<Func<string>>)(() => SelectedPermesso.Descrizione));
            // A single column shows Descrizione, captioned with the display name that CustomUtils
            // returns for that property of the DTO.
            builder.AddComponentParameter(18, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(19);
                columns.AddComponentParameter(20, "FieldName", "Descrizione");
                columns.AddComponentParameter(21, "Caption", CustomUtils.GetDisplayName<PermessiSoggiornoDocumentazioneSimpleDTO>("Descrizione"));
                columns.AddComponentParameter(22, "Width", "50px");
                columns.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
