/*
 * Renders a DevExpress combo box of DirittoRowDTO rows fetched from /api/Diritti, with a search
 * button that can open a modal list of the same rows. The box shows each row's Descrizione and
 * binds its Codice as a string value. Its text and value are bound two-way to the BindedText and
 * BindedValue parameters, which act as this component's working copies. Every selection, whether
 * from the drop-down or from the modal through OnTableSelect, reaches the parent only through
 * HandleSelect. The list loads on initialization and reloads when the modal calls UpdateList.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Diritti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class DirittiComboBox : ComponentBase
    {
        /// <summary>
        /// Has no initializer, so it is false and the box stays disabled until the parent passes
        /// true.
        /// </summary>
        [Parameter]
        public bool IsEnabled { get; set; }
        /// <summary>
        /// BindedText and BindedValue hold the editor's text and its Codice value. The TextChanged
        /// and ValueChanged handlers overwrite them locally, and a parent re-render that supplies
        /// them again replaces what was typed.
        /// </summary>
        [Parameter]
        public string BindedText { get; set; } = "";
        [Parameter]
        public string BindedValue { get; set; }
        [Parameter]
        public EventCallback<DirittoRowDTO> HandleSelect { get; set; }
        [Parameter]
        public string InputId { get; set; } = "dirittiCombobox";

        [Inject]
        RestAPI Apis { get; set; }
        [Inject]
        IJSRuntime JS { get; set; }

        /// <summary>
        /// Starts empty so the first render has data to bind before the fetch returns.
        /// </summary>
        public List<DirittoRowDTO> DirittiList { get; set; } = new List<DirittoRowDTO>();

        /// <summary>
        /// Switched on by the search button and off by the modal's Close callback; the render tree
        /// reads it to decide whether to emit the modal.
        /// </summary>
        protected bool IsTableModalOpen { get; set; }        

        protected override async Task OnInitializedAsync()
        {
            await GetMotivi();
        }

        /// <summary>
        /// Replaces DirittiList as a whole; it runs on initialization and as the modal's UpdateList
        /// callback.
        /// </summary>
        private async Task GetMotivi()
        {
            DirittiList = await Apis.Get<List<DirittoRowDTO>>("/api/Diritti");
        }

        /// <summary>
        /// Forwards the row unchanged, including null, and stores nothing here. Outside the bound
        /// text and value, the selection is therefore kept only by the parent.
        /// </summary>
        public async Task OnSelect(DirittoRowDTO diritto)
        {
           await HandleSelect.InvokeAsync(diritto);
        }

        /// <summary>
        /// Adapter for the modal's SelectElement callback; the modal is left open until Close runs.
        /// </summary>
        protected async Task OnTableSelect(DirittoRowDTO element)
        {
            await OnSelect(element);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxComboBox<DirittoRowDTO, string>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(4, "Data", DirittiList);
            // The Descrizione field supplies the shown text and the Codice field supplies the
            // string value, which matches the second type argument above.
            builder.AddComponentParameter(5, "TextFieldName", "Descrizione");
            builder.AddComponentParameter(6, "ValueFieldName", "Codice");
            builder.AddComponentParameter(7, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(8, "CssClass", "cw-480");
            builder.AddComponentParameter(9, "Enabled", IsEnabled);
            // Created with this component as receiver, so the component re-renders after the
            // parent's callback completes.
            builder.AddComponentParameter(10, "SelectedItemChanged", EventCallback.Factory.Create<DirittoRowDTO>(this, diritto => OnSelect(diritto)));
            builder.AddComponentParameter(11, "InputId", InputId);
            builder.AddComponentParameter(12, "FilteringMode", DataGridFilteringMode.Contains);
            // Virtual mode renders only the drop-down rows that are in view.
            builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(14, "Text", BindedText);
            builder.AddComponentParameter(15, "TextChanged", EventCallback.Factory.Create<string>(this, value => BindedText = value));
            builder.AddComponentParameter(16, "TextExpression", (Expression<Func<string>>)(() => BindedText));
            builder.AddComponentParameter(17, "Value", BindedValue);
            builder.AddComponentParameter(18, "ValueChanged", EventCallback.Factory.Create<string>(this, value => BindedValue = value));
            builder.AddComponentParameter(19, "ValueExpression", (Expression<Func<string>>)(() => BindedValue));
            builder.AddComponentParameter(20, "Columns", (RenderFragment)(columnsBuilder =>
            {
                columnsBuilder.OpenComponent<DxListEditorColumn>(21);
                columnsBuilder.AddComponentParameter(22, "FieldName", "Descrizione");
                columnsBuilder.AddComponentParameter(23, "Caption", "Descrizione");
                columnsBuilder.AddComponentParameter(24, "Width", "50px");
                columnsBuilder.CloseComponent();
            }));
            builder.AddComponentParameter(25, "Buttons", (RenderFragment)(buttonsBuilder =>
            {
                buttonsBuilder.OpenComponent<DxEditorButton>(26);
                buttonsBuilder.AddComponentParameter(27, "IconCssClass", "galvitra-button search");
                buttonsBuilder.AddComponentParameter(28, "Tooltip", "Aggiungi Diritto");
                // Setting the flag through a callback whose receiver is this component re-renders
                // it, which adds the modal below.
                buttonsBuilder.AddComponentParameter(29, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, _ => IsTableModalOpen = true));
                buttonsBuilder.CloseComponent();
            }));
            builder.CloseComponent();

            // The modal uses its own sequence range, 30 to 36, so its presence does not shift the
            // combo box frames.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<DirittoRowDTO>>(30);
                builder.AddComponentParameter(31, "Close", EventCallback.Factory.Create(this, () => IsTableModalOpen = false));
                builder.AddComponentParameter(32, "DynamicListType", ListType.DIRITTI);
                // Always true inside this branch.
                builder.AddComponentParameter(33, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(34, "Title", "Diritto");
                builder.AddComponentParameter(35, "SelectElement", EventCallback.Factory.Create<DirittoRowDTO>(this, OnTableSelect));
                // Lets the modal trigger a reload; the new list reaches the combo box on the next
                // render.
                builder.AddComponentParameter(36, "UpdateList", EventCallback.Factory.Create(this, GetMotivi));
                builder.CloseComponent();
            }
        }
    }
}
