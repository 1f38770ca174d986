/*
 * Shows a DevExpress combo box of AppIO keys that it loads from the server for the TipoDisattivo
 * the parent passes in. The list is loaded once, in OnInitializedAsync. A preselected key,
 * identified by its Id, is then swapped for the matching loaded instance. Each pick goes through
 * OnSelect, which keeps the item in SelectedChiaveAppIO and passes it to the parent through
 * HandleSelect. The editor is also bound two-way to that same property.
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

public class AppIOChiaveComboBox : ComponentBase
{
    [Parameter] public string InputId { get; set; } = "chiaveAppIoCombobox";
    /// <summary>
    /// The default keeps the Id read in GetChiave from hitting null when the parent passes nothing.
    /// An Id of 0 counts as no preselection.
    /// </summary>
    [Parameter] public AppIOChiaveDTO SelectedChiaveAppIO { get; set; } = new AppIOChiaveDTO();

    public List<AppIOChiaveDTO> ChiaviAppIOList { get; set; } = new List<AppIOChiaveDTO>();

    [Inject] private RestAPI Apis { get; set; }
    [Parameter] public bool IsEnabled { get; set; }
    [Parameter] public EventCallback<AppIOChiaveDTO> HandleSelect { get; set; }
    [Parameter] public TipoDisattivo TipoDisattivo { get; set; }

    protected bool IsTableModalOpen { get; set; }

    protected override async Task OnInitializedAsync()
    {
        await GetChiave();
    }

    private async Task GetChiave()
    {
        // TipoDisattivo goes into the query by its ToString text, normally the enum member name.
        var list = await Apis.Get<List<AppIOChiaveDTO>>($"api/AppIO/Chiave?Tipo={TipoDisattivo}");
        ChiaviAppIOList = list;
        // The combo box matches Value against the items in Data, so the parent's object is
        // replaced by the loaded item with the same Id. Unless the DTO defines its own equality, a
        // separate instance with an equal Id would not match. When no item matches, the parent's
        // object is kept.
        if (SelectedChiaveAppIO.Id != 0)
        {
            var selected = ChiaviAppIOList.FirstOrDefault(chiave => chiave.Id == SelectedChiaveAppIO.Id);
            if (selected is not null)
            {
                SelectedChiaveAppIO = selected;
            }
        }
    }

    public async Task OnSelect(AppIOChiaveDTO selectedChiaveAppIO)
    {
        // A null item, as from clearing the box, leaves the stored selection unchanged, so
        // HandleSelect then receives the previous value instead of null.
        if (selectedChiaveAppIO is not null)
        {
            SelectedChiaveAppIO = selectedChiaveAppIO;
        }
        await HandleSelect.InvokeAsync(SelectedChiaveAppIO);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxComboBox<AppIOChiaveDTO, AppIOChiaveDTO>>(0);
        builder.AddComponentParameter(1, "AllowUserInput", true);
        builder.AddComponentParameter(2, "ShowValidationIcon", true);
        builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
        builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
        builder.AddComponentParameter(5, "Data", ChiaviAppIOList);
        builder.AddComponentParameter(6, "ListRenderMode", ListRenderMode.Virtual);
        // With Columns set, {0} stands for the first column's value, here Descrizione, in both the
        // edit text and the display text.
        builder.AddComponentParameter(7, "EditFormat", "{0}");
        builder.AddComponentParameter(8, "DisplayFormat", "{0}");
        builder.AddComponentParameter(9, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddComponentParameter(10, "CssClass", "cw-480");
        builder.AddComponentParameter(11, "Enabled", IsEnabled);
        builder.AddComponentParameter(12, "SelectedItemChanged", EventCallback.Factory.Create<AppIOChiaveDTO>(this, chiave => OnSelect(chiave)));
        builder.AddComponentParameter(13, "InputId", InputId);
        builder.AddComponentParameter(14, "Value", SelectedChiaveAppIO);
        builder.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<AppIOChiaveDTO>(this, value => SelectedChiaveAppIO = value));
        // The expression names the bound property so the editor can tie the validation state shown
        // by ShowValidationIcon to it.
        builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<AppIOChiaveDTO>>)(() => SelectedChiaveAppIO));
        builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxListEditorColumn>(18);
            columns.AddComponentParameter(19, "FieldName", "Descrizione");
            // FieldName and the GetDisplayName argument use the same property name and must change
            // together if the DTO property is renamed.
            columns.AddComponentParameter(20, "Caption", CustomUtils.GetDisplayName<AppIOChiaveDTO>("Descrizione"));
            columns.AddComponentParameter(21, "Width", "50px");
            columns.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
