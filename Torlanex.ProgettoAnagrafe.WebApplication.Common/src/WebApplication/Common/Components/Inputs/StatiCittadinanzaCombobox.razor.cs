/*
 * Provides a citizenship picker on a DevExpress combobox whose text field, column and selected
 * text all depend on CittadinanzaSesso. At initialization the whole list for that sex is fetched
 * once, and the combobox filters it on the client as the user types. Selecting from the dropdown
 * or from a modal list of states ends in OnSelect. OnSelect sets the displayed text to the
 * matching feminine or masculine form and forwards the row through HandleSelect. Modal rows are
 * rebuilt from a server lookup of the full state record, and the modal's UpdateList callback
 * fetches the list again.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    /// <summary>
    /// Built in code through BuildRenderTree. Every sex-dependent choice compares against
    /// TipoSesso.Femminile, so any other value gets the masculine forms.
    /// </summary>
    public class CittadinanzaComboBox : ComponentBase
    {
        [Parameter] public string InputId { get; set; } = "statoCombobox";
        [Inject] RestAPI Apis { get; set; }
        [Inject] private IJSRuntime JS { get; set; }
        /// <summary>
        /// Defaults to Femminile. Changing it later switches the text field and column on the next
        /// render, but the list is fetched again only by UpdateList.
        /// </summary>
        [Parameter] public TipoSesso CittadinanzaSesso { get; set; } = TipoSesso.Femminile;
        [Parameter] public bool IsEnabled { get; set; }
        /// <summary>
        /// Not a parameter, so it starts empty and is set only by OnSelect and by the editor's
        /// TextChanged.
        /// </summary>
        public string BindedText { get; set; } = "";
        [Parameter] public string BindedValue { get; set; }
        [Parameter] public EventCallback<StatiCittadinanzaRowDTO> HandleSelect { get; set; }

        public List<StatiCittadinanzaRowDTO> StatiList { get; set; } = new List<StatiCittadinanzaRowDTO>();
        protected bool IsTableModalOpen { get; set; } = false;


        protected override async Task OnInitializedAsync()
        {
            await GetCittadinanze();
        }

        /// <summary>
        /// Sends the enum by name, e.g. Sesso=Femminile, since interpolating an enum yields its
        /// member name. The result replaces StatiList as a whole.
        /// </summary>
        private async Task GetCittadinanze()
        {
            var result = await Apis.Get<List<StatiCittadinanzaRowDTO>>($"/api/Stati/Cittadinanza?Sesso={CittadinanzaSesso}");
            StatiList = result;
        }

        /// <summary>
        /// A null row leaves BindedText unchanged but is still forwarded to HandleSelect.
        /// Otherwise, with CittadinanzaSesso Femminile for example, the text becomes the row's
        /// Cittadinanza_Femminile.
        /// </summary>
        public async Task OnSelect(StatiCittadinanzaRowDTO stato)
        {
            if(stato != null)
            {
                BindedText = this.CittadinanzaSesso == TipoSesso.Femminile ? stato.Cittadinanza_Femminile : stato.Cittadinanza_Maschile;
            }
            await HandleSelect.InvokeAsync(stato);
        }

        /// <summary>
        /// The modal yields StatiRowDTO rows. The full StatoDTO is fetched by the row's Stato and
        /// copied into a StatiCittadinanzaRowDTO before joining the common OnSelect path.
        /// </summary>
        protected async Task OnTableSelect(StatiRowDTO element)
        {
            StatoDTO result = await Apis.Get<StatoDTO>("/api/Stati/" + element.Stato);
            var stato = new StatiCittadinanzaRowDTO { Stato = result.Codice, Cittadinanza_Femminile = result.Cittadinanza_Femminile, Cittadinanza_Maschile = result.Cittadinanza_Maschile };
            await OnSelect(stato);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxComboBox<StatiCittadinanzaRowDTO, string>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowDropDownButton", true);
            // The combobox filters the preloaded list by matching anywhere in the text, so typing
            // sends no request.
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", StatiList);
            // The shown text is the form for the current sex, while the bound value is the state
            // code held in Stato.
            builder.AddComponentParameter(6, "TextFieldName", CittadinanzaSesso == TipoSesso.Femminile ? "Cittadinanza_Femminile" : "Cittadinanza_Maschile");
            builder.AddComponentParameter(7, "ValueFieldName", "Stato");
            builder.AddComponentParameter(8, "EditFormat", "{0}");
            builder.AddComponentParameter(9, "DisplayFormat", "{0}");
            builder.AddComponentParameter(10, "NullText", "");
            builder.AddComponentParameter(11, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(12, "CssClass", "cw-480");
            builder.AddComponentParameter(13, "Enabled", IsEnabled);
            builder.AddComponentParameter(14, "SelectedItemChanged", EventCallback.Factory.Create<StatiCittadinanzaRowDTO>(this, OnSelect));
            builder.AddComponentParameter(15, "InputId", InputId);
            builder.AddComponentParameter(16, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(17, "Text", BindedText);
            builder.AddComponentParameter(18, "TextChanged", EventCallback.Factory.Create<string>(this, value => BindedText = value));
            builder.AddComponentParameter(19, "TextExpression", (System.Linq.Expressions.Expression<Func<string>>)(() => BindedText));
            builder.AddComponentParameter(20, "Value", BindedValue);
            builder.AddComponentParameter(21, "ValueChanged", EventCallback.Factory.Create<string>(this, value => BindedValue = value));
            builder.AddComponentParameter(22, "ValueExpression", (System.Linq.Expressions.Expression<Func<string>>)(() => BindedValue));
            // Renders a single column for the current sex. The two branches use separate sequence
            // numbers, so the diff treats them as different frames.
            builder.AddComponentParameter(23, "Columns", (RenderFragment)(columns =>
            {
                if (CittadinanzaSesso == TipoSesso.Femminile)
                {
                    columns.OpenComponent<DxListEditorColumn>(24);
                    columns.AddComponentParameter(25, "FieldName", "Cittadinanza_Femminile");
                    columns.AddComponentParameter(26, "Caption", CustomUtils.GetDisplayName<StatiCittadinanzaRowDTO>("Cittadinanza_Femminile"));
                    columns.AddComponentParameter(27, "Width", "50px");
                    columns.CloseComponent();
                }
                else
                {
                    columns.OpenComponent<DxListEditorColumn>(28);
                    columns.AddComponentParameter(29, "FieldName", "Cittadinanza_Maschile");
                    columns.AddComponentParameter(30, "Caption", CustomUtils.GetDisplayName<StatiCittadinanzaRowDTO>("Cittadinanza_Maschile"));
                    columns.AddComponentParameter(31, "Width", "50px");
                    columns.CloseComponent();
                }
            }));
            builder.AddComponentParameter(32, "Buttons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DxEditorButton>(33);
                buttons.AddComponentParameter(34, "IconCssClass", "galvitra-button search");
                buttons.AddComponentParameter(35, "Tooltip", "Aggiungi Cittadinanza");
                buttons.AddComponentParameter(36, "Click", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, _ => IsTableModalOpen = true));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();

            // The modal is emitted only while open, and Close resets the flag. UpdateList lets the
            // modal ask for the citizenship list to be reloaded through GetCittadinanze.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<StatiRowDTO>>(37);
                builder.AddComponentParameter(38, "Close", EventCallback.Factory.Create(this, () => IsTableModalOpen = false));
                builder.AddComponentParameter(39, "DynamicListType", ListType.STATO);
                builder.AddComponentParameter(40, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(41, "Title", "Luoghi Evento");
                builder.AddComponentParameter(42, "SelectElement", EventCallback.Factory.Create<StatiRowDTO>(this, OnTableSelect));
                builder.AddComponentParameter(43, "UpdateList", EventCallback.Factory.Create(this, GetCittadinanze));
                builder.CloseComponent();
            }
        }
    }
}
