/*
 * Shows a DevExpress combo box of certificate registers filtered by Modulo, plus a search button
 * that opens a GenericSearchListModal of the same kind. The list is fetched in OnInitializedAsync
 * with Modulo in the query string and is fetched again only when the modal raises UpdateList.
 * Picks from the dropdown (SelectedItemChanged) and from the modal (OnTableSelect) both pass
 * through OnSelect, which notifies the parent through HandleSelect. IsTableModalOpen decides
 * whether the modal is in the render tree; the button sets it and Close clears it.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RegistriCertificati;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class RegistriCertificatiComboBox : ComponentBase
    {
        [Inject] private RestAPI Apis { get; set; }
        [Parameter]
        public string InputId { get; set; } = "registriCertificatiCombobox";
        [Parameter] public bool IsEnabled { get; set; }
        [Parameter] public EventCallback<RegistroRowDTO> HandleSelect { get; set; }
        /// <summary>
        /// Starts as an empty DTO rather than null, so the combo box has a non-null Value on first
        /// render.
        /// </summary>
        [Parameter] public RegistroRowDTO SelectedRegistro { get; set; } = new();
        /// <summary>
        /// Read by the initial fetch and on every render for the modal. A new Modulo therefore
        /// reaches the modal at once, but the dropdown list picks it up only after an UpdateList
        /// reload or a re-created component.
        /// </summary>
        [Parameter] public TipoModulo Modulo { get; set; }

        protected bool IsTableModalOpen { get; set; }
        public List<RegistroRowDTO> RegistriList { get; set; } = new();

        protected override async Task OnInitializedAsync()
        {
            await GetRegistri();
        }

        private async Task GetRegistri()
        {
            // The enum member's name goes into the query string: a Modulo member named M fetches
            // api/Registri/RegistriStatoCivile?Modulo=M. The result replaces RegistriList as a
            // whole.
            var result = await Apis.Get<List<RegistroRowDTO>>($"api/Registri/RegistriStatoCivile?Modulo={Modulo}");
            this.RegistriList = result;
        }

        public async Task OnSelect(RegistroRowDTO registro)
        {
            // A null item keeps the previous register, and the callback still sends that previous
            // value to the parent.
            if (registro != null)
            {
                this.SelectedRegistro = registro;
            }

            await HandleSelect.InvokeAsync(this.SelectedRegistro);
        }

        /// <summary>
        /// Sends modal picks through OnSelect, so the parent sees one notification path. Only Close
        /// resets the modal flag in this component.
        /// </summary>
        protected async Task OnTableSelect(RegistroRowDTO element) => await OnSelect(element);

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxComboBox<RegistroRowDTO, RegistroRowDTO>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", RegistriList);
            // Display text and Contains filtering both use the Descrizione property of each
            // register row.
            builder.AddComponentParameter(6, "TextFieldName", "Descrizione");
            builder.AddComponentParameter(7, "EditFormat", "{0}");
            builder.AddComponentParameter(8, "DisplayFormat", "{0}");
            builder.AddComponentParameter(9, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(10, "CssClass", "cw-480");
            builder.AddComponentParameter(11, "Enabled", IsEnabled);
            // List picks notify the parent through OnSelect. ValueChanged below only stores the
            // value locally.
            builder.AddComponentParameter(12, "SelectedItemChanged", EventCallback.Factory.Create<RegistroRowDTO>(this, (RegistroRowDTO registro) => OnSelect(registro)));
            builder.AddComponentParameter(13, "InputId", InputId);
            builder.AddComponentParameter(14, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(15, "Value", SelectedRegistro);
            builder.AddComponentParameter(16, "ValueChanged", EventCallback.Factory.Create<RegistroRowDTO>(this, (RegistroRowDTO value) => { SelectedRegistro = value; }));
            // Identifies the bound property for form validation, together with Value and
            // ValueChanged.
            builder.AddComponentParameter(17, "ValueExpression", (Expression<Func<RegistroRowDTO>>)(() => SelectedRegistro));
            builder.AddComponentParameter(18, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(19);
                columns.AddComponentParameter(20, "FieldName", "Descrizione");
                columns.AddComponentParameter(21, "Caption", CustomUtils.GetDisplayName<RegistroRowDTO>("Descrizione"));
                columns.AddComponentParameter(22, "Width", "50px");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(23, "Buttons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DxEditorButton>(24);
                buttons.AddComponentParameter(25, "IconCssClass", "galvitra-button search");
                buttons.AddComponentParameter(26, "Tooltip", "Cerca Registro Certificati");
                buttons.AddComponentParameter(27, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => { IsTableModalOpen = true; }));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();

            // The modal is added to the tree only while the flag is true, so Close removes it, and
            // IsVisible is always true whenever it is passed.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<RegistroRowDTO>>(28);
                builder.AddComponentParameter(29, "Close", EventCallback.Factory.Create(this, () => { IsTableModalOpen = false; }));
                builder.AddComponentParameter(30, "DynamicListType", ListType.REGISTRI_CERTIFICATI);
                // Gives the modal the same Modulo used in the dropdown's query, passed as a
                // nullable TipoModulo.
                builder.AddComponentParameter(31, "Modulo", (TipoModulo?)Modulo);
                builder.AddComponentParameter(32, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(33, "Title", "Registri Certificati");
                builder.AddComponentParameter(34, "SelectElement", EventCallback.Factory.Create<RegistroRowDTO>(this, OnTableSelect));
                // On a modal request, re-runs the Modulo-filtered fetch, and the new RegistriList
                // reaches the combo box's Data on the next render.
                builder.AddComponentParameter(35, "UpdateList", EventCallback.Factory.Create(this, GetRegistri));
                builder.CloseComponent();
            }
        }

    }
}
