/*
 * Provides a searchable citizen picker built in code on a DevExpress combobox, with an optional
 * modal search table. When a key is released, the input's text is read through JavaScript. From
 * three characters up, a simple filter is posted to the server and the result replaces the
 * dropdown data. A row picked from the dropdown or from the modal ends in OnSelect, which passes a
 * CittadinoAnagrafeSimpleRowDTO to the parent through HandleSelect. Modal rows are converted
 * first, with their description fetched from the server by code. The IsUppercase and
 * IsTableModalOpen flags are changed by editor buttons and read on each render to style the input
 * and to show or hide the modal.
 */
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SearchFilters.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using DevExpress.Blazor;
using DevExpress.Data.Filtering;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Text.Json;
using Blazored.LocalStorage;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.SearchFilter;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    /// <summary>
    /// Renders through BuildRenderTree instead of markup, so every child component and parameter is
    /// declared by hand with literal sequence numbers.
    /// </summary>
    public class CittadinoAnagrafeComboBox : ComponentBase
    {
        /// <summary>
        /// Passed to the combobox as the id of its input. OnKeyUp uses the same id to read that
        /// input through JavaScript, so the two must refer to the same rendered element.
        /// </summary>
        [Parameter] public string InputId { get; set; } = "cittadinoStatoCivileSimpleCombobox";

        [Inject] RestAPI Apis { get; set; }
        [Inject] private IJSRuntime JS { get; set; }
        /// <summary>
        /// These hold the initial text and code of the selected citizen. The combobox writes its
        /// edits back into them through TextChanged and ValueChanged.
        /// </summary>
        [Parameter] public string BindedText { get; set; } = "";
        [Parameter] public bool IsEnabled { get; set; }
        [Parameter] public string SearchInputPlaceholder { get; set; } = "Cerca Cittadino";
        [Parameter] public int? BindedValue { get; set; }
        [Parameter] public EventCallback<CittadinoAnagrafeSimpleRowDTO> HandleSelect { get; set; }
        [Parameter] public string CustomCss { get; set; } = string.Empty;



        [Parameter] public bool IsMultipleSelection { get; set; } = false;
        [Parameter] public RicercaCittadinoVincoli Vincoli { get; set; }
        [Parameter] public FlagRicercaCittadino Flags { get; set; }
        [Parameter] public FiltroResidenza FiltroResidenza { get; set; }
        [Parameter] public bool HasFiltroResidenza { get; set; }

        /// <summary>
        /// Data source for the dropdown. Searches clear it and then assign a new list; the only row
        /// added directly is the seed row from initialization.
        /// </summary>
        public List<CittadinoAnagrafeSimpleRowDTO> CittadiniSimpleList { get; set; } = new List<CittadinoAnagrafeSimpleRowDTO>();
        bool IsUppercase { get; set; } = true;
        /// <summary>
        /// True when uppercase display is off. Together with IsEnabled, it adds the red-border
        /// class to the editor.
        /// </summary>
        public bool IsRed => !IsUppercase;
        protected bool IsTableModalOpen { get; set; } = false;

        /// <summary>
        /// Seeds the list with the bound citizen so the combobox can show it before any search. For
        /// example, BindedValue 42 with non-empty BindedText yields one row with Codice 42. A null
        /// or zero code, or empty text, leaves the list empty.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (!string.IsNullOrEmpty(BindedText) && BindedValue is not null and not 0)
            {
                CittadiniSimpleList.Add(new CittadinoAnagrafeSimpleRowDTO { Codice = BindedValue.Value, Descrizione = BindedText });
            }
        }
        /// <summary>
        /// Runs a server search for the typed text. Every filter is left undefined except
        /// DatiConosciuti, which gets the text, and the residence filter, which is set when
        /// HasFiltroResidenza is true. The posted result becomes the new dropdown data.
        /// </summary>
        private async Task GetCittadini(string filter)
        {
            CittadiniSimpleList.Clear();

            var body = new CittadinoAnagrafeFiltroSimpleDTO
            {
                Sesso = FiltroSesso.NonDefinito,
                Residenza = HasFiltroResidenza ? FiltroResidenza : FiltroResidenza.NonDefinito,
                DatiConosciuti = filter,
                FiltroStatoCivile = FiltroStatoCivile.NonDefinito,
                InVita = FiltroInVita.NonDefinito
            };
            CittadiniSimpleList = await Apis.Post<CittadinoAnagrafeFiltroSimpleDTO, List<CittadinoAnagrafeSimpleRowDTO>>("/api/CittadiniAnagrafe/FiltroSimple", body);
        }

        /// <summary>
        /// Reads the input's current text through a JavaScript call, because the key event carries
        /// no input value. Three or more characters, e.g. "ros", start a search; with "ro" or fewer
        /// the dropdown data is replaced by an empty list.
        /// </summary>
        private async Task OnKeyUp(Microsoft.AspNetCore.Components.Web.KeyboardEventArgs text)
        {
            string currentVal = await JS.InvokeAsync<string>("TARI.getInputValue", InputId);
            if(currentVal.Length > 2)
            {
                await GetCittadini(currentVal);
            }
            else
            {
                CittadiniSimpleList = new List<CittadinoAnagrafeSimpleRowDTO>();
            }
        }
        /// <summary>
        /// Shared exit for both selection paths. It only forwards the row to the parent and changes
        /// no local state.
        /// </summary>
        public async Task OnSelect(CittadinoAnagrafeSimpleRowDTO cittadino)
        {
             await this.HandleSelect.InvokeAsync(cittadino);
        }

        /// <summary>
        /// Converts a row picked in the modal into the simple DTO the parent expects, fetching its
        /// display text from the server by code. A null row still reaches OnSelect, as a DTO with
        /// its fields left at their defaults.
        /// </summary>
        protected async Task OnTableSelect(CittadinoAnagrafeRowDTO element)
        {
            CittadinoAnagrafeSimpleRowDTO cittadino = new CittadinoAnagrafeSimpleRowDTO();
            if (element != null)
            {
                cittadino.Codice = element.Codice;
                cittadino.Descrizione = await Apis.GetString($"/api/CittadiniAnagrafe/Descrizione/{element.Codice}");
            }
            await this.OnSelect(cittadino);
        }

        /// <summary>
        /// Sequence numbers are literal constants so the Blazor diff can match each frame across
        /// renders. New frames need their own unused numbers, not renumbering of existing ones.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxComboBox<CittadinoAnagrafeSimpleRowDTO, int?>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowDropDownButton", false);
            builder.AddComponentParameter(3, "DropDownWidthMode", DropDownWidthMode.ContentOrEditorWidth);
            builder.AddComponentParameter(4, "Data", CittadiniSimpleList);
            builder.AddComponentParameter(5, "TextFieldName", "Descrizione");
            builder.AddComponentParameter(6, "ValueFieldName", "Codice");
            // The key handler is passed as a plain delegate parameter. Each key release runs
            // OnKeyUp and can send a server request.
            builder.AddComponentParameter(7, "onkeyup", new Func<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs, Task>(OnKeyUp));
            builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(9, "CssClass", "cw-480 col-md-10 " + (IsRed && IsEnabled ? "red-border" : ""));
            builder.AddComponentParameter(10, "InputCssClass", IsUppercase ? "text-uppercase" : string.Empty);
            builder.AddComponentParameter(11, "Enabled", IsEnabled);
            builder.AddComponentParameter(12, "SelectedItemChanged", EventCallback.Factory.Create<CittadinoAnagrafeSimpleRowDTO>(this, OnSelect));
            builder.AddComponentParameter(13, "InputId", InputId);
            builder.AddComponentParameter(14, "NullText", SearchInputPlaceholder);
            builder.AddComponentParameter(15, "DropDownCssClass", CustomCss);
            builder.AddComponentParameter(16, "ListRenderMode", ListRenderMode.Virtual);
            // Text and Value are two-way bound to this component's own properties. Edits made in
            // the editor are stored there and passed back on the next render.
            builder.AddComponentParameter(17, "Text", BindedText);
            builder.AddComponentParameter(18, "TextChanged", EventCallback.Factory.Create<string>(this, value => BindedText = value));
            builder.AddComponentParameter(19, "TextExpression", (System.Linq.Expressions.Expression<Func<string>>)(() => BindedText));
            builder.AddComponentParameter(20, "Value", BindedValue);
            builder.AddComponentParameter(21, "ValueChanged", EventCallback.Factory.Create<int?>(this, value => BindedValue = value));
            builder.AddComponentParameter(22, "ValueExpression", (System.Linq.Expressions.Expression<Func<int?>>)(() => BindedValue));
            builder.AddComponentParameter(23, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(24);
                columns.AddComponentParameter(25, "FieldName", "Descrizione");
                columns.AddComponentParameter(26, "Caption", "Descrizione");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(27, "Buttons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DxEditorButton>(28);
                buttons.AddComponentParameter(29, "IconCssClass", "galvitra-button search");
                buttons.AddComponentParameter(30, "Tooltip", "Cerca Cittadino");
                // Opens the modal. The callback is created against this component, so it
                // re-renders and the block at the end of this method emits the modal.
                buttons.AddComponentParameter(31, "Click", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, _ => IsTableModalOpen = true));
                buttons.CloseComponent();

                buttons.OpenComponent<DxEditorButton>(33);
                buttons.AddComponentParameter(34, "IconCssClass", "editor-icon editor-icon-mail");
                // Toggles uppercase display. This switches the input's text-uppercase class and,
                // through IsRed, the red border.
                buttons.AddComponentParameter(35, "Click", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => IsUppercase = !IsUppercase));
                buttons.AddAttribute(36, "ChildContent", (RenderFragment<RenderFragment>)(context => icon =>
                {
                    icon.AddMarkupContent(37, "<i class=\"fa-solid fa-font-case\"></i>");
                }));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();

            // The modal exists in the tree only while the flag is set. Its Close callback resets
            // the flag, which removes the modal on the next render.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<CittadinoAnagrafeRowDTO>>(38);
                builder.AddComponentParameter(39, "Close", EventCallback.Factory.Create(this, () => IsTableModalOpen = false));
                builder.AddComponentParameter(40, "DynamicListType", ListType.CITTADINO_ANAGRAFE);
                builder.AddComponentParameter(41, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(42, "Title", "Cittadini");
                builder.AddComponentParameter(43, "SelectElement", EventCallback.Factory.Create<CittadinoAnagrafeRowDTO>(this, OnTableSelect));
                // Supplies the filter panel shown inside the modal, configured with this
                // component's Vincoli, Flags and IsMultipleSelection and with the module fixed to
                // Anagrafe.
                builder.AddAttribute(44, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<CittadinoAnagrafeSearchFilter>(45);
                    content.AddComponentParameter(46, "IsModal", true);
                    content.AddComponentParameter(47, "IsMultipleSelection", IsMultipleSelection);
                    content.AddComponentParameter(48, "Vincoli", Vincoli);
                    content.AddComponentParameter(49, "Modulo", TipoModulo.Anagrafe);
                    content.AddComponentParameter(50, "Flags", Flags);
                    content.CloseComponent();
                }));
                builder.CloseComponent();
            }
        }
    }
}
