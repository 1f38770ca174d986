/*
 * Renders and saves the "Altri Dati" part of an AnagraficaSezioneDTO as a Blazor component whose
 * render tree is built in code. BuildRenderTree draws a Loader and an EditForm, and from there
 * BuildGridLayout, BuildFormLayout and BuildCampi nest down to BuildCampo, which draws one text
 * field per call, twelve in all. Each field reads and writes a string property of Model directly.
 * IsEditing switches every field between read-only and editable and marks its caption "Required".
 * HandleSave sends Model to the REST API and then raises SaveAltriDati so the parent can react.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AnagraficaSezioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;


namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.ImpostazioniNewEdit.TabelleDefinizioneTerritorio.AnagraficaSezioni.TableView;

public class AltriDati : ComponentBase
{
    [Inject]
    public RestAPI Apis { get; set; }
    [Parameter] public AnagraficaSezioneDTO Model { get; set; }
    /// <summary>
    /// Read on every render by BuildCampo, so changing it from the parent toggles every text box
    /// and caption class together.
    /// </summary>
    [Parameter] public bool IsEditing { get; set; } = false;
    [Parameter] public bool UpdateSezioni { get; set; } = false;
    [Parameter] public bool IsNew { get; set; } = false;
    /// <summary>
    /// Raised only at the end of HandleSave. It is not raised when a POST returns null.
    /// </summary>
    [Parameter] public EventCallback SaveAltriDati{ get; set; }
    /// <summary>
    /// Passed to the Loader on each render. It is set before and after the save calls so the loader
    /// covers the request.
    /// </summary>
    public bool IsLoading { get; set; } = false;
    protected override async Task OnInitializedAsync()
    {
        IsLoading = true;
     
        IsLoading = false;
    }

    /// <summary>
    /// The pair is ignored. The edited value has already reached Model through the text box's
    /// TextChanged setter, so this only forces a re-render.
    /// </summary>
    private void OnItemUpdating(KeyValuePair<string, object> pair)
    {
        StateHasChanged();
    }
 
    private async Task HandleSave()
    {
        IsLoading = true;
        // A Codice of 0 marks a record not yet stored. Example: Codice 0 goes to POST and creates
        // the record, while Codice 15 goes to PUT and updates it.
        if (Model.Codice == 0)
        {
            var queryLocalitaPost = await Apis.Post<AnagraficaSezioneDTO, AnagraficaSezioneDTO>("api/AnagraficaSezioni", Model);

            // A null reply counts as a failed create. Loading is cleared and the method returns
            // early, so the parent is not notified.
            if (queryLocalitaPost == null)
            {
                IsLoading = false;
                return;
            }
        }
        else
        {
            // The PUT result is not inspected, so the parent is notified after any update call
            // that does not throw.
            await Apis.Put<AnagraficaSezioneDTO, AnagraficaSezioneDTO>("api/AnagraficaSezioni", Model);
        }
        IsLoading = false;
        await SaveAltriDati.InvokeAsync();
    }

    /// <summary>
    /// The Loader comes first so that it sits above the form. EditForm receives Model, which gives
    /// its content an EditContext for validation.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader.Loader>(0);
        builder.AddComponentParameter(1, "IsLoading", IsLoading);
        builder.CloseComponent();

        builder.OpenComponent<EditForm>(2);
        builder.AddComponentParameter(3, "Model", Model);
        // The EditContext argument is unused. The lambda returns BuildGridLayout as the fragment,
        // and the form's context still cascades to the fields' ValidationMessage and
        // TextExpression.
        builder.AddAttribute(4, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildGridLayout));
        builder.CloseComponent();
    }

    private void BuildGridLayout(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGridLayout>(0);
        builder.AddComponentParameter(1, "RowSpacing", "20px");
        builder.AddComponentParameter(2, "ColumnSpacing", "20px");
        // Row 0 takes the content's height and row 1 is a fixed 50px strip with no item in it,
        // which leaves space below the form.
        builder.AddAttribute(3, "Rows", (RenderFragment)(rows =>
        {
            rows.OpenComponent<DxGridLayoutRow>(0);
            rows.AddComponentParameter(1, "Height", "auto");
            rows.CloseComponent();
            rows.OpenComponent<DxGridLayoutRow>(2);
            rows.AddComponentParameter(3, "Height", "50px");
            rows.CloseComponent();
        }));
        // Three columns: 100px, flexible, 100px. The flexible middle one uses minmax(0,1fr) so it
        // can shrink below its content width instead of overflowing.
        builder.AddAttribute(4, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxGridLayoutColumn>(0);
            columns.AddComponentParameter(1, "Width", "100px");
            columns.CloseComponent();
            columns.OpenComponent<DxGridLayoutColumn>(2);
            columns.AddComponentParameter(3, "Width", "minmax(0,1fr)");
            columns.CloseComponent();
            columns.OpenComponent<DxGridLayoutColumn>(4);
            columns.AddComponentParameter(5, "Width", "100px");
            columns.CloseComponent();
        }));
        builder.AddAttribute(5, "Items", (RenderFragment)(items =>
        {
            items.OpenComponent<DxGridLayoutItem>(0);
            // The single item sits in row 0, column 1, so the form is framed by the two 100px side
            // columns.
            items.AddComponentParameter(1, "Row", 0);
            items.AddComponentParameter(2, "Column", 1);
            items.AddAttribute(3, "Template", (RenderFragment)BuildFormLayout);
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildFormLayout(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxFormLayout>(0);
        builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Horizontal);
        builder.AddComponentParameter(2, "CssClass", "w-100");
        builder.AddComponentParameter(3, "Data", Model);
        // Wires the layout's item-update notification to OnItemUpdating. The values themselves are
        // written by each field's setter.
        builder.AddComponentParameter(4, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, new Action<KeyValuePair<string, object>>(OnItemUpdating)));
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(layout =>
        {
            layout.OpenComponent<DxFormLayoutGroup>(0);
            layout.AddComponentParameter(1, "CssClass", "FormItemCaption");
            layout.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Horizontal);
            layout.AddComponentParameter(3, "CaptionCssClass", "FormItemCaption");
            layout.AddComponentParameter(4, "Caption", "Altri Dati");
            // 12 spans the full row of the layout's column grid, so the group takes the whole
            // width.
            layout.AddComponentParameter(5, "ColSpanMd", 12);
            layout.AddAttribute(6, "ChildContent", (RenderFragment)BuildCampi);
            layout.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildCampi(RenderTreeBuilder builder)
    {
        // Fields come in pairs of 8 + 4 columns, so each body and its collegio share one 12-column
        // row. The three lambdas are the same property as getter, setter and expression.
        BuildCampo(builder, "EuropeoParlamento", 8, "anagraficaEuropeo",
            () => Model.EuropeoParlamento, valore => Model.EuropeoParlamento = valore, () => Model.EuropeoParlamento);
        BuildCampo(builder, "EuropeoCollegio", 4, "anagraficaEuropeoCollegio",
            () => Model.EuropeoCollegio, valore => Model.EuropeoCollegio = valore, () => Model.EuropeoCollegio);
        BuildCampo(builder, "Senato", 8, "anagraficaSenato",
            () => Model.Senato, valore => Model.Senato = valore, () => Model.Senato);
        BuildCampo(builder, "SenatoCollegio", 4, "anagraficaSenatoCollegio",
            () => Model.SenatoCollegio, valore => Model.SenatoCollegio = valore, () => Model.SenatoCollegio);
        BuildCampo(builder, "Deputati", 8, "anagraficaDeputati",
            () => Model.Deputati, valore => Model.Deputati = valore, () => Model.Deputati);
        BuildCampo(builder, "DeputatiCollegio", 4, "anagraficaDeputatiCollegio",
            () => Model.DeputatiCollegio, valore => Model.DeputatiCollegio = valore, () => Model.DeputatiCollegio);
        BuildCampo(builder, "Regionali", 8, "anagraficaRegionali",
            () => Model.Regionali, valore => Model.Regionali = valore, () => Model.Regionali);
        BuildCampo(builder, "RegionaliCollegio", 4, "anagraficaRegionaliCollegio",
            () => Model.RegionaliCollegio, valore => Model.RegionaliCollegio = valore, () => Model.RegionaliCollegio);
        BuildCampo(builder, "Provinciali", 8, "anagraficaProvinciali",
            () => Model.Provinciali, valore => Model.Provinciali = valore, () => Model.Provinciali);
        BuildCampo(builder, "ProvincialiCollegio", 4, "anagraficaProvincialiCollegio",
            () => Model.ProvincialiCollegio, valore => Model.ProvincialiCollegio = valore, () => Model.ProvincialiCollegio);
        BuildCampo(builder, "Circoscrizionali", 8, "anagraficaCircoscrizionali",
            () => Model.Circoscrizionali, valore => Model.Circoscrizionali = valore, () => Model.Circoscrizionali);
        BuildCampo(builder, "CircoscrizionaliCollegio", 4, "anagraficaCircoscrizionaliCollegio",
            () => Model.CircoscrizionaliCollegio, valore => Model.CircoscrizionaliCollegio = valore, () => Model.CircoscrizionaliCollegio);
    }

    /// <summary>
    /// campo names the DTO property for both the Field and the display-name lookup. inputId becomes
    /// the text box's DOM id.
    /// </summary>
    private void BuildCampo(RenderTreeBuilder builder, string campo, int colSpanMd, string inputId,
        Func<string> getValore, Action<string> setValore, Expression<Func<string>> espressione)
    {
        // The region gives each call its own sequence-number scope. All twelve calls reuse numbers
        // 0–9, and without regions the renderer's diff would see duplicate sequence numbers in one
        // frame list.
        builder.OpenRegion(0);
        builder.OpenComponent<DxFormLayoutItem>(0);
        builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(2, "Field", campo);
        builder.AddComponentParameter(3, "ColSpanMd", colSpanMd);
        // The "Required" caption class is applied only while editing, so read-only views show
        // plain captions.
        builder.AddComponentParameter(4, "CaptionCssClass", IsEditing ? "Required" : "");
        // When the DTO property has no display name, the caption falls back to an empty string
        // rather than null.
        builder.AddComponentParameter(5, "Caption", CustomUtils.GetDisplayName<AnagraficaSezioneDTO>(campo) ?? "");
        builder.AddAttribute(6, "ChildContent", (RenderFragment<object>)(context => editor =>
        {
            editor.OpenComponent<DxTextBox>(0);
            editor.AddComponentParameter(1, "NullText", "");
            editor.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
            editor.AddComponentParameter(3, "Enabled", IsEditing);
            editor.AddComponentParameter(4, "InputId", inputId);
            // The value is read through getValore at render time. TextChanged writes it back
            // through setValore, and the callback is bound to this component, so the component
            // re-renders after each change.
            editor.AddComponentParameter(5, "Text", getValore());
            editor.AddComponentParameter(6, "TextChanged", EventCallback.Factory.Create<string>(this, setValore));
            // The same expression identifies the field to the EditContext for the text box and for
            // the ValidationMessage below it, so messages appear under the matching input.
            editor.AddComponentParameter(7, "TextExpression", espressione);
            editor.CloseComponent();
            editor.OpenComponent<ValidationMessage<string>>(8);
            editor.AddComponentParameter(9, "For", espressione);
            editor.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }
}
