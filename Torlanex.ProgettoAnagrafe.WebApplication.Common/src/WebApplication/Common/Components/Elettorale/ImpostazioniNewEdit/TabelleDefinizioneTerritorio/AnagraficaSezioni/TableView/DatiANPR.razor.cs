/*
 * Renders an edit form for the four ANPR text fields of an AnagraficaSezioneDTO, and saves the
 * record through a REST API. BuildRenderTree builds the whole tree by hand: a Loader driven by
 * IsLoading, then an EditForm holding a DevExpress grid layout with one form layout group.
 * AddCampoANPR adds each of the four fields, binding a DxTextBox straight to Model through getter
 * and setter lambdas and pairing it with a validation message. HandleSave posts or puts Model
 * depending on its Codice, clears IsLoading, and then notifies the parent through SaveData.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AnagraficaSezioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using System.Linq.Expressions;
using LoaderComponent = Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader.Loader;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.ImpostazioniNewEdit.TabelleDefinizioneTerritorio.AnagraficaSezioni.TableView
{
    public class DatiANPR : ComponentBase
    {

        /// <summary>
        /// REST client used by HandleSave; both the POST and the PUT go to the same
        /// "api/AnagraficaSezioni" route.
        /// </summary>
        [Inject]
        public RestAPI Apis { get; set; }

        /// <summary>
        /// Record the text boxes read and write in place, so edits change this instance directly;
        /// its Codice decides between insert and update in HandleSave.
        /// </summary>
        [Parameter]
        public AnagraficaSezioneDTO Model { get; set; }

        /// <summary>
        /// Drives two things in AddCampoANPR: whether each text box is enabled, and whether its
        /// caption gets the "Required" CSS class.
        /// </summary>
        [Parameter]
        public bool IsEditing { get; set; }

        [Parameter]
        public bool UpdateSezioni { get; set; } = true;

        [Parameter]
        public bool IsNew { get; set; }

        /// <summary>
        /// Raised by HandleSave only after IsLoading is reset, and not at all when a POST returns
        /// null.
        /// </summary>
        [Parameter]
        public EventCallback SaveData { get; set; }

        /// <summary>
        /// Passed as the "IsLoading" parameter of the Loader component on every render.
        /// </summary>
        public bool IsLoading { get; set; } = false;



        protected override async Task OnInitializedAsync()
        {
            IsLoading = true;
            IsLoading = false;
        }

        /// <summary>
        /// Ignores the changed field and value and only asks for a re-render; it is wired to the
        /// DxFormLayout ItemUpdating event.
        /// </summary>
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            StateHasChanged();
        }

        private async Task HandleSave()
        {
            IsLoading = true;
            // A Codice of 0 marks a record not yet stored, so it is created with POST; any other
            // value is updated with PUT.
            if (Model.Codice == 0)
            {
                AnagraficaSezioneDTO NewRecord = await Apis.Post<AnagraficaSezioneDTO, AnagraficaSezioneDTO>("api/AnagraficaSezioni", Model);
                // A null result from the POST ends the save early: the loader is cleared but
                // SaveData is not raised, so the parent is not told.
                if (NewRecord == null)
                {
                    IsLoading = false;
                    return;
                }
            }
            else
            {
                // The PUT response is discarded, so SaveData below is raised whatever this call
                // returns.
                await Apis.Put<AnagraficaSezioneDTO, AnagraficaSezioneDTO>("api/AnagraficaSezioni", Model);
            }
            IsLoading = false;

            await SaveData.InvokeAsync();
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals per source position, which the renderer's diff
            // relies on; the Loader uses 0 and 1.
            builder.OpenComponent<LoaderComponent>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();
            builder.AddMarkupContent(2, "\n\n");

            // EditForm built from Model cascades an EditContext, which the ValidationMessage
            // components inside each field need.
            builder.OpenComponent<EditForm>(3);
            builder.AddComponentParameter(4, "Model", Model);
            builder.AddAttribute(5, "ChildContent", (RenderFragment<EditContext>)(editContext => formBuilder =>
            {
                formBuilder.OpenComponent<DxGridLayout>(6);
                formBuilder.AddComponentParameter(7, "RowSpacing", "20px");
                formBuilder.AddComponentParameter(8, "ColumnSpacing", "20px");
                // Two rows (auto, then 50px) and three columns (100px, flexible, 100px); the only
                // item is placed in row 0, column 1, so the form sits between two fixed 100px
                // margins.
                formBuilder.AddAttribute(9, "Rows", (RenderFragment)(rowsBuilder =>
                {
                    rowsBuilder.OpenComponent<DxGridLayoutRow>(10);
                    rowsBuilder.AddComponentParameter(11, "Height", "auto");
                    rowsBuilder.CloseComponent();
                    rowsBuilder.OpenComponent<DxGridLayoutRow>(12);
                    rowsBuilder.AddComponentParameter(13, "Height", "50px");
                    rowsBuilder.CloseComponent();
                }));
                formBuilder.AddAttribute(14, "Columns", (RenderFragment)(columnsBuilder =>
                {
                    columnsBuilder.OpenComponent<DxGridLayoutColumn>(15);
                    columnsBuilder.AddComponentParameter(16, "Width", "100px");
                    columnsBuilder.CloseComponent();
                    columnsBuilder.OpenComponent<DxGridLayoutColumn>(17);
                    columnsBuilder.AddComponentParameter(18, "Width", "minmax(0,1fr)");
                    columnsBuilder.CloseComponent();
                    columnsBuilder.OpenComponent<DxGridLayoutColumn>(19);
                    columnsBuilder.AddComponentParameter(20, "Width", "100px");
                    columnsBuilder.CloseComponent();
                }));
                formBuilder.AddAttribute(21, "Items", (RenderFragment)(itemsBuilder =>
                {
                    itemsBuilder.OpenComponent<DxGridLayoutItem>(22);
                    itemsBuilder.AddComponentParameter(23, "Row", 0);
                    itemsBuilder.AddComponentParameter(24, "Column", 1);
                    itemsBuilder.AddAttribute(25, "Template", (RenderFragment)(templateBuilder =>
                    {
                        templateBuilder.OpenComponent<DxFormLayout>(26);
                        templateBuilder.AddComponentParameter(27, "CaptionPosition", CaptionPosition.Horizontal);
                        templateBuilder.AddComponentParameter(28, "CssClass", "w-100");
                        templateBuilder.AddComponentParameter(29, "Data", Model);
                        // The receiver is this component, so each item update goes through
                        // OnItemUpdating and triggers a render here.
                        templateBuilder.AddComponentParameter(30, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
                        templateBuilder.AddAttribute(31, "ChildContent", (RenderFragment)(layoutBuilder =>
                        {
                            layoutBuilder.OpenComponent<DxFormLayoutGroup>(32);
                            layoutBuilder.AddComponentParameter(33, "CssClass", "FormItemCaption");
                            layoutBuilder.AddComponentParameter(34, "CaptionPosition", CaptionPosition.Horizontal);
                            layoutBuilder.AddComponentParameter(35, "CaptionCssClass", "FormItemCaption");
                            layoutBuilder.AddComponentParameter(36, "Caption", "Dati ANPR");
                            layoutBuilder.AddComponentParameter(37, "ColSpanMd", 12);
                            layoutBuilder.AddAttribute(38, "ChildContent", (RenderFragment)(groupBuilder =>
                            {
                                // Each field takes its own outer sequence (39 to 42), and the
                                // helper opens a region with it, so the inner sequence numbers 0
                                // to 16 can repeat across the four calls without clashing.
                                AddCampoANPR(groupBuilder, 39, "EuropeoParlamentoANPR", "anagraficaEuropeoAnpr",
                                    () => Model.EuropeoParlamentoANPR, value => Model.EuropeoParlamentoANPR = value, () => Model.EuropeoParlamentoANPR);
                                AddCampoANPR(groupBuilder, 40, "SenatoANPR", "anagraficaSenatoAnpr",
                                    () => Model.SenatoANPR, value => Model.SenatoANPR = value, () => Model.SenatoANPR);
                                AddCampoANPR(groupBuilder, 41, "DeputatiANPR", "anagraficaDeputatiAnpr",
                                    () => Model.DeputatiANPR, value => Model.DeputatiANPR = value, () => Model.DeputatiANPR);
                                AddCampoANPR(groupBuilder, 42, "RegionaliANPR", "anagraficaRegionaliAnpr",
                                    () => Model.RegionaliANPR, value => Model.RegionaliANPR = value, () => Model.RegionaliANPR);
                            }));
                            layoutBuilder.CloseComponent();
                        }));
                        templateBuilder.CloseComponent();
                    }));
                    itemsBuilder.CloseComponent();
                }));
                formBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void AddCampoANPR(RenderTreeBuilder builder, int sequence, string field, string inputId,
            Func<string> getValue, Action<string> setValue, Expression<Func<string>> valueExpression)
        {
            // A region starts a fresh sequence scope, which lets every call reuse the same inner
            // numbers.
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(2, "Field", field);
            builder.AddComponentParameter(3, "ColSpanMd", 8);
            // With IsEditing false the caption class is the empty string.
            builder.AddComponentParameter(4, "CaptionCssClass", IsEditing ? "Required" : "");
            // Caption is the display name of the DTO property named by field; when that lookup
            // yields null, an empty caption is used.
            builder.AddComponentParameter(5, "Caption", CustomUtils.GetDisplayName<AnagraficaSezioneDTO>(field) ?? "");
            builder.AddAttribute(6, "ChildContent", (RenderFragment<object>)(context => itemBuilder =>
            {
                itemBuilder.OpenComponent<DxTextBox>(7);
                itemBuilder.AddComponentParameter(8, "NullText", "");
                itemBuilder.AddComponentParameter(9, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
                itemBuilder.AddComponentParameter(10, "Enabled", IsEditing);
                itemBuilder.AddComponentParameter(11, "InputId", inputId);
                // The text is read through getValue on each render; TextChanged writes back
                // through setValue, and because the callback's receiver is this component, the
                // form re-renders after each change.
                itemBuilder.AddComponentParameter(12, "Text", getValue());
                itemBuilder.AddComponentParameter(13, "TextChanged", EventCallback.Factory.Create<string>(this, setValue));
                // The same expression goes to TextExpression and to the ValidationMessage For
                // parameter, so messages for that Model property appear under its own text box.
                itemBuilder.AddComponentParameter(14, "TextExpression", valueExpression);
                itemBuilder.CloseComponent();
                itemBuilder.OpenComponent<ValidationMessage<string>>(15);
                itemBuilder.AddComponentParameter(16, "For", valueExpression);
                itemBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }
    }
}
