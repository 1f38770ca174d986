/*
 * Implements a citizen picker for the electoral module as a DevExpress DxComboBox, built by hand
 * in BuildRenderTree. When the typed text is longer than two characters, OnKeyUp reads the input
 * through JS interop and GetCittadini posts it as a simple filter; the returned rows become the
 * combo's data. A search button opens a generic search modal built by reflection in Fragment, and
 * OnTableSelect turns the row picked there into a code plus a fetched description. Both paths end
 * in OnSelect, which forwards to HandleSelect. Four injected state handlers are subscribed in
 * OnInitializedAsync and unsubscribed in Dispose, so any change they raise re-renders this
 * component.
 */
using DevExpress.Blazor;
using DevExpress.Blazor.Reporting;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.SearchFilter;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class CittadinoElettoraleComboBox : ComponentBase, IDisposable
    {
        [Inject] private RestAPI Apis { get; set; } = default!;
        [Inject] private IJSRuntime JS { get; set; } = default!;
        /// <summary>
        /// The four state handlers are only used as re-render triggers: OnInitializedAsync adds
        /// StateHasChanged to their OnChange events and Dispose removes it.
        /// </summary>
        [Inject] public IStateHandler<RicercheEsteseCittadinoDTO>? CittadiniAnagrafeFilterState { get; set; }
        [Inject] public IStateHandler<ElettoriRequestRowDTO>? ElettoraleSearchState { get; set; }
        [Inject] public IStateHandler<ByTesseraRequestDTO>? ElettoraleTesseraSearchState { get; set; }
        [Inject] public IStateHandler<ByVerbaleRequestDTO>? ElettoraleVerbaleSearchState { get; set; }
        [Parameter] public bool IsEnabled { get; set; } = false;
        /// <summary>
        /// BindedText and BindedValue seed the initial item in OnInitializedAsync and are two-way
        /// bound to the combo's Text and Value, with the changed callbacks writing back only to
        /// these properties.
        /// </summary>
        [Parameter] public string BindedText { get; set; } = "";
        [Parameter] public int? BindedValue { get; set; } = null;
        [Parameter] public EventCallback<CittadinoAnagrafeSimpleRowDTO> HandleSelect { get; set; }
        [Parameter] public string InputId { get; set; } = "cittadinoElettoraleSimpleCombobox";
        [Parameter] public string SearchInputPlaceholder { get; set; } = "Cerca Cittadino";
        [Parameter] public string CustomCss { get; set; } = string.Empty;
        /// <summary>
        /// Data source of the combo; the keyup search clears or replaces it, and table selection
        /// replaces it.
        /// </summary>
        public List<CittadinoAnagrafeSimpleRowDTO> CittadiniSimpleList { get; set; } = new List<CittadinoAnagrafeSimpleRowDTO>();
        /// <summary>
        /// Toggled by the second editor button; true applies the text-uppercase class to the input,
        /// false enables the red border through IsRed while the combo is enabled.
        /// </summary>
        private bool IsUppercase { get; set; } = true;

        [Parameter] public bool IsMultipleSelection { get; set; }
        [Parameter] public RicercaCittadinoVincoli? Vincoli { get; set; }
        [Parameter] public FlagRicercaCittadino? Flags { get; set; }
        /// <summary>
        /// When false, GetCittadini ignores FiltroResidenza and filters with
        /// FiltroResidenza.Residente.
        /// </summary>
        [Parameter] public bool HasFiltroResidenza { get; set; } = false;
        [Parameter] public FiltroResidenza FiltroResidenza { get; set; }


        /// <summary>
        /// Set true by the search button and false by the modal's Close callback; BuildRenderTree
        /// only adds Fragment while it is true.
        /// </summary>
        protected bool IsTableModalOpen { get; set; } = false;

        public bool IsRed => !IsUppercase;


        /// <summary>
        /// Runtime type argument used to close GenericSearchListModal&lt;&gt;; Fragment returns
        /// null if it is null.
        /// </summary>
        private Type SearchType { get; set; } = typeof(CittadinoAnagrafeRowDTO);

        /// <summary>
        /// MakeGenericType is needed because the row type is only known as a Type value, so
        /// parameters are passed by name and must match the modal's parameter names.
        /// </summary>
        public RenderFragment Fragment
        {
            get
            {
                if (SearchType == null) return null;
                return builder =>
                {
                    var componentType = typeof(GenericSearchListModal<>).MakeGenericType(SearchType);

                    builder.OpenComponent(0, componentType);
                    builder.AddAttribute(1, "Close", EventCallback.Factory.Create(this, () => IsTableModalOpen = false));
                    builder.AddAttribute(3, "DynamicListType", ListType.CITTADINO_ELETTORALE);
                    builder.AddAttribute(4, "IsVisible", IsTableModalOpen);
                    builder.AddAttribute(5, nameof(GenericSearchListModal<object>.Title), "CITTADINO ELETTORALE");
                    // The modal reports its selection as an untyped object, and OnTableSelect maps
                    // it to a simple row.
                    builder.AddAttribute(6, nameof(GenericSearchListModal<object>.SelectElementGeneric), EventCallback.Factory.Create<object>(this, (object p) => OnTableSelect(p)));

                    // The modal hosts the citizen search filter in modal mode for the unified
                    // electoral module, forwarding IsMultipleSelection, Vincoli and Flags from
                    // this component.
                    builder.AddAttribute(7, nameof(GenericSearchListModal<object>.ChildContent), (RenderFragment)((builder2) =>
                    {
                        builder2.OpenComponent(0, typeof(SearchFilters.Anagrafe.CittadinoAnagrafeSearchFilter));
                        builder2.AddComponentParameter(1, nameof(SearchFilters.Anagrafe.CittadinoAnagrafeSearchFilter.IsModal), true);
                        builder2.AddComponentParameter(2, nameof(SearchFilters.Anagrafe.CittadinoAnagrafeSearchFilter.IsMultipleSelection), IsMultipleSelection);
                        builder2.AddComponentParameter(3, nameof(SearchFilters.Anagrafe.CittadinoAnagrafeSearchFilter.Vincoli), Vincoli);
                        builder2.AddComponentParameter(4, nameof(SearchFilters.Anagrafe.CittadinoAnagrafeSearchFilter.Modulo), TipoModulo.ElettoraleUnificato);
                        builder2.AddComponentParameter(4, nameof(SearchFilters.Anagrafe.CittadinoAnagrafeSearchFilter.Flags), Flags);
                        builder2.CloseComponent();
                    }));
                    builder.CloseComponent();
                };
            }
        }

        protected override async Task OnInitializedAsync()
        {
            CittadiniAnagrafeFilterState.OnChange += StateHasChanged;
            ElettoraleSearchState.OnChange += StateHasChanged;
            ElettoraleTesseraSearchState.OnChange += StateHasChanged;
            ElettoraleVerbaleSearchState.OnChange += StateHasChanged;

            // Seeds an item only when the text is non-empty and the value is non-null and
            // non-zero, e.g. "ROSSI" with 0 adds nothing, so the combo can show the bound text
            // before any search.
            if (!string.IsNullOrEmpty(BindedText))
            {
                if (BindedValue != null && BindedValue != 0)
                    CittadiniSimpleList.Add(new CittadinoAnagrafeSimpleRowDTO { Codice = BindedValue.Value, Descrizione = BindedText });
            }
        }

        /// <summary>
        /// Reads the value through the JS function TARI.getInputValue using InputId, so InputId
        /// must match the id given to the combo's input.
        /// </summary>
        async Task OnKeyUp(KeyboardEventArgs text)
        {
            var selectedText = await JS.InvokeAsync<string>("TARI.getInputValue", InputId);
            // Three or more characters trigger a search, e.g. "ros"; "ro" instead resets the list
            // to a new empty list.
            if (selectedText.Length > 2)
            {
                await GetCittadini(selectedText);
            }
            else
            {
                CittadiniSimpleList = new List<CittadinoAnagrafeSimpleRowDTO>();
            }
        }

        /// <summary>
        /// Builds a request with the typed text as DatiConosciuti and sex, civil status and in-life
        /// filters set to NonDefinito, then replaces the list with the API response.
        /// </summary>
        async Task GetCittadini(string filter)
        {
            CittadiniSimpleList.Clear();

            var request = new CittadinoAnagrafeFiltroSimpleDTO
            {
                Sesso = FiltroSesso.NonDefinito,
                Residenza = HasFiltroResidenza ? FiltroResidenza : FiltroResidenza.Residente,
                DatiConosciuti = filter,
                FiltroStatoCivile = FiltroStatoCivile.NonDefinito,
                InVita = FiltroInVita.NonDefinito
            };

            CittadiniSimpleList = await Apis.Post<CittadinoAnagrafeFiltroSimpleDTO, List<CittadinoAnagrafeSimpleRowDTO>>("/api/CittadiniAnagrafe/FiltroSimple", request);
        }

        /// <summary>
        /// Single exit for both the combo's SelectedItemChanged and the modal selection; the
        /// citizen passed on may be null when the modal reports no selection.
        /// </summary>
        public async Task OnSelect(CittadinoAnagrafeSimpleRowDTO cittadino)
        {
            await HandleSelect.InvokeAsync(cittadino);
        }

        /// <summary>
        /// Must remove exactly the handlers added in OnInitializedAsync, otherwise the state
        /// handlers would keep calling StateHasChanged on a disposed component.
        /// </summary>
        public void Dispose()
        {
            CittadiniAnagrafeFilterState.OnChange -= StateHasChanged;
            ElettoraleSearchState.OnChange -= StateHasChanged;
            ElettoraleTesseraSearchState.OnChange -= StateHasChanged;
            ElettoraleVerbaleSearchState.OnChange -= StateHasChanged;
        }

        protected async Task OnTableSelect(object element)
        {
            // A null selection empties the list and notifies the parent with null, without calling
            // the API.
            if (element == null)
            {
                CittadiniSimpleList = new List<CittadinoAnagrafeSimpleRowDTO>();

                await OnSelect(null);
                return;
            }

            CittadinoAnagrafeSimpleRowDTO cittadino = new CittadinoAnagrafeSimpleRowDTO();

            // The four known row types contribute only their Codice; an unknown type falls to
            // default and keeps an empty row.
            switch (element)
            {
                case CittadinoAnagrafeRowDTO c:
                    cittadino.Codice = c.Codice;
                    break;
                case ElettoriRowDTO e:
                    cittadino.Codice = e.Codice;
                    break;
                case ElettoriByTesseraRowDTO et:
                    cittadino.Codice = et.Codice;
                    break;
                case ElettoriByVerbaleRowDTO ev:
                    cittadino.Codice = ev.Codice;
                    break;
                default:
                    cittadino = new CittadinoAnagrafeSimpleRowDTO();
                    break;
            }

            // The description is fetched by code even in the default case, e.g. code 42 requests
            // "/api/CittadiniAnagrafe/Descrizione/42".
            cittadino.Descrizione = await Apis.GetString($"{"/api/CittadiniAnagrafe/Descrizione/"}{cittadino.Codice}");

            // A one-item list makes the selected code resolvable by the combo through
            // ValueFieldName Codice.
            CittadiniSimpleList = new List<CittadinoAnagrafeSimpleRowDTO>(1) { cittadino };

            await OnSelect(cittadino);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The combo's items are CittadinoAnagrafeSimpleRowDTO with an int? value taken from
            // Codice and text from Descrizione.
            builder.OpenComponent<DxComboBox<CittadinoAnagrafeSimpleRowDTO, int?>>(0);
            builder.AddAttribute(1, "AllowUserInput", true);
            builder.AddAttribute(2, "ShowDropDownButton", false);
            builder.AddAttribute(3, "DropDownWidthMode", DropDownWidthMode.ContentOrEditorWidth);
            builder.AddAttribute(4, "Data", CittadiniSimpleList);
            builder.AddAttribute(5, "TextFieldName", "Descrizione");
            builder.AddAttribute(6, "ValueFieldName", "Codice");
            // Keyup drives the server search instead of the combo's own filtering, since the data
            // list is replaced on each qualifying keystroke.
            builder.AddAttribute(7, "onkeyup", new Func<KeyboardEventArgs, Task>(OnKeyUp));
            builder.AddAttribute(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            // The red border appears only when lowercase mode is on and the combo is enabled.
            builder.AddAttribute(9, "CssClass", "cw-480 col-md-10 " + (IsRed && IsEnabled ? "red-border" : ""));
            builder.AddAttribute(10, "InputCssClass", IsUppercase ? "text-uppercase" : string.Empty);
            builder.AddAttribute(11, "Enabled", IsEnabled);
            builder.AddAttribute(12, "SelectedItemChanged", EventCallback.Factory.Create<CittadinoAnagrafeSimpleRowDTO>(this, (CittadinoAnagrafeSimpleRowDTO cittadino) => OnSelect(cittadino)));
            builder.AddAttribute(13, "InputId", InputId);
            builder.AddAttribute(14, "NullText", SearchInputPlaceholder);
            builder.AddAttribute(15, "DropDownCssClass", CustomCss);
            builder.AddAttribute(16, "ListRenderMode", ListRenderMode.Virtual);
            // Text and Value each come with a changed callback and an expression, as two-way
            // binding on the DevExpress editor expects.
            builder.AddAttribute(17, "Text", BindedText);
            builder.AddAttribute(18, "TextChanged", EventCallback.Factory.Create<string>(this, (string value) => { BindedText = value; }));
            builder.AddAttribute(19, "TextExpression", (Expression<Func<string>>)(() => BindedText));
            builder.AddAttribute(20, "Value", BindedValue);
            builder.AddAttribute(21, "ValueChanged", EventCallback.Factory.Create<int?>(this, (int? value) => { BindedValue = value; }));
            builder.AddAttribute(22, "ValueExpression", (Expression<Func<int?>>)(() => BindedValue));
            // A single column shows the description in the dropdown.
            builder.AddAttribute(23, "Columns", (RenderFragment)((columns) =>
            {
                columns.OpenComponent<DxListEditorColumn>(24);
                columns.AddComponentParameter(25, "FieldName", "Descrizione");
                columns.AddComponentParameter(26, "Caption", "Descrizione");
                columns.CloseComponent();
            }));
            builder.AddAttribute(27, "Buttons", (RenderFragment)((buttons) =>
            {
                buttons.OpenComponent<DxEditorButton>(28);
                buttons.AddComponentParameter(29, "IconCssClass", "galvitra-button search");
                buttons.AddComponentParameter(30, "Tooltip", "Cerca Cittadino");
                // Opening the modal here only sets the flag; the re-render that follows the event
                // adds Fragment below the combo.
                buttons.AddComponentParameter(31, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => { IsTableModalOpen = true; }));
                buttons.CloseComponent();
                buttons.OpenComponent<DxEditorButton>(33);
                buttons.AddComponentParameter(34, "IconCssClass", "editor-icon editor-icon-mail");
                // Flips between uppercase and lowercase mode, which changes both the input class
                // and the red border.
                buttons.AddComponentParameter(35, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => { IsUppercase = !IsUppercase; }));
                buttons.AddAttribute(36, "ChildContent", (RenderFragment<RenderFragment>)((context) => (content) =>
                {
                    content.AddMarkupContent(37, "<i class=\"fa-solid fa-font-case\"></i>");
                }));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();

            // The modal is rendered after the combo and only while open, so closing it removes it
            // from the render tree.
            if (IsTableModalOpen)
            {
                builder.AddContent(38, Fragment);
            }
        }
    }
}
