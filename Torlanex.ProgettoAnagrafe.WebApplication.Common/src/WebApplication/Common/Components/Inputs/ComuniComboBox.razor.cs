/*
 * Renders a DevExpress combo box for choosing a municipality, filled from the REST API as the user
 * types, with buttons that open a searchable table modal of Italian or foreign municipalities.
 * Typed text is read through JavaScript and, from three characters up, fetched matches replace
 * ComuniList, which the combo box displays. Choosing an item from the drop-down or a row in the
 * modal ends in OnSelect, which passes a ComuniDTO to the parent through HandleSelect. The modal
 * is in the render tree only while IsTableModalOpen is true, and ComuniTipo, set just before
 * opening, decides which list it loads.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs {
    public class ComuniComboBox : ComponentBase {
        [Parameter]
        public string BindedText { get; set; } = "";
        [Parameter]
        public ComuniRowDTOFiltro Selected { get; set; }
        [Parameter]
        public string InputId { get; set; } = "comuneCombobox";

        [Inject]
        private RestAPI Apis { get; set; } = null!;
        [Inject]
        private IJSRuntime JS { get; set; } = null!;

        [Parameter]
        public bool IsEnabled { get; set; } = false;

        /// <summary>
        /// Code of the current municipality; together with BindedText it seeds ComuniList at
        /// initialization, but only when it is neither null nor 0.
        /// </summary>
        [Parameter]
        public int? BindedValue { get; set; }

        [Parameter]
        public EventCallback<ComuniDTO> HandleSelect { get; set; }

        /// <summary>
        /// Interpolated into the search URL by its enum name, so TipoComune.Italiano adds the path
        /// segment Italiano.
        /// </summary>
        [Parameter]
        public TipoComune ComuneEnum { get; set; } = TipoComune.Italiano;

        /// <summary>
        /// When true, the foreign-municipality button is left out and only the Italian search
        /// button is rendered.
        /// </summary>
        [Parameter]
        public bool SingleButton { get; set; } = false;

        private ListType ComuniTipo { get; set; } = ListType.COMUNI;

        public bool IsTableModalOpen { get; set; } = false;
        public List<ComuniDTO> ComuniList { get; set; } = new List<ComuniDTO>();
        /// <summary>
        /// OnInitializedAsync puts one item built from the bound code and text into ComuniList so
        /// the combo box can show the initial selection before any search. With text Roma and value
        /// 5 the list holds {Codice 5, Descrizione Roma}; empty text, a null value or 0 leave the
        /// list empty.
        /// </summary>
        private bool IsFormOpen { get; set; } = false; protected override async Task OnInitializedAsync() {
            if (!string.IsNullOrEmpty(BindedText) && BindedValue != null && BindedValue != 0) {
                ComuniList.Add(new ComuniDTO {
                    Codice = BindedValue.Value,
                    Descrizione = BindedText
                });
            }
        }

        /// <summary>
        /// Queries the API for municipalities matching the filter and of kind ComuneEnum, then
        /// swaps in the reply as the new ComuniList that the next render passes to the combo box.
        /// </summary>
        private async Task GetComuni(string filter) {
            ComuniList.Clear();
            var list = await Apis.Get<List<ComuniDTO>>($"/api/Comuni/{filter}/{ComuneEnum}");
            ComuniList = list;
        }


        /// <summary>
        /// Takes the text from the input element through the TARI.getInputValue JavaScript
        /// function, looked up by InputId, instead of from the event arguments. Searching needs at
        /// least three characters: Ro empties the list, Rom requests /api/Comuni/Rom/Italiano for
        /// an Italian combo.
        /// </summary>
        private async Task OnKeyUp(KeyboardEventArgs text) {
            var filter = await JS.InvokeAsync<string>("TARI.getInputValue", InputId);
            if (filter.Length > 2) {
                await GetComuni(filter);
            } else {
                ComuniList = new List<ComuniDTO>();
            }
        }
        private void HandleForm(bool isOpen) {
            IsFormOpen = isOpen;
        }
        /// <summary>
        /// Shared end point for selections from the drop-down and from the modal; it only forwards
        /// the item to the parent.
        /// </summary>
        public async Task OnSelect(ComuniDTO comune) {
            await HandleSelect.InvokeAsync(comune);
        }

        /// <summary>
        /// The modal row is turned into a full ComuniDTO by fetching it by its code before it goes
        /// to the parent.
        /// </summary>
        protected async Task OnTableSelect(ComuniRowDTO element) {
            var selectedComune = await Apis.Get<ComuniDTO>($"/api/Comuni/{element.Codice}");
            await OnSelect(selectedComune);
        }        private void OnModalClick(bool isEstero = false) {
            // Text and list type are set before the flag is raised, so the modal renders on the
            // next pass with COMUNI_ESTERI when isEstero is true and COMUNI otherwise.
            BindedText = string.Empty;
            ComuniTipo = isEstero ? ListType.COMUNI_ESTERI : ListType.COMUNI;
            IsTableModalOpen = true;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder) {
            // Sequence numbers are fixed literals so Blazor's diffing can match each parameter and
            // child across renders.
            builder.OpenComponent<DxComboBox<ComuniDTO, int?>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowDropDownButton", false);
            builder.AddComponentParameter(3, "DropDownWidthMode", DropDownWidthMode.ContentOrEditorWidth);
            builder.AddComponentParameter(4, "Data", ComuniList);
            builder.AddComponentParameter(5, "TextFieldName", "Descrizione");
            builder.AddComponentParameter(6, "ValueFieldName", "Codice");
            // Key releases in the editor are routed to OnKeyUp, which drives the search.
            builder.AddComponentParameter(7, "onkeyup", new Func<KeyboardEventArgs, Task>(OnKeyUp));
            builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(9, "CssClass", "cw-480");
            builder.AddComponentParameter(10, "Enabled", IsEnabled);
            builder.AddComponentParameter(11, "NullText", "");
            builder.AddComponentParameter(12, "SelectedItemChanged", EventCallback.Factory.Create<ComuniDTO>(this, (ComuniDTO comune) => OnSelect(comune)));
            builder.AddComponentParameter(13, "InputId", InputId);
            builder.AddComponentParameter(14, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(15, "Text", BindedText);
            // Text and Value are bound two-way to this component's own BindedText and BindedValue;
            // the expressions tell the editor which fields are bound.
            builder.AddComponentParameter(16, "TextChanged", EventCallback.Factory.Create<string>(this, (string value) => { BindedText = value; }));
            builder.AddComponentParameter(17, "TextExpression", (Expression<Func<string>>)(() => BindedText));
            builder.AddComponentParameter(18, "Value", BindedValue);
            builder.AddComponentParameter(19, "ValueChanged", EventCallback.Factory.Create<int?>(this, (int? value) => { BindedValue = value; }));
            builder.AddComponentParameter(20, "ValueExpression", (Expression<Func<int?>>)(() => BindedValue));
            builder.AddComponentParameter(21, "Columns", (RenderFragment)(columns => {
                columns.OpenComponent<DxListEditorColumn>(22);
                columns.AddComponentParameter(23, "FieldName", "Descrizione");
                columns.AddComponentParameter(24, "Caption", "Descrizione");
                columns.AddComponentParameter(25, "Width", "50px");
                columns.CloseComponent();
            }));
            // The search button always opens the modal on Italian municipalities; the passport
            // button, rendered only when SingleButton is false, opens it on foreign ones.
            builder.AddComponentParameter(26, "Buttons", (RenderFragment)(buttons => {
                buttons.OpenComponent<DxEditorButton>(27);
                buttons.AddComponentParameter(28, "IconCssClass", "galvitra-button search");
                buttons.AddComponentParameter(29, "Tooltip", "Cerca Comune Italiano");
                buttons.AddComponentParameter(30, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => { OnModalClick(false); }));
                buttons.CloseComponent();
                if (!SingleButton) {
                    buttons.OpenComponent<DxEditorButton>(31);
                    buttons.AddComponentParameter(32, "IconCssClass", "galvitra-button passport");
                    buttons.AddComponentParameter(33, "Tooltip", "Cerca Comune Estero");
                    buttons.AddComponentParameter(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => { OnModalClick(true); }));
                    buttons.CloseComponent();
                }
            }));
            builder.CloseComponent();
            // Closing the modal clears the flag, which removes it from the tree, so each opening
            // creates it anew; a row picked there goes to OnTableSelect.
            if (IsTableModalOpen) {
                builder.OpenComponent<GenericSearchListModal<ComuniRowDTO>>(35);
                builder.AddComponentParameter(36, "Close", EventCallback.Factory.Create(this, () => { IsTableModalOpen = false; }));
                builder.AddComponentParameter(37, "DynamicListType", ComuniTipo);
                builder.AddComponentParameter(38, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(39, "Title", "Comuni");
                builder.AddComponentParameter(40, "SelectElement", EventCallback.Factory.Create<ComuniRowDTO>(this, OnTableSelect));
                builder.CloseComponent();
            }
        }
    }
}
