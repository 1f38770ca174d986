/*
 * Shows the PraticheCertificazioni simple rows for one module in a DevExpress combo box keyed by
 * the string Codice. A search button opens GenericSearchListModal over the full rows. Modulo
 * drives both the GET query and the list type the modal loads. Elettorale is remapped to Anagrafe
 * in OnInitializedAsync and again in OnParametersSet, so the fetch and later renders use the
 * Anagrafe data. Picks from the combo box reach OnSelect directly. Picks from the modal are first
 * reduced to the simple row type by OnTableSelect. OnSelect then passes SelectedPratica to the
 * parent through HandleSelect. IsTableModalOpen alone decides whether the modal is rendered.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public class PraticheComboBox : ComponentBase
    {
        [Inject] private RestAPI Apis { get; set; } = null!;
        [Parameter] public bool IsEnabled { get; set; }
        
        [Parameter] public EventCallback<PraticheCertificazioniSimpleRowDTO> HandleSelect { get; set; }
        [Parameter] public TipoModulo? Modulo { get; set; }

        /// <summary>
        /// Maps Modulo to the list type the modal loads. It is read only while the modal is being
        /// rendered, so a null or unlisted Modulo throws InvalidOperationException when the search
        /// button is pressed, not at first render. Example: Elettorale from the parent has already
        /// become Anagrafe, so this returns PRATICHE_ANAGRAFE.
        /// </summary>
        public ListType ModaleTipo
        {
            get
            {
                if (Modulo == null) throw new InvalidOperationException();

                return Modulo switch
                {
                    TipoModulo.Anagrafe => ListType.PRATICHE_ANAGRAFE,
                    TipoModulo.StatoCivile => ListType.PRATICHE_STATOCIVILE,
                    TipoModulo.Elettorale => ListType.PRATICHE_ELETTORALE,
                    _ => throw new InvalidOperationException()
                };
            }
        }
        [Parameter] public string InputId { get; set; } = "praticheCombobox";

        protected bool IsTableModalOpen { get; set; }
        public List<PraticheCertificazioniSimpleRowDTO> PraticheList { get; set; } = new();

        [Parameter] public PraticheCertificazioniSimpleRowDTO SelectedPratica { get; set; } = new();



        /// <summary>
        /// Blazor runs OnInitializedAsync before the first OnParametersSet, so the remap has to
        /// happen here as well. Otherwise GetPratiche would query with Modulo=Elettorale.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (Modulo == TipoModulo.Elettorale) Modulo = TipoModulo.Anagrafe;

            await GetPratiche();
        }

        /// <summary>
        /// Repeats the remap every time parameters are set, because a parent re-render passes
        /// Modulo in again and can bring Elettorale back.
        /// </summary>
        protected override void OnParametersSet()
        {
            if (Modulo == TipoModulo.Elettorale) Modulo = TipoModulo.Anagrafe;
        }

        private async Task GetPratiche()
        {
            // With no Modulo nothing is fetched and PraticheList keeps its current contents, which
            // is an empty list on first load.
            if (Modulo != null)
            {
                // The enum is interpolated by name, so TipoModulo.Anagrafe produces the query
                // Modulo=Anagrafe.
                var res = await Apis.Get<List<PraticheCertificazioniSimpleRowDTO>>( $"api/PraticheCertificazioni/Simple?Modulo={Modulo}");
            
                PraticheList = res;
            }
        }

        /// <summary>
        /// A null item leaves SelectedPratica unchanged, so HandleSelect repeats the last selection
        /// instead of reporting null.
        /// </summary>
        public async Task OnSelect(PraticheCertificazioniSimpleRowDTO? vincolo)
        {
            if (vincolo != null) 
                SelectedPratica = vincolo;

            await HandleSelect.InvokeAsync(SelectedPratica);
        }


        /// <summary>
        /// The modal works with the full PraticheCertificazioniRowDTO. Only Codice and Descrizione
        /// are copied into a new simple row, so HandleSelect receives the same type the combo box
        /// uses.
        /// </summary>
        protected async Task OnTableSelect(PraticheCertificazioniRowDTO element)
        {
            await OnSelect(new PraticheCertificazioniSimpleRowDTO(){Codice = element.Codice, Descrizione = element.Descrizione});
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // ValueFieldName and TextFieldName below tie the string value to Codice and the
            // displayed text to Descrizione.
            builder.OpenComponent<DxComboBox<PraticheCertificazioniSimpleRowDTO, string>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", PraticheList);
            builder.AddComponentParameter(6, "ValueFieldName", "Codice");
            builder.AddComponentParameter(7, "TextFieldName", "Descrizione");
            builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(9, "CssClass", "cw-480");
            builder.AddComponentParameter(10, "Enabled", IsEnabled);
            builder.AddComponentParameter(11, "SelectedItemChanged",
                EventCallback.Factory.Create<PraticheCertificazioniSimpleRowDTO>(this, pratica => OnSelect(pratica)));
            builder.AddComponentParameter(12, "InputId", InputId);
            builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(14, "Value", SelectedPratica.Codice);
            // A new code is paired with the previous Descrizione. SelectedPratica gets the
            // matching description only when OnSelect receives the full item through
            // SelectedItemChanged.
            builder.AddComponentParameter(15, "ValueChanged",
                EventCallback.Factory.Create<string>(this, value => { SelectedPratica = new PraticheCertificazioniSimpleRowDTO(){Codice = value, Descrizione = SelectedPratica.Descrizione}; }));
            builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<string>>)(() => SelectedPratica.Codice));
            builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxListEditorColumn>(18);
                columns.AddComponentParameter(19, "FieldName", "Codice");
                columns.AddComponentParameter(20, "Caption", CustomUtils.GetDisplayName<PraticheCertificazioniSimpleRowDTO>("Codice"));
                columns.AddComponentParameter(21, "Width", "50px");
                columns.CloseComponent();
                columns.OpenComponent<DxListEditorColumn>(23);
                columns.AddComponentParameter(24, "FieldName", "Descrizione");
                columns.AddComponentParameter(25, "Caption", CustomUtils.GetDisplayName<PraticheCertificazioniSimpleRowDTO>("Descrizione"));
                columns.AddComponentParameter(26, "Width", "50px");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(27, "Buttons", (RenderFragment)(buttons =>
            {
                buttons.OpenComponent<DxEditorButton>(28);
                buttons.AddComponentParameter(29, "IconCssClass", "galvitra-button search");
                buttons.AddComponentParameter(30, "Tooltip", "Cerca Pratica");
                // Only raises the flag. This component then re-renders and reaches the modal block
                // below.
                buttons.AddComponentParameter(31, "Click",
                    EventCallback.Factory.Create<MouseEventArgs>(this, _ => { IsTableModalOpen = true; }));
                buttons.CloseComponent();
            }));
            builder.CloseComponent();

            if (IsTableModalOpen)
            {
                // The modal is typed on the full row DTO, unlike the combo box, which is why
                // SelectElement goes through OnTableSelect.
                builder.OpenComponent<GenericSearchListModal<PraticheCertificazioniRowDTO>>(32);
                builder.AddComponentParameter(33, "Close", EventCallback.Factory.Create(this, () => { IsTableModalOpen = false; }));
                builder.AddComponentParameter(34, "DynamicListType", ModaleTipo);
                builder.AddComponentParameter(35, "IsVisible", IsTableModalOpen);
                builder.AddComponentParameter(36, "Title", "Pratiche");
                // The modal receives Modulo after the Elettorale remap, so it matches the list
                // type that ModaleTipo returns.
                builder.AddComponentParameter(37, "Modulo", Modulo);
                builder.AddComponentParameter(38, "SelectElement", EventCallback.Factory.Create<PraticheCertificazioniRowDTO>(this, OnTableSelect));
                // Refetches with the current Modulo. If Modulo is null, GetPratiche leaves the
                // list unchanged.
                builder.AddComponentParameter(39, "UpdateList", EventCallback.Factory.Create(this, GetPratiche));
                builder.CloseComponent();
            }
        }
    }
}
