/*
 * Loads one citizen's death record and shows it as a form of disabled DevExpress editors, followed
 * by a grid of act annotations. OnInitializedAsync fetches the death data by IdCittadino. It then
 * turns the municipality codes of the place of death and of the original and transcribed acts into
 * municipality rows through GetComuneByID, and last loads the citizen's annotations of type Atto.
 * BuildRenderTree nests EditForm, grid layout, form layout and form items through the private
 * builder methods, which read Model, AttoModel and the three municipality properties filled during
 * initialization. The TextBox, DateEdit and NumberInput helpers return RenderFragments, and
 * AddFormItem wraps each one in a DxFormLayoutItem inside its own region.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.CittadiniAnnotazioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using LoaderComponent = Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader.Loader;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView
{
    /// <summary>
    /// The render tree is built by hand instead of from Razor markup. Every component parameter is
    /// passed by its name as a string, so a misspelt or renamed parameter is not caught at compile
    /// time and only shows up when the child component receives its parameters at runtime.
    /// </summary>
    public class Decesso : ComponentBase
    {
        /// <summary>
        /// The HTTP client wrapper used for all three GET requests in OnInitializedAsync: death
        /// data, municipality lookups and annotations.
        /// </summary>
        [Inject]
        RestAPI Apis { get; set; }

        /// <summary>
        /// Read only in OnInitializedAsync, which runs once per component instance, so changing
        /// this parameter later on the same instance does not load another citizen.
        /// </summary>
        [Parameter]

        public int IdCittadino { get; set; } = 0;

        /// <summary>
        /// Set true before the first request and false after the last one, and passed to the loader
        /// as its IsLoading parameter.
        /// </summary>
        protected bool IsLoading { get; set; }

        
        /// <summary>
        /// Initialized to an empty DTO because Blazor renders once at the first await in
        /// OnInitializedAsync, before the data arrives, and the form bindings then read these
        /// defaults.
        /// </summary>
        protected DatiDecessoDTO Model { get; set; } = new DatiDecessoDTO();
        protected AttoDTO AttoModel { get; set; } = new AttoDTO();
        /// <summary>
        /// These three municipality rows start empty so the Descrizione bindings in the form have
        /// an object to read before, or without, a lookup.
        /// </summary>
        public ComuniRowDTOFiltro ComuneDecesso { get; set; } = new ComuniRowDTOFiltro();
        public ComuniRowDTOFiltro ComuneAttoOriginale { get; set; } = new ComuniRowDTOFiltro();
        public ComuniRowDTOFiltro ComuneAttoTrascritto { get; set; } = new ComuniRowDTOFiltro();

        /// <summary>
        /// Bound as the DataSource of the annotation grid and replaced as a whole once the
        /// annotations request returns.
        /// </summary>
        List<CittadiniAnnotazioniRowDTO> Annotazioni { get; set; } = new List<CittadiniAnnotazioniRowDTO>();
       /// <summary>
       /// The steps run in order: death data first, because the act and municipality codes come
       /// from it; then the municipality lookups; then the annotations.
       /// </summary>
       protected override async Task OnInitializedAsync()
        {
            IsLoading = true;
            // The id is appended as a path segment, e.g. IdCittadino 42 gives
            // "/api/CittadiniAnagrafe/GetDecesso/42".
            Model = await Apis.Get<DatiDecessoDTO>("/api/CittadiniAnagrafe/GetDecesso" + "/" + IdCittadino);
            // When the record has no acts, AttoModel keeps its empty default DTO and both act
            // municipalities keep their empty initial rows.
            if (Model.DecessoAtti != null)
            {
                AttoModel = Model.DecessoAtti;
                if (AttoModel.ComuneOriginale != null)
                {
                    // Only the Codice of the act's municipality is used; GetComuneByID fetches the
                    // full row, whose Descrizione is what the form shows.
                    ComuneAttoOriginale = await GetComuneByID(AttoModel.ComuneOriginale.Codice);
                }
                else
                {
                    ComuneAttoOriginale = new ComuniRowDTOFiltro();
                }
                if (AttoModel.ComuneTrascritto != null)
                {
                    ComuneAttoTrascritto = await GetComuneByID(AttoModel.ComuneTrascritto.Codice);
                }
                else
                {
                    ComuneAttoTrascritto = new ComuniRowDTOFiltro();
                }
                
            }

            
            // A code of 0 means no municipality of death, so no request is made and an empty row
            // is used instead.
            if (Model.DecessoComune != 0)
            {
                ComuneDecesso = await GetComuneByID(Model.DecessoComune);
            }
            else
            {
                ComuneDecesso = new ComuniRowDTOFiltro();
            }


            // The enum is interpolated by its member name, so the query reads
            // "?IDCittadino=42&Tipo=Atto" for citizen 42.
            var annotazioni = await Apis.Get<List<CittadiniAnnotazioniRowDTO>>("/api/CittadiniAnnotazioni" + $"?IDCittadino={IdCittadino}&Tipo={TipoAnnotazioni.Atto}");
            Annotazioni = annotazioni;
            // Cleared only after every request has finished. Blazor re-renders when
            // OnInitializedAsync completes, so the loader receives false on that render.
            IsLoading = false;
        }

        /// <summary>
        /// Returns an empty row for id 0 instead of calling "/api/Comuni/0". A non-zero id, e.g.
        /// 15, requests "/api/Comuni/15".
        /// </summary>
        private async Task<ComuniRowDTOFiltro> GetComuneByID(int id)
        {
            if (id != 0)
            {
                return await Apis.Get<ComuniRowDTOFiltro>("/api/Comuni" + "/" + id);
                
            }
            else
            {
                return new ComuniRowDTOFiltro();
            }
        }

        /// <summary>
        /// Emits four top-level siblings in this order: loader, form, annotations title and
        /// annotations grid. The sequence numbers 0 to 15 are unique within this method so Blazor
        /// can diff the frames between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<LoaderComponent>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<EditForm>(2);
            builder.AddComponentParameter(3, "Model", Model);
            // The form's EditContext is ignored; the method group BuildGridLayout is converted to
            // a RenderFragment and returned as the form body.
            builder.AddComponentParameter(4, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildGridLayout));
            builder.CloseComponent();

            builder.AddMarkupContent(5, "<h3 class=\"wizard-title\">Annotazione Atti</h3>\n");

            // The grid gets delete, new and open actions enabled, and its header and row min/max
            // options turned off.
            builder.OpenComponent<GenericGrid<CittadiniAnnotazioniRowDTO>>(6);
            builder.AddComponentParameter(7, "Class", "mb-2 h-auto");
            builder.AddComponentParameter(8, "OpenWindow", EventCallback.Factory.Create<CittadiniAnnotazioniRowDTO>(this, () => Console.WriteLine("Apro annotazione")));
            builder.AddComponentParameter(9, "DataSource", Annotazioni);
            builder.AddComponentParameter(10, "HasDelete", true);
            builder.AddComponentParameter(11, "RowsMinMax", false);
            builder.AddComponentParameter(12, "HasNew", true);
            builder.AddComponentParameter(13, "HasOpen", true);
            builder.AddComponentParameter(14, "Delete", EventCallback.Factory.Create<CittadiniAnnotazioniRowDTO>(this, () => Console.WriteLine("Cancello annotazione")));
            builder.AddComponentParameter(15, "ShowHeader", false);
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds a single grid row with automatic height holding one item at row 0, whose template
        /// is the form layout.
        /// </summary>
        private void BuildGridLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "RowSpacing", "20px");
            builder.AddComponentParameter(2, "ColumnSpacing", "20px");
            builder.AddComponentParameter(3, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddComponentParameter(1, "Height", "auto");
                rows.CloseComponent();
            }));
            builder.AddComponentParameter(4, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddComponentParameter(1, "Row", 0);
                items.AddComponentParameter(2, "Template", (RenderFragment)BuildFormLayout);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Binds the DevExpress form layout to Model, so the Field names given to its items refer
        /// to properties of DatiDecessoDTO.
        /// </summary>
        private void BuildFormLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(0);
            builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddComponentParameter(2, "CssClass", "w-100");
            builder.AddComponentParameter(3, "Data", Model);
            builder.AddComponentParameter(4, "ChildContent", (RenderFragment)BuildFormItems);
            builder.CloseComponent();
        }

        /// <summary>
        /// Each call passes its own sequence number, 0 to 9, which AddFormItem and AddFormGroup use
        /// to open a region. These numbers must stay distinct within this fragment. The ColSpanMd
        /// widths fill twelve columns per row: 4+4+4, then 6+6, then 4+4+4, then the two groups at
        /// 6 each.
        /// </summary>
        private void BuildFormItems(RenderTreeBuilder builder)
        {
            // The display name falls back to an empty caption when none is found; the date uses
            // the short date-and-time mask, while Perfezionamento below uses the short date mask.
            AddFormItem(builder, 0, "Data", 4, CustomUtils.GetDisplayName<DatiDecessoDTO>("Data") ?? "",
                DateEdit("DataDecesso", DateTimeMask.ShortDateTime, Model.Data, value => Model.Data = value, () => Model.Data));

            AddFormItem(builder, 1, "DataTipo", 4, CustomUtils.GetDisplayName<DatiDecessoDTO>("DataTipo"), combo =>
            {
                combo.OpenComponent<DxComboBox<EnumMapper<TipoData>, TipoData>>(0);
                combo.AddComponentParameter(1, "Data", CustomUtils.GetEnumsDataForComboBox<TipoData>());
                combo.AddComponentParameter(2, "ReadOnly", false);
                combo.AddComponentParameter(3, "TextFieldName", "DisplayName");
                combo.AddComponentParameter(4, "ValueFieldName", "Value");
                combo.AddComponentParameter(5, "Enabled", false);
                combo.AddComponentParameter(6, "InputId", "decessoDataTipo");
                combo.AddComponentParameter(7, "Value", Model.DataTipo);
                combo.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<TipoData>(this, value => Model.DataTipo = value));
                combo.AddComponentParameter(9, "ValueExpression", (Expression<Func<TipoData>>)(() => Model.DataTipo));
                combo.CloseComponent();
            });

            AddFormItem(builder, 2, "Perfezionamento", 4, CustomUtils.GetDisplayName<DatiDecessoDTO>("Perfezionamento") ?? "",
                DateEdit("dataDecessoPerfez", DateTimeMask.ShortDate, Model.Perfezionamento, value => Model.Perfezionamento = value, () => Model.Perfezionamento));

            // A space is appended to the caption; if the lookup returns null, the concatenation
            // yields a single space rather than null.
            AddFormItem(builder, 3, "NoteData", 6, CustomUtils.GetDisplayName<DatiDecessoDTO>("NoteData") + " ",
                TextBox("noteData", Model.NoteData, value => Model.NoteData = value, () => Model.NoteData));

            AddFormItem(builder, 4, "MotivoMorte", 6, CustomUtils.GetDisplayName<DatiDecessoDTO>("MotivoMorte") + " ",
                TextBox("motivoDecesso", Model.MotivoMorte, value => Model.MotivoMorte = value, () => Model.MotivoMorte));

            // This field shows the Descrizione of the fetched municipality row, not the numeric
            // DecessoComune code stored in Model.
            AddFormItem(builder, 5, "DecessoComune", 4, CustomUtils.GetDisplayName<DatiDecessoDTO>("DecessoComune"),
                TextBox("noteData", ComuneDecesso.Descrizione, value => ComuneDecesso.Descrizione = value, () => ComuneDecesso.Descrizione));

            AddFormItem(builder, 6, "Indirizzo", 4, CustomUtils.GetDisplayName<DatiDecessoDTO>("Indirizzo") + " ",
                TextBox("indirizzo", Model.Indirizzo, value => Model.Indirizzo = value, () => Model.Indirizzo));

            AddFormItem(builder, 7, "Localita", 4, CustomUtils.GetDisplayName<DatiDecessoDTO>("Localita") + " ",
                TextBox("localita", Model.Localita, value => Model.Localita = value, () => Model.Localita));

            // The two act groups each span six columns, so they sit side by side on medium and
            // wider screens.
            AddFormGroup(builder, 8, "Atto Originale", BuildAttoOriginale);

            AddFormGroup(builder, 9, "Atto Trascritto", BuildAttoTrascritto);
        }

        /// <summary>
        /// When the act has a digital reference, only the municipality and that reference are shown
        /// and the method returns early. Otherwise it shows number, part, series, volume, office
        /// and year. The branches use distinct sequence numbers (1 versus 2 to 7), so switching
        /// between them is diffed as different regions.
        /// </summary>
        private void BuildAttoOriginale(RenderTreeBuilder builder)
        {
            AddFormItem(builder, 0, null, 12, CustomUtils.GetDisplayName<AttoDTO>("ComuneOriginale"),
                TextBox("noteData", ComuneAttoOriginale.Descrizione, value => ComuneAttoOriginale.Descrizione = value, () => ComuneAttoOriginale.Descrizione));

            if (!string.IsNullOrEmpty(AttoModel.DigitaleOriginale))
            {
                AddFormItem(builder, 1, null, 12, CustomUtils.GetDisplayName<AttoDTO>("DigitaleOriginale") + " ",
                    TextBox("cittadinoDigitaleOriginale", AttoModel.DigitaleOriginale, value => AttoModel.DigitaleOriginale = value, () => AttoModel.DigitaleOriginale, true));
                return;
            }

            // BeginRow starts the number on a new row. Its width of 6 plus part, series and volume
            // at 2 each fills 12 columns, and office and year then share the next row at 6 each.
            AddFormItem(builder, 2, null, 6, CustomUtils.GetDisplayName<AttoDTO>("AttoOriginale") + " ",
                NumberInput("cittadinoAttoOriginale", AttoModel.AttoOriginale, value => AttoModel.AttoOriginale = value, () => AttoModel.AttoOriginale), true);

            AddFormItem(builder, 3, null, 2, CustomUtils.GetDisplayName<AttoDTO>("ParteOriginale") + " ",
                TextBox("cittadinoParteOriginale", AttoModel.ParteOriginale, value => AttoModel.ParteOriginale = value, () => AttoModel.ParteOriginale));

            AddFormItem(builder, 4, null, 2, CustomUtils.GetDisplayName<AttoDTO>("SerieOriginale") + " ",
                TextBox("cittadinoSerieOriginale", AttoModel.SerieOriginale, value => AttoModel.SerieOriginale = value, () => AttoModel.SerieOriginale));

            AddFormItem(builder, 5, null, 2, CustomUtils.GetDisplayName<AttoDTO>("VolumeOriginale") + " ",
                TextBox("cittadinoVolumeOriginale", AttoModel.VolumeOriginale, value => AttoModel.VolumeOriginale = value, () => AttoModel.VolumeOriginale));

            AddFormItem(builder, 6, null, 6, CustomUtils.GetDisplayName<AttoDTO>("UfficioOriginale") + " ",
                TextBox("cittadinoUfficioOriginale", AttoModel.UfficioOriginale, value => AttoModel.UfficioOriginale = value, () => AttoModel.UfficioOriginale, true));

            AddFormItem(builder, 7, null, 6, CustomUtils.GetDisplayName<AttoDTO>("AnnoOriginale") + " ",
                NumberInput("cittadinoAnnoOriginale", AttoModel.AnnoOriginale, value => AttoModel.AnnoOriginale = value, () => AttoModel.AnnoOriginale));
        }

        /// <summary>
        /// Mirrors BuildAttoOriginale field for field over the transcribed-act properties of
        /// AttoModel and ComuneAttoTrascritto, with the same early return when a digital reference
        /// exists.
        /// </summary>
        private void BuildAttoTrascritto(RenderTreeBuilder builder)
        {
            AddFormItem(builder, 0, null, 12, CustomUtils.GetDisplayName<AttoDTO>("ComuneTrascritto"),
                TextBox("noteData", ComuneAttoTrascritto.Descrizione, value => ComuneAttoTrascritto.Descrizione = value, () => ComuneAttoTrascritto.Descrizione));

            if (!string.IsNullOrEmpty(AttoModel.DigitaleTrascritto))
            {
                AddFormItem(builder, 1, null, 12, CustomUtils.GetDisplayName<AttoDTO>("DigitaleTrascritto") + " ",
                    TextBox("cittadinoDigitaleTrascritto", AttoModel.DigitaleTrascritto, value => AttoModel.DigitaleTrascritto = value, () => AttoModel.DigitaleTrascritto, true));
                return;
            }

            AddFormItem(builder, 2, null, 6, CustomUtils.GetDisplayName<AttoDTO>("AttoTrascritto") + " ",
                NumberInput("cittadinoAttoTrascritto", AttoModel.AttoTrascritto, value => AttoModel.AttoTrascritto = value, () => AttoModel.AttoTrascritto), true);

            AddFormItem(builder, 3, null, 2, CustomUtils.GetDisplayName<AttoDTO>("ParteTrascritto") + " ",
                TextBox("cittadinoParteTrascritto", AttoModel.ParteTrascritto, value => AttoModel.ParteTrascritto = value, () => AttoModel.ParteTrascritto));

            AddFormItem(builder, 4, null, 2, CustomUtils.GetDisplayName<AttoDTO>("SerieTrascritto") + " ",
                TextBox("cittadinoSerieTrascritto", AttoModel.SerieTrascritto, value => AttoModel.SerieTrascritto = value, () => AttoModel.SerieTrascritto));

            AddFormItem(builder, 5, null, 2, CustomUtils.GetDisplayName<AttoDTO>("VolumeTrascritto") + " ",
                TextBox("cittadinoVolumeTrascritto", AttoModel.VolumeTrascritto, value => AttoModel.VolumeTrascritto = value, () => AttoModel.VolumeTrascritto));

            AddFormItem(builder, 6, null, 6, CustomUtils.GetDisplayName<AttoDTO>("UfficioTrascritto") + " ",
                TextBox("cittadinoUfficioTrascritto", AttoModel.UfficioTrascritto, value => AttoModel.UfficioTrascritto = value, () => AttoModel.UfficioTrascritto, true));

            AddFormItem(builder, 7, null, 6, CustomUtils.GetDisplayName<AttoDTO>("AnnoTrascritto") + " ",
                NumberInput("cittadinoAnnoTrascritto", AttoModel.AnnoTrascritto, value => AttoModel.AnnoTrascritto = value, () => AttoModel.AnnoTrascritto));
        }

        /// <summary>
        /// The region gives the group its own sequence-number scope, so its inner numbers 0 to 5
        /// cannot clash with those of the caller or of sibling items.
        /// </summary>
        private static void AddFormGroup(RenderTreeBuilder builder, int sequence, string caption, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutGroup>(0);
            builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddComponentParameter(2, "CaptionCssClass", "FormItemCaption");
            builder.AddComponentParameter(3, "Caption", caption);
            builder.AddComponentParameter(4, "ColSpanMd", 6);
            builder.AddComponentParameter(5, "ChildContent", content);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// BeginRow is added only when requested and Field only when non-null; the act items pass
        /// null because their values live on AttoModel, not on the layout's Data object. The editor
        /// ignores the item context and is returned as is.
        /// </summary>
        private static void AddFormItem(RenderTreeBuilder builder, int sequence, string? field, int colSpanMd, string? caption, RenderFragment editor, bool beginRow = false)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            if (beginRow)
            {
                builder.AddComponentParameter(1, "BeginRow", true);
            }
            builder.AddComponentParameter(2, "CssClass", "FormItemCaption");
            if (field != null)
            {
                builder.AddComponentParameter(3, "Field", field);
            }
            builder.AddComponentParameter(4, "ColSpanMd", colSpanMd);
            builder.AddComponentParameter(5, "Caption", caption);
            builder.AddComponentParameter(6, "ChildContent", (RenderFragment<object>)(context => editor));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Returns a fragment that captures the given values when it is built and renders them on
        /// each invocation. The box is always disabled; the clear button appears only when
        /// showClearButton is true. The expression identifies the bound property for the enclosing
        /// EditForm.
        /// </summary>
        private RenderFragment TextBox(string inputId, string text, Action<string> textChanged, Expression<Func<string>> textExpression, bool showClearButton = false) => builder =>
        {
            builder.OpenComponent<DxTextBox>(0);
            if (showClearButton)
            {
                builder.AddComponentParameter(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            }
            builder.AddComponentParameter(2, "Enabled", false);
            builder.AddComponentParameter(3, "InputId", inputId);
            builder.AddComponentParameter(4, "Text", text);
            builder.AddComponentParameter(5, "TextChanged", EventCallback.Factory.Create<string>(this, textChanged));
            builder.AddComponentParameter(6, "TextExpression", textExpression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Builds a disabled date editor with an empty null text, bound through the given value,
        /// callback and expression in the same way as TextBox.
        /// </summary>
        private RenderFragment DateEdit(string inputId, string mask, DateTime date, Action<DateTime> dateChanged, Expression<Func<DateTime>> dateExpression) => builder =>
        {
            builder.OpenComponent<DxDateEdit<DateTime>>(0);
            builder.AddComponentParameter(1, "ReadOnly", false);
            // The calendar disables every day before year 1800, e.g. 31/12/1799 is disabled and
            // 01/01/1800 is selectable.
            builder.AddComponentParameter(2, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(args => args.IsDisabled = args.Date.Year < 1800));
            builder.AddComponentParameter(3, "Mask", mask);
            builder.AddComponentParameter(4, "NullText", "");
            builder.AddComponentParameter(5, "Enabled", false);
            builder.AddComponentParameter(6, "InputId", inputId);
            builder.AddComponentParameter(7, "Date", date);
            builder.AddComponentParameter(8, "DateChanged", EventCallback.Factory.Create<DateTime>(this, dateChanged));
            builder.AddComponentParameter(9, "DateExpression", dateExpression);
            builder.CloseComponent();
        };

        /// <summary>
        /// The value type is inferred from the bound property, and the numeric whole-number mask
        /// shows it without decimals; the editor is always disabled and offers a clear button.
        /// </summary>
        private RenderFragment NumberInput<TValue>(string inputId, TValue value, Action<TValue> valueChanged, Expression<Func<TValue>> valueExpression) => builder =>
        {
            builder.OpenComponent<DxMaskedInput<TValue>>(0);
            builder.AddComponentParameter(1, "NullText", "");
            builder.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(3, "Enabled", false);
            builder.AddComponentParameter(4, "InputId", inputId);
            builder.AddComponentParameter(5, "MaskMode", MaskMode.Numeric);
            builder.AddComponentParameter(6, "Mask", NumericMask.WholeNumber);
            builder.AddComponentParameter(7, "Value", value);
            builder.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<TValue>(this, valueChanged));
            builder.AddComponentParameter(9, "ValueExpression", valueExpression);
            builder.CloseComponent();
        };

    }
}
