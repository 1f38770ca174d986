/*
 * Shows a DevExpress combo box of AlbiMotiviRowDTO rows fetched from /api/AlbiMotivi, with
 * FiltroTipo sent as the Filtro query value, next to a search button that opens a
 * GenericSearchListModal for the same rows. Loading runs in OnInitializedAsync and again when the
 * modal raises UpdateList. A later change of FiltroTipo by itself triggers no reload. Choices from
 * the drop-down and from the modal both pass through OnSelect to the parent's HandleSelect, while
 * IsTableModalOpen, switched by the button and by the modal's Close, decides whether the modal is
 * rendered.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AlbiMotivo;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{

    public class MotiviAlbiComboBox : ComponentBase
    {
        [Inject] private Services.RestAPI Apis { get; set; }
        [Parameter]
        public string InputId { get; set; } = "motiviAlbiCombobox";
        [Parameter]
        public AlbiMotiviRowDTO SelectedMotiviAlbo { get; set; } = new AlbiMotiviRowDTO();
        [Parameter]
        public bool IsEnabled { get; set; }
        /// <summary>
        /// Defaults to Tutti and is read only when GetMotiviAlbi runs.
        /// </summary>
        [Parameter]
        public FiltroTipoElettorale FiltroTipo { get; set; } = FiltroTipoElettorale.Tutti;
        public List<AlbiMotiviRowDTO> MotiviAlbiList { get; set; } = new List<AlbiMotiviRowDTO>();
        [Parameter]
        public EventCallback<AlbiMotiviRowDTO> HandleSelect { get; set; }


        /// <summary>
        /// Set to true by the search button and to false by the modal's Close. The re-render that
        /// follows each callback adds or removes the modal.
        /// </summary>
        protected bool IsTableModalOpen { get; set; } = false;
        protected override async Task OnInitializedAsync()
        {
            await GetMotiviAlbi();
        }

        private async Task GetMotiviAlbi()
        {
            // The enum is inserted by name, so Tutti gives /api/AlbiMotivi?Filtro=Tutti. The list
            // then holds whatever Get returns, with no substitute value.
            var result = await Apis.Get<List<AlbiMotiviRowDTO>>($"/api/AlbiMotivi?Filtro={FiltroTipo}");
            MotiviAlbiList = result;
        }
        /// <summary>
        /// Passes the argument on unchanged, null included when the box is cleared. Only
        /// ValueChanged updates SelectedMotiviAlbo.
        /// </summary>
        public async Task OnSelect(AlbiMotiviRowDTO selectedMotivoAlbi)
        {
            await HandleSelect.InvokeAsync(selectedMotivoAlbi);
        }

        protected async Task OnTableSelect(AlbiMotiviRowDTO element)
        {
            await OnSelect(element);
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are constant literals, so Blazor's diff lines up the same frames on
            // every render.
            builder.OpenComponent<DxComboBox<AlbiMotiviRowDTO, AlbiMotiviRowDTO>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", MotiviAlbiList);
            // {0} takes the first and only column, Descrizione, as the editor text.
            builder.AddComponentParameter(6, "EditFormat", "{0}");
            builder.AddComponentParameter(7, "DisplayFormat", "{0}");
            builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(9, "CssClass", "cw-480");
            builder.AddComponentParameter(10, "Enabled", IsEnabled);
            builder.AddComponentParameter(11, "SelectedItemChanged", EventCallback.Factory.Create<AlbiMotiviRowDTO>(this, motiviAlbo => OnSelect(motiviAlbo)));
            builder.AddComponentParameter(12, "InputId", InputId);
            builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(14, "Value", SelectedMotiviAlbo);
            // Keeps the chosen row locally between renders. A parent re-render that supplies
            // SelectedMotiviAlbo again overrides it.
            builder.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<AlbiMotiviRowDTO>(this, value => { SelectedMotiviAlbo = value; }));
            // Names the bound field so validation, shown through ShowValidationIcon, can find it.
            builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<AlbiMotiviRowDTO>>)(() => SelectedMotiviAlbo));
            builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(18);
                columns.AddComponentParameter(19, "FieldName", "Descrizione");
                columns.AddComponentParameter(20, "Caption", CustomUtils.GetDisplayName<AlbiMotiviRowDTO>("Descrizione"));
                columns.AddComponentParameter(21, "Width", "50px");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(22, "Buttons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DxEditorButton>(23);
                buttons.AddComponentParameter(24, "IconCssClass", "kibernetes-button search");
                buttons.AddComponentParameter(25, "Tooltip", "Cerca Motivazione Albo");
                buttons.AddComponentParameter(26, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, _ => { IsTableModalOpen = true; }));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();

            // The modal's numbers start at 27, after the combo box frames, so its presence or
            // absence does not shift them.
            if (IsTableModalOpen)
            {
                builder.OpenComponent<GenericSearchListModal<AlbiMotiviRowDTO>>(27);
                builder.AddComponentParameter(28, "Close", EventCallback.Factory.Create(this, () => { IsTableModalOpen = false; }));
                builder.AddComponentParameter(29, "DynamicListType", ListType.MOTIVI_ALBI);
                builder.AddComponentParameter(30, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(31, "Title", "MotivazioneAlbi");
                // Choosing a row in the modal reports it to the parent, but it leaves
                // IsTableModalOpen true and does not set SelectedMotiviAlbo.
                builder.AddComponentParameter(32, "SelectElement", EventCallback.Factory.Create<AlbiMotiviRowDTO>(this, OnTableSelect));
                // Reloads with the current FiltroTipo, and the new MotiviAlbiList reaches the
                // combo box on the next render.
                builder.AddComponentParameter(33, "UpdateList", EventCallback.Factory.Create(this, GetMotiviAlbi));
                builder.CloseComponent();
            }
        }
    }
}
