/*
 * Renders a DevExpress combo box of attachment types loaded from /api/TipiAllegati when the
 * component initializes, plus a search button that opens a GenericSearchListModal over the same
 * type. The combo box's SelectedItemChanged and the modal's SelectElement both end in OnSelect,
 * which stores the chosen row and reports SelectedAllegato to the parent through HandleSelect.
 * IsTableModalOpen is the state shared by the button and the modal's Close callback, and the modal
 * is rendered only while it is true. Typing and value changes rebuild SelectedAllegato between
 * selections without informing the parent.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Linq.Expressions;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class TipoAllegatoComboBox : ComponentBase
    {
        /// <summary>
        /// Forwarded as the combo box's InputId; the default is used when the parent sets none.
        /// </summary>
        [Parameter]
        public string InputId { get; set; } = "tipiAllegatoComboBox";

        [Inject]
        private RestAPI Apis { get; set; }

        [Parameter]
        public bool IsEnabled { get; set; }

        [Parameter]
        public EventCallback<TipoAllegatoRowDTO> HandleSelect { get; set; }

        /// <summary>
        /// Rendering reads its ID and Descrizione directly, so it starts as an empty row and is
        /// expected to stay non-null.
        /// </summary>
        [Parameter]
        public TipoAllegatoRowDTO SelectedAllegato { get; set; } = new();

        /// <summary>
        /// Starts empty so the combo box has a list to bind before the fetch completes; GetAllegati
        /// replaces it.
        /// </summary>
        public List<TipoAllegatoRowDTO> AllegatiList { get; set; } = new();

        protected bool IsTableModalOpen { get; set; } = false;

        /// <summary>
        /// If the request yields, Blazor renders once with the empty list and again after it
        /// completes.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await GetAllegati();
        }

        private async Task GetAllegati()
        {
            var result = await Apis.Get<List<TipoAllegatoRowDTO>>("/api/TipiAllegati");
            // A null response becomes an empty list, so Data is never bound to null.
            AllegatiList = result != null ? result : new List<TipoAllegatoRowDTO>();
        }

        /// <summary>
        /// Shared by the combo box and the search modal. A null item keeps the previous
        /// SelectedAllegato, yet HandleSelect still fires with it.
        /// </summary>
        public async Task OnSelect(TipoAllegatoRowDTO allegato)
        {
            if (allegato is not null)
            {
                this.SelectedAllegato = allegato;
            }
            // An EventCallback the parent never set does nothing here.
            await HandleSelect.InvokeAsync(SelectedAllegato);
        }

        protected async Task OnTableSelect(TipoAllegatoRowDTO element) => await OnSelect(element);

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The value type is int, bound to SelectedAllegato.ID, while Text is bound to
            // Descrizione; both replace SelectedAllegato with a new row, so neither the list row nor
            // the instance the parent passed in is changed.
            builder.OpenComponent<DxComboBox<TipoAllegatoRowDTO, int>>(0);
            // The sequence numbers are literals the renderer uses to diff trees; they must stay
            // constant and unique, including those inside the Columns and Buttons fragments and
            // the modal.
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "EditFormat", "{0}");
            builder.AddComponentParameter(5, "DisplayFormat", "{0}");
            builder.AddComponentParameter(6, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(7, "Data", AllegatiList);
            builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(9, "CssClass", "cw-480");
            builder.AddComponentParameter(10, "Enabled", IsEnabled);
            builder.AddComponentParameter(11, "SelectedItemChanged", EventCallback.Factory.Create<TipoAllegatoRowDTO>(this, OnSelect));
            builder.AddComponentParameter(12, "InputId", InputId);
            builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(14, "Text", SelectedAllegato.Descrizione);
            // Keeps the ID and takes the typed text: typing "Cert" while ID is 3 gives a row with
            // ID 3 and Descrizione "Cert".
            builder.AddComponentParameter(15, "TextChanged", EventCallback.Factory.Create<string>(this, (string value) => SelectedAllegato = new TipoAllegatoRowDTO { ID = SelectedAllegato.ID, Descrizione = value }));
            builder.AddComponentParameter(16, "TextExpression", (Expression<Func<string>>)(() => SelectedAllegato.Descrizione));
            builder.AddComponentParameter(17, "Value", SelectedAllegato.ID);
            // Only the ID is kept, so Descrizione is left at the new row's initial value until a
            // full row arrives through OnSelect.
            builder.AddComponentParameter(18, "ValueChanged", EventCallback.Factory.Create<int>(this, (int value) => SelectedAllegato = new TipoAllegatoRowDTO { ID = value }));
            builder.AddComponentParameter(19, "ValueExpression", (Expression<Func<int>>)(() => SelectedAllegato.ID));
            builder.AddComponentParameter(20, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(21);
                columns.AddComponentParameter(22, "FieldName", "Descrizione");
                columns.AddComponentParameter(23, "Caption", CustomUtils.GetDisplayName<TipoAllegatoRowDTO>("Descrizione"));
                columns.AddComponentParameter(24, "Width", "50px");
                columns.CloseComponent();
            }));
            // The search button only sets IsTableModalOpen; the EventCallback rerenders this
            // component, which then adds the modal below.
            builder.AddComponentParameter(25, "Buttons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DxEditorButton>(26);
                buttons.AddComponentParameter(27, "IconCssClass", "kibernetes-button search");
                buttons.AddComponentParameter(28, "Tooltip", "Cerca Tipo Allegato");
                buttons.AddComponentParameter(29, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs args) => IsTableModalOpen = true));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();

            // The modal is in the tree only while open, so closing removes it rather than hiding
            // it, and IsVisible is always true when passed.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<TipoAllegatoRowDTO>>(30);
                builder.AddComponentParameter(31, "Close", EventCallback.Factory.Create(this, () => IsTableModalOpen = false));
                builder.AddComponentParameter(32, "DynamicListType", ListType.TIPO_ALLEGATO);
                builder.AddComponentParameter(33, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(34, "Title", "Tipi Allegato");
                builder.AddComponentParameter(35, "SelectElement", EventCallback.Factory.Create<TipoAllegatoRowDTO>(this, OnTableSelect));
                // Lets the modal reload AllegatiList through the same request used at startup.
                builder.AddComponentParameter(36, "UpdateList", EventCallback.Factory.Create(this, GetAllegati));
                builder.CloseComponent();
            }
        }
    }
}
