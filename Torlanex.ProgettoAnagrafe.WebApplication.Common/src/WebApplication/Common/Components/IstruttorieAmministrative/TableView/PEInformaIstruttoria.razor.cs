/*
 * Shows three read-only fields: a status, a last-update date and a citizen description. The status
 * and the date come straight from parameters. The description is fetched once, at initialisation,
 * from /api/CittadiniAnagrafe/Descrizione/{id}, and only when PeiInformaCittadino is not 0. The
 * markup nests an EditForm around a one-cell DxGridLayout that holds a DxFormLayout with three
 * items. Every editor is disabled, so the user sees the values but cannot change them.
 */
using System.Linq.Expressions;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using DevExpress.Blazor;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.IstruttorieAmministrative.TableView;

public class PEInformaIstruttoria: ComponentBase
{
    [Inject] private RestAPI Apis { get; set; }

    [Parameter] public StatoNotificaPEInforma Status { get; set; }
    [Parameter] public DateTime PeiInformaData { get; set; }
    [Parameter] public int PeiInformaCittadino { get; set; }
    /// <summary>
    /// EditForm requires a Model. This is a bare object with no fields of its own, so the form
    /// serves only as a container for the layout.
    /// </summary>
    protected object Model { get; set; } = new();
    /// <summary>
    /// Starts empty, so the citizen box shows nothing until the fetch returns, and stays empty when
    /// the id is 0.
    /// </summary>
    protected string Descrizione { get; set; } = "";
    protected bool IsLoading { get; set; }

    protected override async Task OnInitializedAsync()
    {
        // An id of 0 skips the request completely, so no call is made and Descrizione keeps its
        // empty value.
        if (PeiInformaCittadino != 0)
        {
            // IsLoading stays true for the whole await and is reset once the description has been
            // assigned.
            IsLoading = true;
            await GetCittadinoAnagrafe();
            IsLoading = false;
        }
    }

    private async Task GetCittadinoAnagrafe()
    {
        // The id is appended to the path. For example, PeiInformaCittadino 42 requests
        // /api/CittadiniAnagrafe/Descrizione/42, and the returned string is used as the
        // description as it is.
        string cittadinoString = await Apis.GetString($"{"/api/CittadiniAnagrafe/Descrizione/"}{PeiInformaCittadino}");
        Descrizione = cittadinoString;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<EditForm>(0);
        builder.AddComponentParameter(1, "Model", Model);
        builder.AddAttribute(2, "ChildContent", (RenderFragment<EditContext>)(editContext => formBuilder =>
        {
            formBuilder.OpenComponent<DxGridLayout>(3);
            // One row with automatic height, so the grid grows to fit the form layout inside it.
            formBuilder.AddAttribute(4, "Rows", (RenderFragment)(rowsBuilder =>
            {
                rowsBuilder.OpenComponent<DxGridLayoutRow>(5);
                rowsBuilder.AddComponentParameter(6, "Height", "auto");
                rowsBuilder.CloseComponent();
            }));
            formBuilder.AddAttribute(7, "Items", (RenderFragment)(itemsBuilder =>
            {
                itemsBuilder.OpenComponent<DxGridLayoutItem>(8);
                // The single cell at row 0, column 0, spanning one column, holds the whole form.
                itemsBuilder.AddComponentParameter(9, "Row", 0);
                itemsBuilder.AddComponentParameter(10, "Column", 0);
                itemsBuilder.AddComponentParameter(11, "ColumnSpan", 1);
                itemsBuilder.AddAttribute(12, "Template", (RenderFragment)(templateBuilder =>
                {
                    templateBuilder.OpenComponent<DxFormLayout>(13);
                    templateBuilder.AddComponentParameter(14, "CaptionPosition", CaptionPosition.Vertical);
                    templateBuilder.AddComponentParameter(15, "CssClass", "w-100");
                    templateBuilder.AddAttribute(16, "ChildContent", (RenderFragment)(layoutBuilder =>
                    {
                        layoutBuilder.OpenComponent<DxFormLayoutItem>(17);
                        layoutBuilder.AddComponentParameter(18, "CssClass", "FormItemCaption");
                        // The form layout splits its width into 12 columns. Stato and Ultimo
                        // Aggiornamento each take 6, so they sit side by side. The citizen item
                        // takes 12 and gets a line of its own.
                        layoutBuilder.AddComponentParameter(19, "ColSpanMd", 6);
                        layoutBuilder.AddComponentParameter(20, "Caption", "Stato");
                        layoutBuilder.AddAttribute(21, "ChildContent", (RenderFragment<object>)(context => statoBuilder =>
                        {
                            statoBuilder.OpenComponent<DxComboBox<EnumMapper<StatoNotificaPEInforma>, StatoNotificaPEInforma>>(22);
                            // The combo lists EnumMapper items. Each item shows its DisplayName
                            // and binds its Value, which is of type StatoNotificaPEInforma.
                            statoBuilder.AddComponentParameter(23, "Data", CustomUtils.GetEnumsDataForComboBox<StatoNotificaPEInforma>());
                            statoBuilder.AddComponentParameter(24, "ShowValidationIcon", false);
                            statoBuilder.AddComponentParameter(25, "TextFieldName", "DisplayName");
                            statoBuilder.AddComponentParameter(26, "ValueFieldName", "Value");
                            // Disabled, so the combo only mirrors the Status parameter, and
                            // NullText appears only when no item matches that value.
                            statoBuilder.AddComponentParameter(27, "Enabled", false);
                            statoBuilder.AddComponentParameter(28, "NullText", "Scegli Stato");
                            statoBuilder.AddComponentParameter(29, "InputId", "StatoPEInforma");
                            statoBuilder.AddComponentParameter(30, "Value", Status);
                            // Writes back to this component's Status property only. With the combo
                            // disabled, the user has no way to trigger it.
                            statoBuilder.AddComponentParameter(31, "ValueChanged", EventCallback.Factory.Create<StatoNotificaPEInforma>(this, value => Status = value));
                            statoBuilder.AddComponentParameter(32, "ValueExpression", (Expression<Func<StatoNotificaPEInforma>>)(() => Status));
                            statoBuilder.CloseComponent();
                        }));
                        layoutBuilder.CloseComponent();
                        // Adds only whitespace text between the sibling layout items.
                        layoutBuilder.AddMarkupContent(33, "\n                        ");
                        layoutBuilder.OpenComponent<DxFormLayoutItem>(34);
                        layoutBuilder.AddComponentParameter(35, "CaptionPosition", CaptionPosition.Vertical);
                        layoutBuilder.AddComponentParameter(36, "CssClass", "FormItemCaption");
                        layoutBuilder.AddComponentParameter(37, "ColSpanMd", 6);
                        layoutBuilder.AddComponentParameter(38, "Caption", "Ultimo Aggiornamento");
                        layoutBuilder.AddAttribute(39, "ChildContent", (RenderFragment<object>)(context => dataBuilder =>
                        {
                            dataBuilder.OpenComponent<DxDateEdit<DateTime>>(40);
                            dataBuilder.AddComponentParameter(41, "ShowValidationIcon", false);
                            dataBuilder.AddComponentParameter(42, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(args =>
                            {
                                // The calendar greys out any day before the year 1800. For
                                // example, 31 Dec 1799 is disabled and 1 Jan 1800 is selectable.
                                args.IsDisabled = args.Date.Year < 1800;
                            }));
                            dataBuilder.AddComponentParameter(43, "NullText", "");
                            dataBuilder.AddComponentParameter(44, "Enabled", false);
                            dataBuilder.AddComponentParameter(45, "InputId", "ultimoAggiornamento");
                            // Bound to the PeiInformaData parameter, which is a non-nullable
                            // DateTime, so the box always holds some date.
                            dataBuilder.AddComponentParameter(46, "Date", PeiInformaData);
                            dataBuilder.AddComponentParameter(47, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => PeiInformaData = value));
                            dataBuilder.AddComponentParameter(48, "DateExpression", (Expression<Func<DateTime>>)(() => PeiInformaData));
                            dataBuilder.CloseComponent();
                        }));
                        layoutBuilder.CloseComponent();
                        layoutBuilder.AddMarkupContent(49, "\n                        ");
                        layoutBuilder.OpenComponent<DxFormLayoutItem>(50);
                        layoutBuilder.AddComponentParameter(51, "CssClass", "FormItemCaption");
                        layoutBuilder.AddComponentParameter(52, "Field", "Descrizione");
                        layoutBuilder.AddComponentParameter(53, "ColSpanMd", 12);
                        layoutBuilder.AddComponentParameter(54, "Caption", "Cittadino destinatario");
                        layoutBuilder.AddAttribute(55, "ChildContent", (RenderFragment<object>)(context => cittadinoBuilder =>
                        {
                            cittadinoBuilder.OpenComponent<DxTextBox>(56);
                            cittadinoBuilder.AddComponentParameter(57, "Enabled", false);
                            cittadinoBuilder.AddComponentParameter(58, "InputId", "cittadinoAnagrafe");
                            // Shows the description fetched in GetCittadinoAnagrafe. Until the
                            // fetch returns, or when the id is 0, it shows the empty initial
                            // value.
                            cittadinoBuilder.AddComponentParameter(59, "Text", Descrizione);
                            cittadinoBuilder.AddComponentParameter(60, "TextChanged", EventCallback.Factory.Create<string>(this, value => Descrizione = value));
                            cittadinoBuilder.AddComponentParameter(61, "TextExpression", (Expression<Func<string>>)(() => Descrizione));
                            cittadinoBuilder.CloseComponent();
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
}
