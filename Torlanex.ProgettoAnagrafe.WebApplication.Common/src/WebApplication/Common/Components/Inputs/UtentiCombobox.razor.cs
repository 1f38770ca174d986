/*
 * Renders a combobox of users loaded from a REST endpoint, plus a search button that opens a modal
 * list of the same rows. OnInitializedAsync fills UtentiList, and until that request finishes the
 * combobox shows the empty initial list. The combobox binds whole UtentiSimpleRowDTO items through
 * SelectedUtente. Picks from the dropdown and from the modal both go through OnSelect to the
 * parent's HandleSelect. IsTableModalOpen is the only state linking the button and the modal: the
 * button sets it, the modal's Close clears it, and the modal is in the tree only while it is true.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiUtente;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Linq.Expressions;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class UtentiComboBox : ComponentBase
    {
        [Inject] private RestAPI Apis { get; set; }

        [Parameter]
        public bool IsInputAllowed { get; set; } = true;


        [Parameter]
        public string InputId { get; set; } = "utentiCombobox";

        [Parameter]
        public bool IsEnabled { get; set; }
        [Parameter]
        public EventCallback<UtentiSimpleRowDTO> HandleSelect { get; set; }

        /// <summary>
        /// This parameter is also written locally by ValueChanged. When the parent re-renders,
        /// Blazor sets it back to the parent's value.
        /// </summary>
        [Parameter]
        public UtentiSimpleRowDTO SelectedUtente { get; set; }

        public List<UtentiSimpleRowDTO> UtentiList { get; set; } = new();


        protected bool IsTableModalOpen { get; set; } = false;

        protected override async Task OnInitializedAsync()
        {
            await GetUtenti();
            await base.OnInitializedAsync();
        }
        private async Task GetUtenti()
        {
            // Replaces the list reference, so the combobox picks up the new Data on its next
            // render. It also runs whenever the modal raises UpdateList.
            UtentiList = await Apis.Get<List<UtentiSimpleRowDTO>>("api/PermessiUtenti/GetDataSetSimple");
        }
        public async Task OnSelect(UtentiSimpleRowDTO ufficio)
        {
            await HandleSelect.InvokeAsync(ufficio);
        }

        /// <summary>
        /// Picks made in the modal reach the parent the same way as picks from the dropdown. The
        /// modal stays open afterwards, because IsTableModalOpen is not cleared here.
        /// </summary>
        protected async Task OnTableSelect(UtentiSimpleRowDTO element)
        {
            await OnSelect(element);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxComboBox<UtentiSimpleRowDTO, UtentiSimpleRowDTO>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(4, "Data", UtentiList);
            // No text field is set, so the format "{0}" places the item itself into both the edit
            // box and the display text.
            builder.AddComponentParameter(5, "EditFormat", "{0}");
            builder.AddComponentParameter(6, "DisplayFormat", "{0}");
            builder.AddComponentParameter(7, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(9, "CssClass", "cw-480");
            builder.AddComponentParameter(10, "Enabled", IsEnabled);
            builder.AddComponentParameter(11, "SelectedItemChanged", EventCallback.Factory.Create<UtentiSimpleRowDTO>(this, utente => OnSelect(utente)));
            builder.AddComponentParameter(12, "InputId", InputId);
            builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(14, "Value", SelectedUtente);
            builder.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<UtentiSimpleRowDTO>(this, value => SelectedUtente = value));
            builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<UtentiSimpleRowDTO>>)(() => SelectedUtente));
            builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(18);
                // A single column reads the Utente property of each row, and its caption is a
                // fixed string rather than one taken from display-name metadata.
                columns.AddComponentParameter(19, "FieldName", "Utente");
                columns.AddComponentParameter(20, "Caption", "Utente");
                columns.AddComponentParameter(21, "Width", "50px");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(22, "Buttons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DxEditorButton>(23);
                buttons.AddComponentParameter(24, "IconCssClass", "galvitra-button search");
                buttons.AddComponentParameter(25, "Tooltip", "Cerca Ufficio");
                // Callbacks created with this as the receiver re-render the component after they
                // run, so setting the flag is enough to make the modal appear.
                buttons.AddComponentParameter(26, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, _ => IsTableModalOpen = true));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();

            // Sequence numbers 27 to 33 differ from those of the combobox so that the diff can
            // tell the optional modal frames apart from it.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<UtentiSimpleRowDTO>>(27);
                builder.AddComponentParameter(28, "Close", EventCallback.Factory.Create(this, () => IsTableModalOpen = false));
                builder.AddComponentParameter(29, "DynamicListType", ListType.UTENTI);
                builder.AddComponentParameter(30, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(31, "Title", "Uffici");
                builder.AddComponentParameter(32, "SelectElement", EventCallback.Factory.Create<UtentiSimpleRowDTO>(this, element => OnTableSelect(element)));
                // UpdateList reloads the users from the API, and both the combobox and the modal
                // receive the new list on the next render.
                builder.AddComponentParameter(33, "UpdateList", EventCallback.Factory.Create(this, () => GetUtenti()));
                builder.CloseComponent();
            }
        }
    }
}
