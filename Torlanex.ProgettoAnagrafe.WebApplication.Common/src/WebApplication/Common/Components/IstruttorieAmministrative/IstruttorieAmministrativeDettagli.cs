/*
 * Shows one administrative procedure record in a full-width DevExpress window, built with
 * RenderTreeBuilder rather than markup. On first initialization with a nonzero Id, GetData loads
 * the record, its procedure description and the names of its officers and managers through
 * RestAPI. The tab generator then supplies the tab labels and the first label is selected. The
 * layout stacks a header, a detail area with previous/next arrows around two forms, and a tab area
 * whose content is a DynamicComponent chosen and given parameters by the selected tab label.
 * Navigating changes Id and reloads through GetData, and the combo-box handlers keep the Selected*
 * rows and the matching ID fields on Model in step.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ResponsabiliArea;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.TablesDetailViewContent;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.TabGenerator;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.IstruttorieAmministrative
{
    /// <summary>
    /// Detail view for a single istruttoria. All rendering goes through BuildRenderTree and its
    /// helper fragments, and the editors read and write the protected Model field directly.
    /// </summary>
    public class IstruttorieAmministrativeDettagli : ComponentBase
    {
        #region Dependency Injection

        /// <summary>
        /// Used for every fetch: the record, its procedure, its officers and the descriptions of
        /// its managers.
        /// </summary>
        [Inject] private RestAPI Apis { get; set; } = null!;
        /// <summary>
        /// Produces the int-to-label dictionary shown as tabs; it is called only from
        /// OnInitializedAsync.
        /// </summary>
        [Inject] private IstruttorieAmministrativeTabGenerator TabGenerator { get; set; } = null!;

        #endregion Dependency Injection

        #region Parameters

        /// <summary>
        /// Bound to the window's Visible. Changes made by the window are stored only here, with no
        /// callback to the parent.
        /// </summary>
        [Parameter] public bool IsVisible { get; set; }
        /// <summary>
        /// Invoked by CloseModal when the header's back button is clicked.
        /// </summary>
        [Parameter] public EventCallback Close { get; set; }
        /// <summary>
        /// The record being shown. It is read at initialization and replaced by Navigate, and it is
        /// used in the record URL built by GetData and in several tab parameters.
        /// </summary>
        [Parameter] public int Id { get; set; }
        /// <summary>
        /// Passed to the tab generator and forwarded to the email and rectified-data tabs. The
        /// "Archivio Documentale" tabs do not use it and receive TipoModulo.Anagrafe instead.
        /// </summary>
        [Parameter] public TipoModulo Modulo { get; set; }

        #endregion Parameters

        #region DataSources     

        /// <summary>
        /// Sets the Enabled state of the text box, the masked input, the Stato combo box and the
        /// officer/manager combo boxes, and picks the overlay CSS classes in BuildModelContent. The
        /// memo and date editors stay disabled whatever its value.
        /// </summary>
        public bool IsEditing { get; set; } = false;
        /// <summary>
        /// Set to true at the start of GetData and back to false at its end. It drives the Loader
        /// in the header and hides the tab content in BuildTables.
        /// </summary>
        public bool IsLoading { get; set; } = false;
        /// <summary>
        /// When true, the detail item is left out of the layout so the tab area gets its space, and
        /// the header is rendered disabled.
        /// </summary>
        public bool IsTableExpanded { get; set; } = false;
        public bool IsCittadinoAnagrafeVisible { get; set; } = false;
        /// <summary>
        /// The current tab, as a key/label pair from TabsDictionary. Only the label matters,
        /// because SelectedTabShow and GetParameters switch on Value. A default pair has a null
        /// label, which falls to the default arm of both switches.
        /// </summary>
        public System.Collections.Generic.KeyValuePair<int, string> SelectedTab { get; set; }
        /// <summary>
        /// Rows used for previous/next navigation. Position in this list, not the ID value, decides
        /// which record comes next. The navigation arrows are not rendered when the list is empty.
        /// </summary>
        [Parameter] public List<IstruttoriaAmministrativaRowDTO> OrderedData { get; set; } = new();
        /// <summary>
        /// The four Selected* rows feed the combo boxes in the Responsabili group. GetUfficiali
        /// sets them on load and the HandleSelected* methods set them on a pick; an empty new row
        /// stands for no selection.
        /// </summary>
        public UfficialeDTORow SelectedAvvioUfficiale { get; set; } = new();
        public UfficialeDTORow SelectedFineUfficiale { get; set; } = new();
        public TipoResponsabileSimpleRowDTO SelectedAvvioResponsabile { get; set; } = new();
        public TipoResponsabileSimpleRowDTO SelectedFineResponsabile { get; set; } = new();
        /// <summary>
        /// Procedure description shown in the first text box. It comes from the separate
        /// Procedimenti call in GetData and is not a property of Model.
        /// </summary>
        protected string Description { get; set; } = "";
        #endregion DataSources

        #region ComponentBase

        /// <summary>
        /// With Id 0 nothing is fetched: Model stays an empty DTO and TabsDictionary stays empty,
        /// so SelectedTab keeps its default pair and the tab area falls back to the Dettagli view.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (Id != 0)
            {
                await GetData();
                TabsDictionary = await TabGenerator.GenerateTabs(Id, Modulo);

                // FirstOrDefault takes the first entry in the dictionary's enumeration order. An
                // empty dictionary yields the default pair, with key 0 and a null label.
                SelectedTab = TabsDictionary.FirstOrDefault();
            }
        }

        #endregion ComponentBase

        #region Rendering

        /// <summary>
        /// The root is a DxWindow with no header or footer; all visible content comes from
        /// BuildLayout, passed as ChildContent.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddAttribute(1, "VerticalAlignment", VerticalAlignment.Top);
            builder.AddAttribute(2, "HorizontalAlignment", HorizontalAlignment.Center);
            builder.AddAttribute(3, "Width", "100vw");
            builder.AddAttribute(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
            builder.AddAttribute(6, "CssClass", "ModuleBaseWindow");
            builder.AddAttribute(7, "ShowFooter", false);
            builder.AddAttribute(8, "ShowHeader", false);
            builder.AddAttribute(9, "Visible", IsVisible);
            // Keeps IsVisible in step when the window itself changes visibility; the lambda only
            // assigns the local property.
            builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            // BuildLayout is passed as a method-group RenderFragment, so it runs each time the
            // window renders and reads the current state flags then.
            builder.AddAttribute(11, "ChildContent", (RenderFragment)BuildLayout);
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds a three-row grid: header (auto), detail (auto) and tables (minmax(0, 1fr)), so
        /// the tables take whatever height is left. The zero minimum lets that row shrink below its
        /// content's height instead of forcing the grid taller.
        /// </summary>
        private void BuildLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "CssClass", "DetailView");
            builder.AddAttribute(2, "RowSpacing", "20px");
            builder.AddAttribute(3, "Rows", (RenderFragment)(rows =>
            {
                AddGridRow(rows, "auto");
                AddGridRow(rows, "auto");
                AddGridRow(rows, "minmax(0, 1fr)");
            }));
            builder.AddAttribute(4, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddAttribute(1, "Row", 0);
                items.AddAttribute(2, "Template", (RenderFragment)BuildHeader);
                items.CloseComponent();

                // Leaving the detail item out when the table is expanded leaves row 1 with no
                // content, so its auto height adds nothing and row 2 takes the freed space. The
                // items keep fixed sequence numbers 0, 3 and 6, so Blazor's diff matches each item
                // across renders whether or not this branch runs.
                if (!IsTableExpanded)
                {
                    items.OpenComponent<DxGridLayoutItem>(3);
                    items.AddAttribute(4, "Row", 1);
                    items.AddAttribute(5, "Template", (RenderFragment)BuildDetail);
                    items.CloseComponent();
                }

                items.OpenComponent<DxGridLayoutItem>(6);
                items.AddAttribute(7, "Row", 2);
                items.AddAttribute(8, "Area", "footer");
                items.AddAttribute(9, "CssClass", "TablesDetailViewContent");
                items.AddAttribute(10, "Template", (RenderFragment)BuildTables);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Stacks the loading indicator, a back button wired to CloseModal and the title block. The
        /// title block is disabled while the table is expanded.
        /// </summary>
        private void BuildHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader.Loader>(0);
            builder.AddAttribute(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(2);
            builder.AddAttribute(3, "RenderStyle", ButtonRenderStyle.Secondary);
            builder.AddAttribute(4, "CssClass", "back-button");
            builder.AddAttribute(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.CloseComponent();

            builder.OpenComponent<DetailViewHeader>(6);
            builder.AddAttribute(7, "Title", "Dettaglio Istruttoria");
            builder.AddAttribute(8, "IsNew", true);
            builder.AddAttribute(9, "IsDisabled", IsTableExpanded);
            builder.CloseComponent();
        }

        /// <summary>
        /// Lays out three columns: a fixed 150px column for each navigation arrow and a flexible
        /// middle column for the forms. NavigationTemplate already returns a RenderFragment, so it
        /// needs no cast, unlike the method-group templates.
        /// </summary>
        private void BuildDetail(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "Rows", (RenderFragment)(rows =>
            {
                AddGridRow(rows, "minmax(0, 1fr)");
            }));
            builder.AddAttribute(2, "Columns", (RenderFragment)(columns =>
            {
                AddGridColumn(columns, "150px");
                AddGridColumn(columns, "minmax(0,1fr)");
                AddGridColumn(columns, "150px");
            }));
            builder.AddAttribute(3, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddAttribute(1, "Row", 0);
                items.AddAttribute(2, "Column", 0);
                items.AddAttribute(3, "CssClass", "DetailViewNavigation");
                items.AddAttribute(4, "Template", NavigationTemplate(NavigationEnum.PREV));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(5);
                items.AddAttribute(6, "Row", 0);
                items.AddAttribute(7, "Column", 1);
                items.AddAttribute(8, "CssClass", "DetailViewModelContent");
                items.AddAttribute(9, "Template", (RenderFragment)BuildModelContent);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(10);
                items.AddAttribute(11, "Row", 0);
                // The next button takes the last of the three columns declared above.
                items.AddAttribute(12, "Column", 2);
                items.AddAttribute(13, "CssClass", "DetailViewNavigation");
                items.AddAttribute(14, "Template", NavigationTemplate(NavigationEnum.NEXT));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders nothing when OrderedData is empty. That check also keeps IsFirst and IsLast from
        /// calling First or Last on an empty list, which would throw. Example with IDs [5, 8, 12]
        /// and Id 5: the PREV arrow gets Show false and the NEXT arrow gets Show true. With Id 12
        /// the result is reversed.
        /// </summary>
        private RenderFragment NavigationTemplate(NavigationEnum navEnum) => builder =>
        {
            if (OrderedData.Count > 0)
            {
                bool isPrevious = navEnum == NavigationEnum.PREV;

                builder.OpenComponent<DetailViewNavigation>(0);
                builder.AddAttribute(1, "Show", isPrevious ? !IsFirst() : !IsLast());
                builder.AddAttribute(2, "NavEnum", navEnum);
                builder.AddAttribute(3, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                builder.AddAttribute(4, "CssClass", isPrevious ? "previous-record-button" : "next-record-button");
                builder.CloseComponent();
            }
        };

        /// <summary>
        /// Renders two sibling divs: a backdrop whose class toggles between visible and hidden with
        /// IsEditing, and a container that gets the "overlayed" class while editing. Inside the
        /// container, the main form takes 63% and the side form 33%; with the 4% column spacing
        /// that adds up to 100%.
        /// </summary>
        private void BuildModelContent(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
            builder.CloseElement();

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            builder.OpenComponent<DxGridLayout>(4);
            builder.AddAttribute(5, "CssClass", "");
            builder.AddAttribute(6, "ColumnSpacing", "4%");
            builder.AddAttribute(7, "Rows", (RenderFragment)(rows =>
            {
                AddGridRow(rows, "min-content");
                AddGridRow(rows, "50px");
            }));
            builder.AddAttribute(8, "Columns", (RenderFragment)(columns =>
            {
                AddGridColumn(columns, "63%");
                AddGridColumn(columns, "33%");
            }));
            builder.AddAttribute(9, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddAttribute(1, "Row", 0);
                items.AddAttribute(2, "Column", 0);
                items.AddAttribute(3, "ColumnSpan", 1);
                items.AddAttribute(4, "Template", (RenderFragment)BuildMainForm);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(5);
                items.AddAttribute(6, "Row", 0);
                items.AddAttribute(7, "Column", 1);
                items.AddAttribute(8, "ColumnSpan", 1);
                items.AddAttribute(9, "Template", (RenderFragment)BuildSideForm);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(10);
                items.AddAttribute(11, "Row", 1);
                items.AddAttribute(12, "Column", 2);
                items.AddAttribute(13, "ColumnSpan", 1);
                items.AddAttribute(14, "CssClass", "column-attachment d-flex justify-content-center");
                items.AddAttribute(15, "Template", (RenderFragment)(_ => { }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// The EditForm and the DxFormLayout are both given the same Model instance. The
        /// EditContext passed to ChildContent is not used by the form content.
        /// </summary>
        private void BuildMainForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddAttribute(1, "Model", Model);
            builder.AddAttribute(2, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
            {
                form.OpenComponent<DxFormLayout>(0);
                form.AddAttribute(1, "CaptionPosition", CaptionPosition.Vertical);
                form.AddAttribute(2, "CssClass", "DetailViewColumn");
                form.AddAttribute(3, "Data", Model);
                form.AddAttribute(4, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
                form.AddAttribute(5, "ChildContent", (RenderFragment)BuildMainFormItems);
                form.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Column spans add up row by row on the layout's 12-column grid: Procedimento 10 plus Nr
        /// 2, then Stato 4 plus Soggetto 8, then each memo 12. BeginRow on Procedimento and Stato
        /// makes those two start new rows.
        /// </summary>
        private void BuildMainFormItems(RenderTreeBuilder builder)
        {
            // No field name is passed, so this item is not tied to a Model property; the text box
            // reads and writes Description instead.
            AddFormItem(builder, null, "Procedimento", 10, true,
                TextBoxEditor("procedimento", Description, value => Description = value, () => Description));

            // The caption is the display name looked up for the DTO property, or an empty string
            // when the lookup returns null.
            AddFormItem(builder, "ProcedimentoNr", CustomUtils.GetDisplayName<IstruttoriaAmministrativaDTO>("ProcedimentoNr") ?? "", 2, false, editor =>
            {
                editor.OpenComponent<DxMaskedInput<int>>(0);
                editor.AddAttribute(1, "NullText", "");
                editor.AddAttribute(2, "Enabled", IsEditing);
                editor.AddAttribute(3, "InputId", "procedimentoNr");
                editor.AddAttribute(4, "MaskMode", MaskMode.Numeric);
                editor.AddAttribute(5, "Mask", NumericMask.WholeNumber);
                editor.AddAttribute(6, "Value", Model.ProcedimentoNr);
                editor.AddAttribute(7, "ValueChanged", EventCallback.Factory.Create<int>(this, value => Model.ProcedimentoNr = value));
                editor.AddAttribute(8, "ValueExpression", (Expression<Func<int>>)(() => Model.ProcedimentoNr));
                editor.CloseComponent();
            });

            // Items come from CustomUtils.GetEnumsDataForComboBox; they are shown by DisplayName
            // and keyed by Value. AllowUserInput false limits the choice to those items.
            AddFormItem(builder, "Stato", "Stato", 4, true, editor =>
            {
                editor.OpenComponent<DxComboBox<EnumMapper<StatoIstruttorie>, StatoIstruttorie>>(0);
                editor.AddAttribute(1, "Data", CustomUtils.GetEnumsDataForComboBox<StatoIstruttorie>());
                editor.AddAttribute(2, "Enabled", IsEditing);
                editor.AddAttribute(3, "TextFieldName", "DisplayName");
                editor.AddAttribute(4, "ValueFieldName", "Value");
                editor.AddAttribute(5, "AllowUserInput", false);
                editor.AddAttribute(6, "NullText", "Scegli Stato");
                editor.AddAttribute(7, "InputId", "statoIstruttoria");
                editor.AddAttribute(8, "Value", Model.Stato);
                editor.AddAttribute(9, "ValueChanged", EventCallback.Factory.Create<StatoIstruttorie>(this, value => Model.Stato = value));
                editor.AddAttribute(10, "ValueExpression", (Expression<Func<StatoIstruttorie>>)(() => Model.Stato));
                editor.CloseComponent();
            });

            AddFormItem(builder, "Soggetto", "Soggetto", 8, false,
                TextBoxEditor("soggettoProcedimento", Model.Soggetto, value => Model.Soggetto = value, () => Model.Soggetto));

            // Both memo fields are read-only, because MemoEditor always disables its DxMemo.
            AddFormItem(builder, "Note", CustomUtils.GetDisplayName<IstruttoriaAmministrativaDTO>("Note") ?? "", 12, false,
                MemoEditor("procedimentoNote", Model.Note, value => Model.Note = value, () => Model.Note));

            AddFormItem(builder, "StatoMotivo", CustomUtils.GetDisplayName<IstruttoriaAmministrativaDTO>("StatoMotivo") ?? "", 12, false,
                MemoEditor("procedimentoNoteStato", Model.StatoMotivo, value => Model.StatoMotivo = value, () => Model.StatoMotivo));
        }

        /// <summary>
        /// Builds the side column with two groups. Each date item spans 6, so the four dates sit
        /// two per row, and the two responsibility editors share one row the same way.
        /// </summary>
        private void BuildSideForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(0);
            builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddAttribute(2, "CssClass", "");
            builder.AddAttribute(3, "Data", Model);
            builder.AddAttribute(4, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(groups =>
            {
                AddFormGroup(groups, "Date", dates =>
                {
                    AddFormItem(dates, "DataComunicazione", CustomUtils.GetDisplayName<IstruttoriaAmministrativaDTO>("DataComunicazione") ?? "", 6, false,
                        DateEditor("dataComunicazione", Model.DataComunicazione, value => Model.DataComunicazione = value, () => Model.DataComunicazione));
                    AddFormItem(dates, "DataInizio", CustomUtils.GetDisplayName<IstruttoriaAmministrativaDTO>("DataInizio") ?? "", 6, false,
                        DateEditor("dataInizio", Model.DataInizio, value => Model.DataInizio = value, () => Model.DataInizio));
                    AddFormItem(dates, "DataFinePrevista", CustomUtils.GetDisplayName<IstruttoriaAmministrativaDTO>("DataFinePrevista") ?? "", 6, false,
                        DateEditor("dataFinePrevista", Model.DataFinePrevista, value => Model.DataFinePrevista = value, () => Model.DataFinePrevista));
                    AddFormItem(dates, "DataFineEffettiva", CustomUtils.GetDisplayName<IstruttoriaAmministrativaDTO>("DataFineEffettiva") ?? "", 6, false,
                        DateEditor("dataFineEffettiva", Model.DataFineEffettiva, value => Model.DataFineEffettiva = value, () => Model.DataFineEffettiva));
                });

                // Each editor is built with its own "Avvio" or "Fine" tag and the matching pair of
                // Selected* rows; the tag tells the handlers which Model IDs to write.
                AddFormGroup(groups, "Responsabili", responsabili =>
                {
                    AddFormItem(responsabili, null, "Avvio del Procedimento", 6, false,
                        ResponsabileEditor("Avvio", SelectedAvvioResponsabile, SelectedAvvioUfficiale));
                    AddFormItem(responsabili, null, "Chiusura del Procedimento", 6, false,
                        ResponsabileEditor("Fine", SelectedFineResponsabile, SelectedFineUfficiale));
                });
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Hosts the tabs. Tab clicks go to HandleSelectedTab and the expand toggle goes to
        /// HandleTableExpanded. The child content is a DynamicComponent whose type and parameters
        /// both follow SelectedTab.
        /// </summary>
        private void BuildTables(RenderTreeBuilder builder)
        {
            builder.OpenComponent<TableDetailsViewContent>(0);
            builder.AddAttribute(1, "HandleChangeSelect", EventCallback.Factory.Create<KeyValuePair<int, string>>(this, HandleSelectedTab));
            builder.AddAttribute(2, "HandleTableExpanded", EventCallback.Factory.Create<bool>(this, HandleTableExpanded));
            builder.AddAttribute(3, "IsTableExpanded", IsTableExpanded);
            builder.AddAttribute(4, "TabsCollection", TabsDictionary);
            builder.AddAttribute(5, "SelectedMenuItem", SelectedTab);
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(content =>
            {
                // Skipped while GetData is running, so the tab view is not built while Model is
                // being replaced.
                if (!IsLoading)
                {
                    content.OpenComponent<DynamicComponent>(0);
                    // The type and the parameters are chosen from the same label, because each
                    // parameter name has to exist on the chosen component; DynamicComponent throws
                    // otherwise.
                    content.AddAttribute(1, "Type", SelectedTabShow());
                    content.AddAttribute(2, "Parameters", GetParameters());
                    content.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }

        private static void AddGridRow(RenderTreeBuilder builder, string height)
        {
            builder.OpenComponent<DxGridLayoutRow>(0);
            builder.AddAttribute(1, "Height", height);
            builder.CloseComponent();
        }

        private static void AddGridColumn(RenderTreeBuilder builder, string width)
        {
            builder.OpenComponent<DxGridLayoutColumn>(0);
            builder.AddAttribute(1, "Width", width);
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps the given content in a full-width group (span 12) with a vertical caption.
        /// </summary>
        private static void AddFormGroup(RenderTreeBuilder builder, string caption, RenderFragment content)
        {
            builder.OpenComponent<DxFormLayoutGroup>(0);
            builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddAttribute(2, "CaptionCssClass", "FormItemCaption");
            builder.AddAttribute(3, "Caption", caption);
            builder.AddAttribute(4, "ColSpanMd", 12);
            builder.AddAttribute(5, "ChildContent", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// field is optional. When it is null the item gets no Field attribute, which the
        /// Procedimento and Responsabili items rely on. The optional attributes keep fixed sequence
        /// numbers 1 and 3, so diffs stay stable when they are skipped. ChildContent ignores the
        /// layout's context and renders the given editor.
        /// </summary>
        private static void AddFormItem(RenderTreeBuilder builder, string? field, string caption, int colSpanMd, bool beginRow, RenderFragment editor)
        {
            builder.OpenComponent<DxFormLayoutItem>(0);
            if (beginRow)
            {
                builder.AddAttribute(1, "BeginRow", true);
            }
            builder.AddAttribute(2, "CssClass", "FormItemCaption");
            if (field != null)
            {
                builder.AddAttribute(3, "Field", field);
            }
            builder.AddAttribute(4, "ColSpanMd", colSpanMd);
            builder.AddAttribute(5, "Caption", caption);
            builder.AddAttribute(6, "ChildContent", (RenderFragment<object>)(context => editor));
            builder.CloseComponent();
        }

        /// <summary>
        /// The three editor factories share one shape: the current value, a setter wrapped in an
        /// EventCallback, and the expression naming the bound property. The text box is enabled
        /// only while IsEditing is true.
        /// </summary>
        private RenderFragment TextBoxEditor(string inputId, string text, Action<string> textChanged, Expression<Func<string>> textExpression) => builder =>
        {
            builder.OpenComponent<DxTextBox>(0);
            builder.AddAttribute(1, "Enabled", IsEditing);
            builder.AddAttribute(2, "InputId", inputId);
            builder.AddAttribute(3, "Text", text);
            builder.AddAttribute(4, "TextChanged", EventCallback.Factory.Create<string>(this, textChanged));
            builder.AddAttribute(5, "TextExpression", textExpression);
            builder.CloseComponent();
        };

        private RenderFragment MemoEditor(string inputId, string text, Action<string> textChanged, Expression<Func<string>> textExpression) => builder =>
        {
            builder.OpenComponent<DxMemo>(0);
            // Always disabled, unlike TextBoxEditor, so memo text cannot be changed here whatever
            // IsEditing says.
            builder.AddAttribute(1, "Enabled", false);
            builder.AddAttribute(2, "NullText", "");
            builder.AddAttribute(3, "Rows", 2);
            builder.AddAttribute(4, "InputId", inputId);
            builder.AddAttribute(5, "Text", text);
            builder.AddAttribute(6, "TextChanged", EventCallback.Factory.Create<string>(this, textChanged));
            builder.AddAttribute(7, "TextExpression", textExpression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Nullable DateTime editor, always disabled, using the date mask name returned by
        /// CustomUtils for TipoData.Data.
        /// </summary>
        private RenderFragment DateEditor(string inputId, DateTime? date, Action<DateTime?> dateChanged, Expression<Func<DateTime?>> dateExpression) => builder =>
        {
            builder.OpenComponent<DxDateEdit<DateTime?>>(0);
            builder.AddAttribute(1, "ShowValidationIcon", false);
            // The calendar disables every day before year 1800: a day in 1799 is disabled, while a
            // day in 1800 can be picked.
            builder.AddAttribute(2, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(args => args.IsDisabled = args.Date.Year < 1800));
            builder.AddAttribute(3, "Mask", CustomUtils.GetDateTimeMaskName(TipoData.Data));
            builder.AddAttribute(4, "NullText", "");
            builder.AddAttribute(5, "Enabled", false);
            builder.AddAttribute(6, "InputId", inputId);
            builder.AddAttribute(7, "Date", date);
            builder.AddAttribute(8, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, dateChanged));
            builder.AddAttribute(9, "DateExpression", dateExpression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Returns a fragment showing either the manager combo box or the officer combo box. The
        /// choice reads Model.IDUfficialeStatoCivileInizio for both the Avvio and the Fine editor:
        /// zero shows ResponsabiliComboBox, nonzero shows UfficialeComboBox. The early return keeps
        /// only one of them in the tree.
        /// </summary>
        private RenderFragment ResponsabileEditor(string avvioFine, TipoResponsabileSimpleRowDTO selectedResponsabile, UfficialeDTORow selectedUfficiale) => builder =>
        {
            if (Model.IDUfficialeStatoCivileInizio == 0)
            {
                builder.OpenComponent<ResponsabiliComboBox>(0);
                builder.AddAttribute(1, "IsEnabled", IsEditing);
                builder.AddAttribute(2, "SelectedResponsabile", selectedResponsabile);
                builder.AddAttribute(3, "HandleSelect", EventCallback.Factory.Create<TipoResponsabileSimpleRowDTO>(this, resp => HandleSelectedResponsabile(resp, avvioFine)));
                builder.CloseComponent();
                return;
            }

            // Sequence numbers continue from 4, so the two branches never share numbers and Blazor
            // treats a switch between them as a different component.
            builder.OpenComponent<UfficialeComboBox>(4);
            builder.AddAttribute(5, "IsEnabled", IsEditing);
            builder.AddAttribute(6, "InputId", "responsabileAvvio");
            builder.AddAttribute(7, "HandleSelect", EventCallback.Factory.Create<UfficialeDTORow>(this, ufficiale => HandleSelectedUfficiale(ufficiale, avvioFine)));
            builder.AddAttribute(8, "SelectedUfficiale", selectedUfficiale);
            builder.CloseComponent();
        };

        #endregion Rendering

        #region CallBacks

        /// <summary>
        /// Both form layouts send their item changes here. CustomUtils.OnItemUpdating receives the
        /// current Model and the field/value pair, its return value becomes Model, and
        /// StateHasChanged re-renders with it.
        /// </summary>
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        #endregion CallBacks

        #region Logic Helpers

        /// <summary>
        /// The order matters: the record must arrive first, because the procedure URL uses
        /// Model.ProcedimentoID and GetUfficiali reads the officer and manager IDs from Model.
        /// IsLoading covers the whole sequence.
        /// </summary>
        private async Task GetData()
        {
            IsLoading = true;
            Model = await Apis.Get<IstruttoriaAmministrativaDTO>($"/api/IstruttorieAmministrative/Read/{Id}")!;
            var apiResponse = await Apis.Get<ProcedimentoDTO>($"/api/Procedimenti/{Model.ProcedimentoID}");
            Description = apiResponse.Descrizione;

            await GetUfficiali();

            IsLoading = false;
        }

        /// <summary>
        /// Back-button handler; closing is handed to the parent through the Close callback.
        /// </summary>
        public void CloseModal()
        {
            Close.InvokeAsync();
        }

        /// <summary>
        /// IsLast and IsFirst compare the last or first row's ID with Id. Both call Last or First
        /// on OrderedData, which throws on an empty list; NavigationTemplate renders nothing in
        /// that case.
        /// </summary>
        protected bool IsLast()
        {
            return OrderedData.Last().ID == Id;
        }

        protected bool IsFirst()
        {
            return OrderedData.First().ID == Id;
        }

        /// <summary>
        /// Moves by list position. Example with IDs [5, 8, 12] and Id 8: FindIndex gives 1, so NEXT
        /// gives index 2 and Id 12, and PREV gives index 0 and Id 5. Only the record is reloaded;
        /// TabsDictionary and SelectedTab keep their current values.
        /// </summary>
        protected async Task Navigate(NavigationEnum nav)
        {
            int currentItemIndex = OrderedData.FindIndex(d => d.ID == Id);
            int newItemIndex = nav == NavigationEnum.NEXT ? currentItemIndex + 1 : currentItemIndex - 1;

            // Index 0 is the first row and hides the PREV arrow; the last index hides NEXT. The
            // arrow shown is therefore the one that moves into the list.
            Id = OrderedData[newItemIndex].ID;

            await GetData();
            StateHasChanged();
        }

        /// <summary>
        /// Stores the picked officer for the side named by avvioFine: "Avvio" writes the start ID
        /// and "Fine" the end ID. A null pick resets that side to an empty row and ID 0. Any other
        /// tag changes nothing.
        /// </summary>
        public void HandleSelectedUfficiale(UfficialeDTORow ufficiale, string avvioFine)
        {
            if (ufficiale != null)
            {
                if(avvioFine == "Avvio")
                {
                    SelectedAvvioUfficiale = ufficiale;
                    Model.IDUfficialeStatoCivileInizio = ufficiale.ID;
                }
                else if(avvioFine == "Fine")
                {
                    SelectedFineUfficiale = ufficiale;
                    Model.IDUfficialeStatoCivileFine = ufficiale.ID;
                }
            }
            else
            {
                if (avvioFine == "Avvio")
                {
                    SelectedAvvioUfficiale = new UfficialeDTORow();
                    Model.IDUfficialeStatoCivileInizio = 0;
                }
                else if (avvioFine == "Fine")
                {
                    SelectedFineUfficiale = new UfficialeDTORow();
                    Model.IDUfficialeStatoCivileFine = 0;
                }
            }
        }


        /// <summary>
        /// Same pattern for managers: Codice goes into IDResponsabileAvvio or
        /// IDResponsabileChiusura, and a null pick resets the row to empty and the ID to 0.
        /// </summary>
        public void HandleSelectedResponsabile(TipoResponsabileSimpleRowDTO responsabile, string avvioFine)
        {
            if (responsabile != null)
            {
                if(avvioFine == "Avvio")
                {
                    SelectedAvvioResponsabile = responsabile;
                    Model.IDResponsabileAvvio = responsabile.Codice;
                }
                else if(avvioFine == "Fine")
                {
                    SelectedFineResponsabile = responsabile;
                    Model.IDResponsabileChiusura = responsabile.Codice;
                }
            }
            else
            {
                if (avvioFine == "Avvio")
                {
                    SelectedAvvioResponsabile = new TipoResponsabileSimpleRowDTO();
                    Model.IDResponsabileAvvio = 0;
                }
                else if (avvioFine == "Fine")
                {
                    SelectedFineResponsabile = new TipoResponsabileSimpleRowDTO();
                    Model.IDResponsabileChiusura = 0;
                }
            }
        }

        /// <summary>
        /// Maps the tab label to a component type in the TableView namespace by its full name.
        /// Type.GetType with a name that has no assembly part searches only the calling assembly
        /// and the core library. Labels not listed, including a null label, fall back to
        /// DettagliIstruttoria.
        /// </summary>
        private System.Type SelectedTabShow()
        {
            string namespaceText = "Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.IstruttorieAmministrative.TableView";

            return SelectedTab.Value switch
            {
                "Dettagli" => System.Type.GetType($"{namespaceText}.DettagliIstruttoria"),
                "Documenti Allegati" => System.Type.GetType($"{namespaceText}.DocumentiIstruttoria"),
                "Archivio Documentale" => System.Type.GetType($"{namespaceText}.ArchivioDocumentaleIstruttoria"),
                "Archivio Documentale Scartati" => System.Type.GetType($"{namespaceText}.ArchivioScartatiIstruttoria"),
                "Archivio Email" => System.Type.GetType($"{namespaceText}.ArchivioEmailIstruttoria"),
                "Nuovi Dati Rettificati" => System.Type.GetType($"{namespaceText}.NuoviDatiRettificatiIstruttoria"),
                "Vecchi Dati Rettificati" => System.Type.GetType($"{namespaceText}.VecchiDatiRettificatiIstruttoria"),
                "Dati Altro Comune Richiedente" => System.Type.GetType($"{namespaceText}.DatiAltroComuneIstruttoria"),
                "PEInforma" => System.Type.GetType($"{namespaceText}.PEInformaIstruttoria"),
                "ANPR - Elenco Comunicazioni" => System.Type.GetType($"{namespaceText}.ANPRComunicazioniIstruttoria"),
                "ANPR - Dati Richiesta Online" => System.Type.GetType($"{namespaceText}.ANPRDatiRichiestaIstruttoria"),
                _ => System.Type.GetType($"{namespaceText}.DettagliIstruttoria")
            };
        }

        /// <summary>
        /// Builds the parameter set for the component that SelectedTabShow picks from the same
        /// label; each key must match a parameter of that component. Labels sharing an arm receive
        /// the same set. The default arm returns an empty dictionary, so the fallback
        /// DettagliIstruttoria view gets no DettagliList. The "Dettagli" arm passes an empty
        /// collection when Model.Dettagli is null.
        /// </summary>
        private IDictionary<string, object?> GetParameters()
        {
            return SelectedTab.Value switch
            {
                "Dettagli" => new Dictionary<string, object?>
                    {
                        { "DettagliList", Model.Dettagli ?? [] }
                    },

                "Archivio Documentale" or "Archivio Documentale Scartati" => new Dictionary<string, object?>
                    {
                        { "ID", Id },
                        { "Modulo", TipoModulo.Anagrafe }
                    },

                "Documenti Allegati" => new Dictionary<string, object?>
                    {
                        { "ID", Id },
                        { "TipoRif", TipoRiferimento.Istruttoria }
                    },

                "Archivio Email" or "Nuovi Dati Rettificati" or "Vecchi Dati Rettificati" => new Dictionary<string, object?>
                    {
                        { "IdIstruttoria", Id },
                        { "Modulo", Modulo }
                    },

                "PEInforma" => new Dictionary<string, object?>
                    {
                        { "Status", Model.PEInformaStatus! },
                        { "PeiInformaData", Model.PEInformaData },
                        { "PeiInformaCittadino", Model.PEInformaIDCittadino }
                    },

                "Dati Altro Comune Richiedente" or "ANPR - Elenco Comunicazioni" => new Dictionary<string, object?>
                    {
                        { "IdIstruttoria", Id }
                    },

                "ANPR - Dati Richiesta Online" => new Dictionary<string, object?>
                    {
                        { "IdANPRRichiestaOnline", Model.IdANPRRichiestaOnline! }
                    },

                _ => [],
            };
        }

        /// <summary>
        /// Called through an EventCallback created with this component as receiver, so Blazor
        /// re-renders afterwards and BuildLayout drops or restores the detail item.
        /// </summary>
        protected void HandleTableExpanded(bool isExpanded)
        {
            IsTableExpanded = isExpanded;
        }

        /// <summary>
        /// A new SelectedTab changes both the type and the parameters of the DynamicComponent on
        /// the next render.
        /// </summary>
        protected void HandleSelectedTab(KeyValuePair<int, string> selected)
        {
            SelectedTab = selected;
            StateHasChanged();
        }

        /// <summary>
        /// The current record DTO. GetData and OnItemUpdating replace it as a whole; the editors
        /// and combo-box handlers write its properties in place.
        /// </summary>
        protected IstruttoriaAmministrativaDTO Model = new();

        /// <summary>
        /// Filled in OnInitializedAsync when Id is nonzero. Its labels must match the cases in
        /// SelectedTabShow and GetParameters to show anything but the default view.
        /// </summary>
        public Dictionary<int, string> TabsDictionary { get; set; } = new ();

        #endregion Logic Helpers

        /// <summary>
        /// Turns the four people linked to the record into the rows the combo boxes display.
        /// Officers are fetched as whole rows by ID, and an ID of 0 gives an empty row instead. A
        /// record with no officers therefore makes no officer calls.
        /// </summary>
        private async Task GetUfficiali()
        {
            UfficialeDTORow apiResponse;

            if (Model.IDUfficialeStatoCivileInizio != 0)
            {
                apiResponse = await Apis.Get<UfficialeDTORow>($"/api/Ufficiali/{Model.IDUfficialeStatoCivileInizio}");
            }
            else
            {
                apiResponse = new();
            }

            SelectedAvvioUfficiale = apiResponse;

            if(Model.IDUfficialeStatoCivileFine != 0)
            {
                apiResponse = await Apis.Get<UfficialeDTORow>($"/api/Ufficiali/{Model.IDUfficialeStatoCivileFine}");
            }
            else
            {
                apiResponse = new();
            }

            SelectedFineUfficiale = apiResponse;


            // Managers are fetched only when the ID is nonzero. A zero ID clears the selection
            // with an empty row.
            if (Model.IDResponsabileAvvio != 0)
            {
                string descrizione = await Apis.GetString($"api/ResponsabiliArea/Description/{Model.IDResponsabileAvvio}");
                SelectedAvvioResponsabile = new TipoResponsabileSimpleRowDTO
                {
                    Codice = Model.IDResponsabileAvvio,
                    Descrizione = descrizione
                };
            }
            else
            {
                SelectedAvvioResponsabile = new TipoResponsabileSimpleRowDTO();
            }

            if (Model.IDResponsabileChiusura != 0)
            {
                string descrizione = await Apis.GetString($"api/ResponsabiliArea/Description/{Model.IDResponsabileChiusura}");
                SelectedFineResponsabile = new TipoResponsabileSimpleRowDTO
                {
                    Codice = Model.IDResponsabileChiusura,
                    Descrizione = descrizione
                };
            }
            else
            {
                SelectedFineResponsabile = new TipoResponsabileSimpleRowDTO();
            }

        }
    }
}
