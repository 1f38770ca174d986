/*
 * Shows a DevExpress combo box of AppIO templates, loaded once from the server for the
 * TipoDisattivo the parent passes in. Selections go through OnSelect, which stores the item in
 * SelectedTemplateAppIO and forwards it to the parent through HandleSelect. Value, ValueChanged
 * and ValueExpression bind the editor two-way to that same property. Only the Descrizione column
 * is listed, and the list uses virtual rendering.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.AppIO;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

public class AppIOTemplateComboBox : ComponentBase
{
    [Parameter] public string InputId { get; set; } = "templateAppIoCombobox";
    /// <summary>
    /// Defaults to an empty DTO so the editor has a non-null value before the parent sets one.
    /// Unlike the key combo box, this one does not look the value up in the loaded list, so a
    /// preselected object shows as selected only if the combo box finds it equal to an item in
    /// Data.
    /// </summary>
    [Parameter] public AppIOTemplateDTO SelectedTemplateAppIO { get; set; } = new AppIOTemplateDTO();

    public List<AppIOTemplateDTO> TemplateAppIOList { get; set; } = new List<AppIOTemplateDTO>();

    [Inject] private RestAPI Apis { get; set; }
    [Parameter] public bool IsEnabled { get; set; }
    [Parameter] public EventCallback<AppIOTemplateDTO> HandleSelect { get; set; }
    [Parameter] public TipoDisattivo TipoDisattivo { get; set; }

    protected bool IsTableModalOpen { get; set; }

    protected override async Task OnInitializedAsync()
    {
        await GetTemplate();
    }

    private async Task GetTemplate()
    {
        // The enum is written into the query by its ToString text. The result replaces the list
        // wholesale, and OnInitializedAsync is the only caller, so a later change to TipoDisattivo
        // does not reload it.
        var list = await Apis.Get<List<AppIOTemplateDTO>>($"api/AppIO/Template?Tipo={TipoDisattivo}");
        TemplateAppIOList = list;
    }

    public async Task OnSelect(AppIOTemplateDTO selectedTemplateAppIO)
    {
        // A null item, as from clearing the box, keeps the stored selection, so HandleSelect
        // receives the previous value rather than null.
        if (selectedTemplateAppIO is not null)
        {
            SelectedTemplateAppIO = selectedTemplateAppIO;
        }
        await HandleSelect.InvokeAsync(SelectedTemplateAppIO);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxComboBox<AppIOTemplateDTO, AppIOTemplateDTO>>(0);
        builder.AddComponentParameter(1, "AllowUserInput", true);
        builder.AddComponentParameter(2, "ShowValidationIcon", true);
        builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
        builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
        builder.AddComponentParameter(5, "Data", TemplateAppIOList);
        // With Columns set, {0} stands for the first column, Descrizione, in both the edit and
        // display text.
        builder.AddComponentParameter(6, "EditFormat", "{0}");
        builder.AddComponentParameter(7, "DisplayFormat", "{0}");
        builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddComponentParameter(9, "CssClass", "cw-480");
        builder.AddComponentParameter(10, "Enabled", IsEnabled);
        builder.AddComponentParameter(11, "SelectedItemChanged", EventCallback.Factory.Create<AppIOTemplateDTO>(this, template => OnSelect(template)));
        builder.AddComponentParameter(12, "InputId", InputId);
        builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
        builder.AddComponentParameter(14, "Value", SelectedTemplateAppIO);
        builder.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<AppIOTemplateDTO>(this, value => SelectedTemplateAppIO = value));
        // Names the bound property so validation state, shown by ShowValidationIcon, attaches to
        // it.
        builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<AppIOTemplateDTO>>)(() => SelectedTemplateAppIO));
        builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxListEditorColumn>(18);
            columns.AddComponentParameter(19, "FieldName", "Descrizione");
            columns.AddComponentParameter(20, "Caption", CustomUtils.GetDisplayName<AppIOTemplateDTO>("Descrizione"));
            columns.AddComponentParameter(21, "Width", "50px");
            columns.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
