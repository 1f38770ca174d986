/*
 * Renders a DevExpress combo box of DestinazioniUso rows fetched from api/DestinazioniUso, with a
 * search button that can open a modal list of the same rows. Unlike a string-valued box, its value
 * is the whole DestinazioniUsoRowDTO, bound two-way to SelectedDestinazioneUso. Selections from
 * the drop-down or from the modal go through OnSelect, which records non-null rows and then
 * notifies the parent through HandleSelect. The list loads on initialization and reloads when the
 * modal asks for it. IsTableModalOpen controls whether the modal is rendered.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.DestinazioniUso;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class DestinazioniUsoComboBox : ComponentBase
    {
        [Parameter]
        public bool IsEnabled { get; set; } = false;
        [Inject]
        RestAPI Apis { get; set; }

        [Parameter]
        public EventCallback<DestinazioniUsoRowDTO> HandleSelect {  get; set; }

        [Parameter]
        public string InputId { get; set; } = "destinazioneUsoCombobox";

        /// <summary>
        /// Serves both as the combo box's bound value and as the row sent to the parent when
        /// OnSelect receives null. The default instance means a non-null row is sent even before
        /// anything is chosen.
        /// </summary>
        [Parameter]
        public DestinazioniUsoRowDTO SelectedDestinazioneUso { get; set; } = new DestinazioniUsoRowDTO();

        /// <summary>
        /// Starts empty so the box can render before the fetch completes; GetRegione replaces it.
        /// </summary>
        public List<DestinazioniUsoRowDTO> DestinazioneUsoList { get; set; } = new List<DestinazioniUsoRowDTO>();

        /// <summary>
        /// Becomes true only through the search button and false only through the modal's Close
        /// callback.
        /// </summary>
        protected bool IsTableModalOpen { get; set; }

        protected override async Task OnInitializedAsync()
        {
            await GetRegione();
        }
            
        /// <summary>
        /// Replaces DestinazioneUsoList with a fresh fetch; it runs on initialization and as the
        /// modal's UpdateList callback.
        /// </summary>
        private async Task GetRegione()
        {
            DestinazioneUsoList = await Apis.Get<List<DestinazioniUsoRowDTO>>("api/DestinazioniUso");
        }

        /// <summary>
        /// A null argument leaves the current selection in place, so the parent receives the last
        /// non-null row instead of null. For example, after row A is chosen, a null still invokes
        /// HandleSelect with A.
        /// </summary>
        public async Task OnSelect(DestinazioniUsoRowDTO selectedRegione)
        {
            if(selectedRegione != null) {
                SelectedDestinazioneUso = selectedRegione;
            }
            await HandleSelect.InvokeAsync(SelectedDestinazioneUso);
        }

        /// <summary>
        /// Adapter for the modal's SelectElement callback; it does not reset IsTableModalOpen.
        /// </summary>
        protected async Task OnTableSelect(DestinazioniUsoRowDTO element)
        {
            await OnSelect(element);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Both type arguments are the row type, so Value is the row object itself. No
            // TextFieldName is set, so the "{0}" edit and display formats below are applied to the
            // item itself.
            builder.OpenComponent<DxComboBox<DestinazioniUsoRowDTO, DestinazioniUsoRowDTO>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", DestinazioneUsoList);
            builder.AddComponentParameter(6, "EditFormat", "{0}");
            builder.AddComponentParameter(7, "DisplayFormat", "{0}");
            builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(9, "CssClass", "cw-480");
            builder.AddComponentParameter(10, "Enabled", IsEnabled);
            // Routes drop-down picks through the same OnSelect used by the modal, so both paths
            // follow the null rule.
            builder.AddComponentParameter(11, "SelectedItemChanged", EventCallback.Factory.Create<DestinazioniUsoRowDTO>(this, destinazioneUso => OnSelect(destinazioneUso)));
            builder.AddComponentParameter(12, "InputId", InputId);
            builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(14, "Value", SelectedDestinazioneUso);
            // Writes the new row into the local property only; the parent hears of the change
            // through SelectedItemChanged, wired above.
            builder.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<DestinazioniUsoRowDTO>(this, value => SelectedDestinazioneUso = value));
            builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<DestinazioniUsoRowDTO>>)(() => SelectedDestinazioneUso));
            builder.AddComponentParameter(17, "Columns", (RenderFragment)(columnsBuilder =>
            {
                columnsBuilder.OpenComponent<DxListEditorColumn>(18);
                columnsBuilder.AddComponentParameter(19, "FieldName", "Descrizione");
                // The caption comes from CustomUtils.GetDisplayName for the Descrizione property
                // rather than from a literal string.
                columnsBuilder.AddComponentParameter(20, "Caption", CustomUtils.GetDisplayName<DestinazioniUsoRowDTO>("Descrizione"));
                columnsBuilder.AddComponentParameter(21, "Width", "50px");
                columnsBuilder.CloseComponent();
            }));
            builder.AddComponentParameter(22, "Buttons", (RenderFragment)(buttonsBuilder =>
            {
                buttonsBuilder.OpenComponent<DxEditorButton>(23);
                buttonsBuilder.AddComponentParameter(24, "IconCssClass", "galvitra-button search");
                buttonsBuilder.AddComponentParameter(25, "Tooltip", "Cerca Destinazione d'Uso");
                // The receiver is this component, so setting the flag re-renders it and brings the
                // modal into the tree.
                buttonsBuilder.AddComponentParameter(26, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, _ => IsTableModalOpen = true));
                buttonsBuilder.CloseComponent();
            }));
            builder.CloseComponent();

            // The modal's sequence numbers, 27 to 33, stay fixed whether or not this branch runs,
            // so the combo box frames keep their positions.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<DestinazioniUsoRowDTO>>(27);
                builder.AddComponentParameter(28, "Close", EventCallback.Factory.Create(this, () => IsTableModalOpen = false));
                builder.AddComponentParameter(29, "DynamicListType", ListType.DESTINAZIONI_USO);
                // Always true here, because this block only runs while the flag is set.
                builder.AddComponentParameter(30, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(31, "Title", "Destinazioni d'Uso");
                builder.AddComponentParameter(32, "SelectElement", EventCallback.Factory.Create<DestinazioniUsoRowDTO>(this, OnTableSelect));
                // Hands the modal the loader so it can reload the combo box data.
                builder.AddComponentParameter(33, "UpdateList", EventCallback.Factory.Create(this, GetRegione));
                builder.CloseComponent();
            }
        }
    }
}
