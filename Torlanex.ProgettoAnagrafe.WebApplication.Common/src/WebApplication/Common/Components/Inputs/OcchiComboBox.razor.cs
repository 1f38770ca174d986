/*
 * Renders a DevExpress combo box for the Occhi value and loads the choices once from the API on
 * initialization. Both the text and the value are bound to SelectedOcchi.Occhi. Picking a row
 * makes that row the selection and reports it to the parent through HandleSelect. Typed text goes
 * through SetOcchi, which swaps in a new object before writing whenever the selection is a list
 * entry, so OcchiList keeps the values the API returned.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

public class OcchiComboBox : ComponentBase
{
    [Inject] private RestAPI Apis { get; set; }

    public List<CarteIdentitaOcchiRowDTO> OcchiList { get; set; } = new();

    /// <summary>
    /// Defaults to an empty row so the render-time reads of Occhi have an object before the parent
    /// supplies one.
    /// </summary>
    [Parameter] public CarteIdentitaOcchiRowDTO SelectedOcchi { get; set; } = new();

    [Parameter] public string InputId { get; set; } = "occhiComboBox";
    [Parameter] public bool IsEnabled { get; set; }


    [Parameter] public EventCallback<CarteIdentitaOcchiRowDTO> HandleSelect { get; set; }

    protected override async Task OnInitializedAsync()
    {
        await GetOcchi();
    }

    private async Task GetOcchi()
    {
        OcchiList = await Apis.Get<List<CarteIdentitaOcchiRowDTO>>("/api/CittadiniAnagrafe/CarteIdentitaOcchi");
    }

    public async Task OnSelect(CarteIdentitaOcchiRowDTO selectedocchi)
    {
        // A null pick keeps the current selection, so the parent is sent SelectedOcchi instead of
        // null.
        if (selectedocchi != null)
        {
            // The given row becomes SelectedOcchi itself; typing that follows writes into a new
            // object instead of that list row.
            SelectedOcchi = selectedocchi;
        }

        await HandleSelect.InvokeAsync(SelectedOcchi);
    }

    /// <summary>
    /// Uses ReferenceEquals, so only an object that is itself a list entry gets replaced; an
    /// equal-looking copy from the parent is edited in place. Example: picking row R with Occhi "X"
    /// makes SelectedOcchi R. Typing "XY" differs from "X" and R is in OcchiList, so a new row
    /// receives "XY" and R keeps "X". Writing the same value again skips the swap.
    /// </summary>
    private void SetOcchi(string value)
    {
        // The check scans OcchiList on every call. A null OcchiList skips the swap, and the write
        // then goes into the current object.
        if (SelectedOcchi.Occhi != value && OcchiList != null && OcchiList.Any(o => ReferenceEquals(o, SelectedOcchi)))
        {
            SelectedOcchi = new CarteIdentitaOcchiRowDTO();
        }

        SelectedOcchi.Occhi = value;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxComboBox<CarteIdentitaOcchiRowDTO, string>>(0);
        builder.AddComponentParameter(1, "AllowUserInput", true);
        builder.AddComponentParameter(2, "ShowValidationIcon", true);
        builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
        builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
        builder.AddComponentParameter(5, "Data", OcchiList);
        builder.AddComponentParameter(6, "TextFieldName", "Occhi");
        builder.AddComponentParameter(7, "ValueFieldName", "Occhi");
        builder.AddComponentParameter(8, "NullText", "");
        builder.AddComponentParameter(9, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddComponentParameter(10, "CssClass", "cw-480");
        builder.AddComponentParameter(11, "Enabled", IsEnabled);
        builder.AddComponentParameter(12, "SelectedItemChanged", EventCallback.Factory.Create<CarteIdentitaOcchiRowDTO>(this, occhi => OnSelect(occhi)));
        builder.AddComponentParameter(13, "InputId", InputId);
        builder.AddComponentParameter(14, "ListRenderMode", ListRenderMode.Virtual);
        // Text and value both read and write SelectedOcchi.Occhi. Typing therefore changes Occhi
        // on the current row when it is the parent's own object; a row from OcchiList is replaced
        // by a new object first. Assigning null to SelectedOcchi would make these lines throw on
        // render.
        builder.AddComponentParameter(15, "Text", SelectedOcchi.Occhi);
        // TextChanged and ValueChanged both route here. When both fire for one edit, the second
        // call meets either a row no longer in OcchiList or an unchanged value, so it only writes
        // the same text again.
        builder.AddComponentParameter(16, "TextChanged", EventCallback.Factory.Create<string>(this, value => SetOcchi(value)));
        builder.AddComponentParameter(17, "TextExpression", (Expression<Func<string>>)(() => SelectedOcchi.Occhi));
        builder.AddComponentParameter(18, "Value", SelectedOcchi.Occhi);
        builder.AddComponentParameter(19, "ValueChanged", EventCallback.Factory.Create<string>(this, value => SetOcchi(value)));
        builder.AddComponentParameter(20, "ValueExpression", (Expression<Func<string>>)(() => SelectedOcchi.Occhi));
        builder.AddComponentParameter(21, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxListEditorColumn>(22);
            columns.AddComponentParameter(23, "FieldName", "Occhi");
            // The caption is looked up through CustomUtils for the Occhi member of the row type.
            columns.AddComponentParameter(24, "Caption", CustomUtils.GetDisplayName<CarteIdentitaOcchiRowDTO>("Occhi"));
            columns.AddComponentParameter(25, "Width", "50px");
            columns.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
