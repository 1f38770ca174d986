/*
 * Renders a DevExpress combo box over rows from the ResponsabiliArea API, with a button that opens
 * a modal table search. The full list is loaded once at initialization, and the combo filters it
 * by substring as the user types. A drop-down pick reaches the parent through HandleSelect. A
 * modal pick does too, after its description is fetched by Codice. The combo's value and text
 * bindings write into the Codice and Descrizione of the SelectedComponenteCommissione parameter.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ResponsabiliArea;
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
	public class ComponentiCommissioneComboBox : ComponentBase
    {
		// Dependency Injection
		[Inject]
		private RestAPI Apis { get; set; }

        [Parameter]
        public string InputId { get; set; } = "componentiCommissioneCombobox";
        [Parameter]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Must not be null, because BuildRenderTree reads its Codice and Descrizione on every
        /// render. The default instance covers a parent that passes nothing.
        /// </summary>
        [Parameter]
        public TipoResponsabileSimpleRowDTO SelectedComponenteCommissione { get; set; } = new();

        [Parameter]
        public EventCallback<TipoResponsabileSimpleRowDTO> HandleSelect { get; set; }

        //Values
        public List<TipoResponsabileSimpleRowDTO> ComponentiCommissioneList { get; set; } = new();

        /// <summary>
        /// Set by the search button and cleared by the modal's Close callback; the modal is
        /// rendered only while it is true.
        /// </summary>
        protected bool IsTableModalOpen { get; set; }

        /// <summary>
        /// Until this await completes, the combo renders with the empty initial list.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await GetComponenteCommissione();
        }


        /// <summary>
        /// Replaces the whole list; it is also handed to the modal as UpdateList, so the modal can
        /// trigger a reload of the combo's data.
        /// </summary>
        private async Task GetComponenteCommissione()
        {
            //Commissione Elettorale = 1
            ComponentiCommissioneList = await Apis.Get<List<TipoResponsabileSimpleRowDTO>>($"api/ResponsabiliArea/Simple?Tipologia=1");
        }


        /// <summary>
        /// Unlike a two-callback design, only HandleSelect is raised here.
        /// </summary>
        public async Task OnSelect(TipoResponsabileSimpleRowDTO selectedComponenteCommissione)
        {
            await HandleSelect.InvokeAsync(selectedComponenteCommissione);
        }
        /// <summary>
        /// Expects a non-null row, since element.Codice is read before any check. The description
        /// comes from the API, so the parent receives the same text the combo would show.
        /// </summary>
        protected async Task OnTableSelect(TipoResponsabileRowDTO element)
        {
            string descrizione = await Apis.GetString($"api/ResponsabiliArea/Description/{element.Codice}");
            await OnSelect(new TipoResponsabileSimpleRowDTO
            {
                Codice = element.Codice,
                Descrizione = descrizione,

            });
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The value type is a non-nullable int, so the bound Codice always holds a number; 0
            // is its default.
            builder.OpenComponent<DxComboBox<TipoResponsabileSimpleRowDTO, int>>(0);
            builder.AddAttribute(1, "AllowUserInput", true);
            builder.AddAttribute(2, "ShowValidationIcon", true);
            // Contains filtering matches anywhere in the text; for example, typing "ross" keeps
            // every row whose Descrizione includes "ross".
            builder.AddAttribute(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddAttribute(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddAttribute(5, "Data", ComponentiCommissioneList);
            builder.AddAttribute(6, "TextFieldName", "Descrizione");
            builder.AddAttribute(7, "ValueFieldName", "Codice");
            builder.AddAttribute(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddAttribute(9, "CssClass", "cw-480");
            builder.AddAttribute(10, "Enabled", IsEnabled);
            builder.AddAttribute(11, "SelectedItemChanged", EventCallback.Factory.Create<TipoResponsabileSimpleRowDTO>(this, componenteCommissione => OnSelect(componenteCommissione)));
            builder.AddAttribute(12, "InputId", InputId);
            builder.AddAttribute(13, "ListRenderMode", ListRenderMode.Virtual);
            // Value and Text are bound to members of the same DTO, so a selection updates both
            // fields of the parent-supplied object.
            builder.AddAttribute(14, "Value", SelectedComponenteCommissione.Codice);
            builder.AddAttribute(15, "ValueChanged", EventCallback.Factory.Create<int>(this, value => SelectedComponenteCommissione.Codice = value));
            builder.AddAttribute(16, "ValueExpression", (Expression<Func<int>>)(() => SelectedComponenteCommissione.Codice));
            builder.AddAttribute(17, "Text", SelectedComponenteCommissione.Descrizione);
            builder.AddAttribute(18, "TextChanged", EventCallback.Factory.Create<string>(this, value => SelectedComponenteCommissione.Descrizione = value));
            builder.AddAttribute(19, "TextExpression", (Expression<Func<string>>)(() => SelectedComponenteCommissione.Descrizione));
            builder.AddAttribute(20, "Columns", (RenderFragment)(columnsBuilder =>
            {
                columnsBuilder.OpenComponent<DxListEditorColumn>(21);
                columnsBuilder.AddAttribute(22, "FieldName", "Descrizione");
                // The caption is taken from CustomUtils.GetDisplayName for the Descrizione
                // property instead of a fixed string.
                columnsBuilder.AddAttribute(23, "Caption", CustomUtils.GetDisplayName<TipoResponsabileSimpleRowDTO>("Descrizione"));
                columnsBuilder.AddAttribute(24, "Width", "80px");
                columnsBuilder.CloseComponent();
            }));
            builder.AddAttribute(25, "Buttons", (RenderFragment)(buttonsBuilder =>
            {
                buttonsBuilder.OpenComponent<DxEditorButton>(26);
                buttonsBuilder.AddAttribute(27, "IconCssClass", "galvitra-button search");
                buttonsBuilder.AddAttribute(28, "Tooltip", "Cerca Componente Commissione");
                // Setting the flag inside an EventCallback triggers a re-render, which adds the
                // modal below the combo.
                buttonsBuilder.AddAttribute(29, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => IsTableModalOpen = true));
                buttonsBuilder.CloseComponent();
            }));
            builder.CloseComponent();

            // Closing removes the modal from the render tree, so each opening creates a new
            // instance.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<TipoResponsabileRowDTO>>(30);
                builder.AddAttribute(31, "Close", EventCallback.Factory.Create(this, (object _) => IsTableModalOpen = false));
                builder.AddAttribute(32, "DynamicListType", ListType.COMMISSIONE_ELETTORALE);
                builder.AddAttribute(33, "IsVisible", IsTableModalOpen);
                builder.AddAttribute(34, "Title", "CommissioneElettorale");
                builder.AddAttribute(35, "SelectElement", EventCallback.Factory.Create<TipoResponsabileRowDTO>(this, OnTableSelect));
                // Passing the loader lets the modal refresh the list the combo filters, without
                // reloading the page.
                builder.AddAttribute(36, "UpdateList", EventCallback.Factory.Create(this, GetComponenteCommissione));
                builder.CloseComponent();
            }
        }
    }
}
