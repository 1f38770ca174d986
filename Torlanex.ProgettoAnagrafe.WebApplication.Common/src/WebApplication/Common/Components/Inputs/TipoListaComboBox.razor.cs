/*
 * Renders a DevExpress combo box of list types taken from a fixed in-memory list of six rows
 * rather than from a request. The combo box is bound to whole TipoListaRowDTO rows, not to a key
 * field, so Value, ValueChanged and SelectedItemChanged all carry rows. A choice reaches the
 * parent only through OnSelect, which stores a non-null row and then invokes HandleSelect with
 * SelectedLista.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.RevisioniStraordinarie;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Linq.Expressions;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class TipoListaComboBox : ComponentBase
    {
        [Parameter]
        public string InputId { get; set; } = "tipoListaCombobox";

        [Inject]
        private Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.RestAPI Apis { get; set; }

        [Parameter]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Bound as the combo box's Value, so it starts as an empty row; a parent can pass a row to
        /// preselect.
        /// </summary>
        [Parameter]
        public TipoListaRowDTO SelectedLista { get; set; } = new TipoListaRowDTO();

        [Parameter]
        public EventCallback<TipoListaRowDTO> HandleSelect { get; set; }

        public List<TipoListaRowDTO> Liste { get; set; } = new List<TipoListaRowDTO>();

        protected bool IsTableModalOpen { get; set; } = false;

        protected override async Task OnInitializedAsync()
        {
            // The list is built synchronously, so it is complete before the first render.
            GetTipoLista();

            await base.OnInitializedAsync();
        }

        private void GetTipoLista()
        {
            // IDs run 0 to 5; the ID 0 row has an empty Tipo and shows as a blank entry in the
            // list.
            Liste = new List<TipoListaRowDTO>()
            {
                new TipoListaRowDTO() {ID = 0, Tipo = "" },
                new TipoListaRowDTO() {ID = 1, Tipo = "Trento" },
                new TipoListaRowDTO() { ID = 2, Tipo = "Valle d'Aosta" },
                new TipoListaRowDTO() { ID = 3, Tipo = "Comunitari Elezioni Comunali"},
                new TipoListaRowDTO() { ID = 4, Tipo = "Comunitari Parlamento Europeo"},
                new TipoListaRowDTO() { ID = 5, Tipo = "Bolzano"}
            };
        }

        /// <summary>
        /// A null row leaves SelectedLista unchanged, but HandleSelect is still invoked with the
        /// current value.
        /// </summary>
        public async Task OnSelect(TipoListaRowDTO tipoLista)
        {
            if (tipoLista is not null)
            {
                this.SelectedLista = tipoLista;
            }
            await HandleSelect.InvokeAsync(SelectedLista);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Item and value types are both TipoListaRowDTO, so the combo box selects a row from
            // Liste directly, with no key to map.
            builder.OpenComponent<DxComboBox<TipoListaRowDTO, TipoListaRowDTO>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", Liste);
            builder.AddComponentParameter(6, "EditFormat", "{0}");
            builder.AddComponentParameter(7, "DisplayFormat", "{0}");
            builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(9, "CssClass", "cw-480");
            builder.AddComponentParameter(10, "Enabled", IsEnabled);
            builder.AddComponentParameter(11, "SelectedItemChanged", EventCallback.Factory.Create<TipoListaRowDTO>(this, OnSelect));
            builder.AddComponentParameter(12, "InputId", InputId);
            builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(14, "Value", SelectedLista);
            // Stores whatever the combo box sends, null included, whereas OnSelect ignores null;
            // HandleSelect is not invoked from this path.
            builder.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<TipoListaRowDTO>(this, (TipoListaRowDTO value) => { SelectedLista = value; }));
            builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<TipoListaRowDTO>>)(() => SelectedLista));
            // A single column shows Tipo, captioned with the display name CustomUtils resolves for
            // that property.
            builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(18);
                columns.AddComponentParameter(19, "FieldName", "Tipo");
                columns.AddComponentParameter(20, "Caption", CustomUtils.GetDisplayName<TipoListaRowDTO>("Tipo"));
                columns.AddComponentParameter(21, "Width", "50px");
                columns.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
