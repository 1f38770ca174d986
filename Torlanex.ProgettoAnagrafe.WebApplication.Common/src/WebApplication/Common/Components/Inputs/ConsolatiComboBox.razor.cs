/*
 * Renders a DevExpress combo box for choosing a consulate, loaded from the REST API either as the
 * full list or narrowed to one state, with a search button that opens a table modal of consulates.
 * Choosing from the drop-down or the modal ends in OnSelect, which passes a ConsolatoSimpleRowDTO
 * to the parent through HandleSelect. The editor's text and value are bound straight to the fields
 * of SelectedConsolato, so typing or picking changes that object in place.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs {
    public class ConsolatiComboBox : ComponentBase {
        [Parameter]
        public string InputId { get; set; } = "praticheCombobox";

        /// <summary>
        /// When non-empty, every parameter update reloads the list for this state.
        /// </summary>
        [Parameter]
        public string StatoConsolatoID { get; set; } = "";

        [Inject]
        private RestAPI Apis { get; set; } = null!;

        [Parameter]
        public bool IsEnabled { get; set; } = false;

        /// <summary>
        /// Bound object of the editor; TextChanged and ValueChanged write into its Descrizione and
        /// Codice, so a parent that passes its own instance sees those changes without any
        /// callback.
        /// </summary>
        [Parameter]
        public ConsolatoSimpleRowDTO SelectedConsolato { get; set; } = new ConsolatoSimpleRowDTO();

        [Parameter]
        public EventCallback<ConsolatoSimpleRowDTO> HandleSelect { get; set; }

        protected bool IsTableModalOpen { get; set; } = false;
        public List<ConsolatoSimpleRowDTO> ConsolatiList { get; set; } = new List<ConsolatoSimpleRowDTO>();

        /// <summary>
        /// Blazor runs OnInitializedAsync before the first OnParametersSetAsync, so with
        /// StatoConsolatoID set the component first loads the full list and then replaces it with
        /// the list for that state.
        /// </summary>
        protected override async Task OnInitializedAsync() {
            await GetConsolati("");
        }

        protected override async Task OnParametersSetAsync() {
            if (!string.IsNullOrEmpty(StatoConsolatoID)) {
                await GetConsolati(StatoConsolatoID);
            }
        }

        /// <summary>
        /// A non-empty argument requests /api/Consolati/Simple/ followed by StatoConsolatoID; an
        /// empty one requests /api/Consolati/SimpleList. In both cases the reply replaces
        /// ConsolatiList.
        /// </summary>
        private async Task GetConsolati(string idStato) {
            if (!string.IsNullOrEmpty(idStato)) {
                ConsolatiList = await Apis.Get<List<ConsolatoSimpleRowDTO>>("/api/Consolati/Simple/" + StatoConsolatoID);
            } else {
                ConsolatiList = await Apis.Get<List<ConsolatoSimpleRowDTO>>("/api/Consolati/SimpleList");
            }
        }

        /// <summary>
        /// Shared end point for drop-down and modal selections; it only forwards the row to the
        /// parent.
        /// </summary>
        public async Task OnSelect(ConsolatoSimpleRowDTO element) {
            await HandleSelect.InvokeAsync(element);
        }

        /// <summary>
        /// The modal yields a ConsolatoRowDTO; its code is used to fetch the description text, and
        /// a simple row built from code and description is what reaches the parent.
        /// </summary>
        protected async Task OnTableSelect(ConsolatoRowDTO element) {
            var descrizione = await Apis.GetString($"/api/Consolati/Description/{element.Codice}");
            await OnSelect(new ConsolatoSimpleRowDTO() { Codice = element.Codice, Descrizione = descrizione });
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder) {
            // The value type is a plain int, matching SelectedConsolato.Codice.
            builder.OpenComponent<DxComboBox<ConsolatoSimpleRowDTO, int>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowDropDownButton", false);
            builder.AddComponentParameter(3, "DropDownWidthMode", DropDownWidthMode.ContentOrEditorWidth);
            builder.AddComponentParameter(4, "Data", ConsolatiList);
            builder.AddComponentParameter(5, "TextFieldName", "Descrizione");
            builder.AddComponentParameter(6, "ValueFieldName", "Codice");
            builder.AddComponentParameter(7, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(8, "CssClass", "cw-480");
            builder.AddComponentParameter(9, "Enabled", IsEnabled);
            builder.AddComponentParameter(10, "SelectedItemChanged", EventCallback.Factory.Create<ConsolatoSimpleRowDTO>(this, (ConsolatoSimpleRowDTO consolato) => OnSelect(consolato)));
            builder.AddComponentParameter(11, "InputId", InputId);
            builder.AddComponentParameter(12, "ListRenderMode", ListRenderMode.Virtual);
            // Text and Value are read from SelectedConsolato on every render, so they show
            // whatever the parent or the change callbacks last wrote there.
            builder.AddComponentParameter(13, "Text", SelectedConsolato.Descrizione);
            builder.AddComponentParameter(14, "TextChanged", EventCallback.Factory.Create<string>(this, (string value) => { SelectedConsolato.Descrizione = value; }));
            builder.AddComponentParameter(15, "TextExpression", (Expression<Func<string>>)(() => SelectedConsolato.Descrizione));
            builder.AddComponentParameter(16, "Value", SelectedConsolato.Codice);
            builder.AddComponentParameter(17, "ValueChanged", EventCallback.Factory.Create<int>(this, (int value) => { SelectedConsolato.Codice = value; }));
            builder.AddComponentParameter(18, "ValueExpression", (Expression<Func<int>>)(() => SelectedConsolato.Codice));
            // The drop-down lists the code column beside the description.
            builder.AddComponentParameter(19, "Columns", (RenderFragment)(columns => {
                columns.OpenComponent<DxListEditorColumn>(20);
                columns.AddComponentParameter(21, "FieldName", "Codice");
                columns.AddComponentParameter(22, "Caption", "Codice");
                columns.AddComponentParameter(23, "Width", "15px");
                columns.CloseComponent();
                columns.OpenComponent<DxListEditorColumn>(25);
                columns.AddComponentParameter(26, "FieldName", "Descrizione");
                columns.AddComponentParameter(27, "Caption", "Descrizione");
                columns.AddComponentParameter(28, "Width", "50px");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(29, "Buttons", (RenderFragment)(buttons => {
                buttons.OpenComponent<DxEditorButton>(30);
                buttons.AddComponentParameter(31, "IconCssClass", "galvitra-button search");
                buttons.AddComponentParameter(32, "Tooltip", "Cerca Comune");
                // The single button opens the modal directly, with no choice of list type.
                buttons.AddComponentParameter(33, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => { IsTableModalOpen = true; }));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();
            // The modal exists only while the flag is set; Close clears it, a row picked there
            // goes to OnTableSelect, and UpdateList reloads the full list without a state filter.
            if (IsTableModalOpen) {
                builder.OpenComponent<GenericSearchListModal<ConsolatoRowDTO>>(34);
                builder.AddComponentParameter(35, "Close", EventCallback.Factory.Create(this, () => { IsTableModalOpen = false; }));
                builder.AddComponentParameter(36, "DynamicListType", ListType.CONSOLATO);
                builder.AddComponentParameter(37, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(38, "Title", "Comuni");
                builder.AddComponentParameter(39, "SelectElement", EventCallback.Factory.Create<ConsolatoRowDTO>(this, OnTableSelect));
                builder.AddComponentParameter(40, "UpdateList", EventCallback.Factory.Create(this, () => GetConsolati("")));
                builder.CloseComponent();
            }
        }
    }
}
