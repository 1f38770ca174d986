/*
 * Renders a DevExpress combo box of RevisioneAlbiRowDTO rows fetched from the REST API, with a
 * search button that opens a modal list of the same rows. The list is loaded once at
 * initialization, and the modal can reload it through GetManutenzione. Selections from the
 * drop-down and from the modal both pass through OnSelect. OnSelect keeps SelectedManutenzioneAlbi
 * and forwards it to the parent via HandleSelect. Nothing is chosen at startup:
 * SelectedManutenzioneAlbi keeps its initial empty DTO unless the parent passes one.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class ManutenzioneRevisioniAlbiComboBox : ComponentBase
    {
        [Parameter]
        public string InputId { get; set; } = "manutenzioniRevsioniAlbiCombobox";
        [Inject] private RestAPI Apis { get; set; }

        [Parameter]
        public RevisioneAlbiRowDTO SelectedManutenzioneAlbi { get; set; } = new();
        [Parameter]
        public bool IsEnabled { get; set; }

        [Parameter]
        public EventCallback<RevisioneAlbiRowDTO> HandleSelect { get; set; }

        /// <summary>
        /// Starts empty so the combo box has data to bind on the first render, before the fetch
        /// completes.
        /// </summary>
        public List<RevisioneAlbiRowDTO> ManutenzioneAlbiList { get; set; } = new();

        protected bool IsTableModalOpen { get; set; } = false;

        protected override async Task OnInitializedAsync()
        { 
            await GetManutenzione();
        }

        private async Task GetManutenzione()
        {
            var res = await Apis.Get<List<RevisioneAlbiRowDTO>>("api/Albi/Revisione");
            // A null response becomes an empty list, so Data is never bound to null after a fetch.
            ManutenzioneAlbiList = res ?? new List<RevisioneAlbiRowDTO>();
        }

        public async Task OnSelect(RevisioneAlbiRowDTO selectedManutenzione)
        {
            // A null argument keeps the previous selection.
            if (selectedManutenzione is not null)
                SelectedManutenzioneAlbi = selectedManutenzione;
            // Forwards the stored selection rather than the argument. Example: if row A was
            // selected and a null arrives, the parent receives A again.
            await HandleSelect.InvokeAsync(SelectedManutenzioneAlbi);
        }

        /// <summary>
        /// Entry point for the modal's SelectElement; it reuses OnSelect so modal picks and
        /// drop-down picks update the same field and notify the parent the same way.
        /// </summary>
        protected async Task OnTableSelect(RevisioneAlbiRowDTO element)
        {
            await OnSelect(element);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals because Blazor diffs render trees by them; the
            // modal's numbers continue after the combo box's.
            builder.OpenComponent<DxComboBox<RevisioneAlbiRowDTO, RevisioneAlbiRowDTO>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", ManutenzioneAlbiList);
            // {1} is the value of the second declared column, VerbaleNr, so the edit box shows
            // that value while the drop-down lists both columns.
            builder.AddComponentParameter(6, "EditFormat", "{1}");
            builder.AddComponentParameter(7, "DisplayFormat", "{1}");
            builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(9, "CssClass", "cw-480");
            builder.AddComponentParameter(10, "Enabled", IsEnabled);
            // Only this path reaches the parent; ValueChanged below just writes the local field
            // that Value reads.
            builder.AddComponentParameter(11, "SelectedItemChanged",
                EventCallback.Factory.Create<RevisioneAlbiRowDTO>(this, status => OnSelect(status)));
            builder.AddComponentParameter(12, "InputId", InputId);
            builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(14, "Value", SelectedManutenzioneAlbi);
            builder.AddComponentParameter(15, "ValueChanged",
                EventCallback.Factory.Create<RevisioneAlbiRowDTO>(this, value => SelectedManutenzioneAlbi = value));
            builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<RevisioneAlbiRowDTO>>)(() => SelectedManutenzioneAlbi));
            builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(18);
                // Column order matters, since the format strings above index into the declared
                // columns.
                columns.AddComponentParameter(19, "FieldName", "TipoAlbo");
                columns.AddComponentParameter(20, "Caption", CustomUtils.GetDisplayName<RevisioneAlbiRowDTO>("TipoAlbo"));
                columns.AddComponentParameter(21, "Width", "50px");
                columns.CloseComponent();
                columns.OpenComponent<DxListEditorColumn>(23);
                columns.AddComponentParameter(24, "FieldName", "VerbaleNr");
                columns.AddComponentParameter(25, "Caption", CustomUtils.GetDisplayName<RevisioneAlbiRowDTO>("VerbaleNr"));
                columns.AddComponentParameter(26, "Width", "50px");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(27, "Buttons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DxEditorButton>(28);
                buttons.AddComponentParameter(29, "IconCssClass", "galvitra-button search");
                buttons.AddComponentParameter(30, "Tooltip", "Cerca Manutenzione Revisione Albi");
                // Created with this component as receiver, so setting the flag triggers a
                // re-render that brings in the modal.
                buttons.AddComponentParameter(31, "Click",
                    EventCallback.Factory.Create<MouseEventArgs>(this, _ => IsTableModalOpen = true));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();

            // The modal exists in the tree only while the flag is set, so IsVisible is always true
            // when passed; Close removes the modal again.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<RevisioneAlbiRowDTO>>(32);
                builder.AddComponentParameter(33, "Close", EventCallback.Factory.Create(this, () => IsTableModalOpen = false));
                builder.AddComponentParameter(34, "DynamicListType", ListType.MANUTENZIONI_REVISIONE_ALBI);
                builder.AddComponentParameter(35, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(36, "Title", "Manutenzioni Revisione Albi");
                builder.AddComponentParameter(37, "SelectElement", EventCallback.Factory.Create<RevisioneAlbiRowDTO>(this, OnTableSelect));
                // Reruns the same fetch, including its empty-list fallback, so the combo box Data
                // is replaced on the next render.
                builder.AddComponentParameter(38, "UpdateList", EventCallback.Factory.Create(this, GetManutenzione));
                builder.CloseComponent();
            }
        }

    }
}
