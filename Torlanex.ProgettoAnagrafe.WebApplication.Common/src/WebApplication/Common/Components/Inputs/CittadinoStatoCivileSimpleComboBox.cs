/*
 * Renders a DevExpress combo box for picking a citizen, either by typing in it or through a modal
 * table search. On each key-up it reads the input's text through JavaScript interop. Once the text
 * is longer than two characters it queries the REST API and replaces the list bound as the combo's
 * data; shorter text empties the list. A pick from the drop-down or from the modal goes through
 * OnSelect, which raises both parent callbacks. The modal is in the render tree only while
 * IsTableModalOpen is true, and a second editor button toggles uppercase display of the input.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Linq.Expressions;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SearchFilters.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
	public class CittadinoStatoCivileSimpleComboBox : ComponentBase
    {
		// Dependency Injection
		[Inject]
		private RestAPI Apis { get; set; }
		[Inject]
		private IJSRuntime JS { get; set; }

        /// <summary>
        /// The combo's TextChanged writes typed text back into this property, so it keeps the
        /// latest text between renders.
        /// </summary>
        [Parameter]
        public string BindedText { get; set; } = "";
        [Parameter]
        public string InputId { get; set; } = "cittadinoStatoCivileSimpleCombobox";
        [Parameter]
        public string SearchInputPlaceholder { get; set; } = "Cerca Cittadino";
        [Parameter]
        public string CustomCss { get; set; } = string.Empty;
        [Parameter]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Holds the Codice of the chosen row, kept current by the combo's ValueChanged.
        /// </summary>
        [Parameter]
        public int? BindedValue { get; set; }
        [Parameter]
        public EventCallback<CittadinoStatoCivileSimpleRowDTO> HandleSelect { get; set; }

        [Parameter]
        public EventCallback<CittadinoStatoCivileSimpleRowDTO> SelectedItemChanged { get; set; }

        //Values
        public List<CittadinoStatoCivileSimpleRowDTO> CittadiniSimpleList { get; set; } = new();

        /// <summary>
        /// Set to true by the search button and back to false by the modal's Close callback; it
        /// decides whether the modal is rendered at all.
        /// </summary>
        protected bool IsTableModalOpen { get; set; }

        /// <summary>
        /// Starts true; the second editor button flips it, which drives both the text-uppercase
        /// input class and, through IsRed, the red border.
        /// </summary>
        private bool IsUppercase { get; set; } = true;
        /// <summary>
        /// The red border is applied only when the combo is also enabled.
        /// </summary>
        public bool IsRed => !IsUppercase;
        /// <summary>
        /// Sends the typed text as DatiConosciuti with Sesso fixed to TipoSesso.NonDefinito, then
        /// replaces the list wholesale; the combo sees the new rows on the next render.
        /// </summary>
        private async Task GetCittadini(string filter)
        {
            var cittadini = await Apis.Get<List<CittadinoStatoCivileSimpleRowDTO>>($"api/CittadiniStatoCivile/RicercaSimple/?Sesso={TipoSesso.NonDefinito}&DatiConosciuti={filter}");

            CittadiniSimpleList = cittadini;
        }
        /// <summary>
        /// The text is read through JavaScript because KeyboardEventArgs carries only the pressed
        /// key. For example, "ros" (3 characters) triggers a query and "ro" clears the list. The
        /// handler is wrapped by EventCallback.Factory, so the component re-renders once it
        /// completes.
        /// </summary>
        private async Task OnKeyUp(KeyboardEventArgs text)
        {
            // The script looks the element up by InputId, and the same id is passed to the combo's
            // input, so the two must stay in step.
            var inputValue = await JS.InvokeAsync<string>("TARI.getInputValue", InputId);

            if (inputValue.Length > 2)
            {
                await GetCittadini(inputValue);
            }
            else
            {
                CittadiniSimpleList = new List<CittadinoStatoCivileSimpleRowDTO>();
            }
        }
        /// <summary>
        /// Shared by drop-down and modal picks; HandleSelect is awaited before SelectedItemChanged,
        /// and an unbound EventCallback's InvokeAsync does nothing.
        /// </summary>
        public async Task OnSelect(CittadinoStatoCivileSimpleRowDTO cittadino)
        {
            await HandleSelect.InvokeAsync(cittadino);
            await SelectedItemChanged.InvokeAsync(cittadino);

        }
        /// <summary>
        /// Turns the modal's row into the simple DTO the combo uses, fetching its description from
        /// the API by Codice. A null row still reaches OnSelect as an empty DTO with default
        /// values.
        /// </summary>
        protected async Task OnTableSelect(CittadiniRicercaStatoCivileRowDTO element)
        {
            CittadinoStatoCivileSimpleRowDTO cittadino = new();
            if (element != null)
            {
                cittadino.Codice = element.Codice;
                cittadino.Descrizione = await Apis.GetString($"api/CittadiniStatoCivile/RicercaDescription/{element.Codice}");
            }
            await OnSelect(cittadino);
        }

        /// <summary>
        /// Hand-written equivalent of Razor markup; each sequence number must be a constant unique
        /// within the method so the renderer can match frames between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxComboBox<CittadinoStatoCivileSimpleRowDTO, int?>>(0);
            builder.AddAttribute(1, "AllowUserInput", true);
            builder.AddAttribute(2, "ShowValidationIcon", false);
            builder.AddAttribute(3, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddAttribute(4, "Data", CittadiniSimpleList);
            builder.AddAttribute(5, "TextFieldName", "Descrizione");
            builder.AddAttribute(6, "ValueFieldName", "Codice");
            builder.AddAttribute(7, "onkeyup", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyUp));
            builder.AddAttribute(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            // Example: an enabled combo with uppercase toggled off gets "cw-480 col-md-10
            // red-border".
            builder.AddAttribute(9, "CssClass", "cw-480 col-md-10 " + (IsRed && IsEnabled ? "red-border" : ""));
            builder.AddAttribute(10, "InputCssClass", IsUppercase ? "text-uppercase" : string.Empty);
            builder.AddAttribute(11, "Enabled", IsEnabled);
            // Routing the pick through OnSelect makes every drop-down choice notify both parent
            // callbacks.
            builder.AddAttribute(12, "SelectedItemChanged", EventCallback.Factory.Create<CittadinoStatoCivileSimpleRowDTO>(this, cittadino => OnSelect(cittadino)));
            builder.AddAttribute(13, "InputId", InputId);
            builder.AddAttribute(14, "NullText", SearchInputPlaceholder);
            builder.AddAttribute(15, "DropDownCssClass", CustomCss);
            builder.AddAttribute(16, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddAttribute(17, "Text", BindedText);
            // Text, TextChanged and TextExpression together stand in for a two-way text binding;
            // the expression names the bound property for the editor.
            builder.AddAttribute(18, "TextChanged", EventCallback.Factory.Create<string>(this, value => BindedText = value));
            builder.AddAttribute(19, "TextExpression", (Expression<Func<string>>)(() => BindedText));
            // Same three-part binding pattern for the selected Codice.
            builder.AddAttribute(20, "Value", BindedValue);
            builder.AddAttribute(21, "ValueChanged", EventCallback.Factory.Create<int?>(this, value => BindedValue = value));
            builder.AddAttribute(22, "ValueExpression", (Expression<Func<int?>>)(() => BindedValue));
            builder.AddAttribute(23, "Columns", (RenderFragment)(columnsBuilder =>
            {
                columnsBuilder.OpenComponent<DxListEditorColumn>(24);
                columnsBuilder.AddAttribute(25, "FieldName", "Descrizione");
                columnsBuilder.AddAttribute(26, "Caption", "Descrizione");
                columnsBuilder.CloseComponent();
            }));
            builder.AddAttribute(27, "Buttons", (RenderFragment)(buttonsBuilder =>
            {
                buttonsBuilder.OpenComponent<DxEditorButton>(28);
                buttonsBuilder.AddAttribute(29, "IconCssClass", "galvitra-button search");
                buttonsBuilder.AddAttribute(30, "Tooltip", "Cerca Cittadino");
                // Setting the flag inside an EventCallback triggers a re-render, which adds the
                // modal below the combo.
                buttonsBuilder.AddAttribute(31, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => IsTableModalOpen = true));
                buttonsBuilder.CloseComponent();
                buttonsBuilder.OpenComponent<DxEditorButton>(33);
                buttonsBuilder.AddAttribute(34, "IconCssClass", "editor-icon editor-icon-mail");
                // Flipping the flag changes the input class and the red-border condition on the
                // next render.
                buttonsBuilder.AddAttribute(35, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => IsUppercase = !IsUppercase));
                buttonsBuilder.AddAttribute(36, "ChildContent", (RenderFragment<RenderFragment>)(context => iconBuilder =>
                {
                    iconBuilder.AddMarkupContent(37, "<i class=\"fa-solid fa-font-case\"></i>");
                }));
                buttonsBuilder.CloseComponent();
            }));
            builder.CloseComponent();

            // Closing the modal removes it from the tree, so a new instance is created each time
            // it opens.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<CittadiniRicercaStatoCivileRowDTO>>(38);
                builder.AddAttribute(39, "Close", EventCallback.Factory.Create(this, (object _) => IsTableModalOpen = false));
                builder.AddAttribute(40, "DynamicListType", ListType.CITTADINO_STATOCIVILE);
                builder.AddAttribute(41, "IsVisible", IsTableModalOpen);
                builder.AddAttribute(42, "Title", "Cittadini Stato Civile");
                // A row picked in the table goes through OnTableSelect to get its description
                // before reaching the parent.
                builder.AddAttribute(43, "SelectElement", EventCallback.Factory.Create<CittadiniRicercaStatoCivileRowDTO>(this, OnTableSelect));
                // Puts the citizen search filter inside the modal, with IsModal set to true.
                builder.AddAttribute(44, "ChildContent", (RenderFragment)(filterBuilder =>
                {
                    filterBuilder.OpenComponent<CittadiniStatoCivileSearchFilter>(45);
                    filterBuilder.AddAttribute(46, "IsModal", true);
                    filterBuilder.CloseComponent();
                }));
                builder.CloseComponent();
            }
        }
    }
}
