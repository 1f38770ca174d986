/*
 * Renders, entirely in code, an edit form for a citizen record, with DevExpress editors that write
 * straight back into the bound objects. Personal data sits in one form layout bound to Model.
 * Birth act data sits in a second layout bound to ModelAtto, split into an "Atto Originale" group
 * and an "Atto Trascritto" group. When parameters arrive for a record with a non-zero
 * IDRiferimento, the component takes the birth act from the model and fetches each referenced
 * comune through the injected REST service, so the comune combo boxes can show both code and
 * description. Every editor is enabled only while IsEditing is true, and each is built by a small
 * fragment factory that is then wrapped by AddFormItem or AddFormGroup.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using System.Linq.Expressions;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.Cittadini.Dettaglio.DetailedForm
{
    public class AnagraficaForm : ComponentBase
    {
        /// <summary>
        /// Parent-supplied record. The default instance already has an empty NascitaAtti, so the
        /// form can render before a real record is passed in.
        /// </summary>
        [Parameter]
        public CittadinoAnagrafeMascheraDTO Model { get; set; } = new()
        {
            NascitaAtti = new()
        };
        /// <summary>
        /// REST client used by GetComuneByID and HandleSelectStatoCivile for lookups by code.
        /// </summary>
        [Inject] private RestAPI Apis { get; set; } = default!;

        /// <summary>
        /// Read by every editor's Enabled or IsEnabled attribute, so setting it false turns the
        /// whole form read-only on the next render.
        /// </summary>
        public bool IsEditing { get; set; }
        private bool IsLoading { get; set; } = false;

        #region Comuni

        /// <summary>
        /// Comune lookup results shown by the ComuneFragment editors. Each is replaced in
        /// OnParametersSetAsync, or reset to an empty instance when the model has no matching
        /// reference.
        /// </summary>
        public ComuniRowDTOFiltro ComuneNascita { get; set; } = new();
        [Display(Name = "Comune di Residenza")]
        public ComuniRowDTOFiltro ComuneResidenza { get; set; } = new();
        [Display(Name = "Comune AIRE")]
        public ComuniRowDTOFiltro ComuneAttoOriginale { get; set; } = new();
        public ComuniRowDTOFiltro ComuneAttoTrascritto { get; set; } = new();

        #endregion
        /// <summary>
        /// Data object of the second form layout. For a loaded record it is the same AttoDTO
        /// instance as Model.NascitaAtti, so edits to the act fields land on the model.
        /// </summary>
        public AttoDTO ModelAtto { get; set; } = new();

        /// <summary>
        /// Together with IsEditing, controls whether the birth date editor is enabled.
        /// </summary>
        protected bool IsDataSconosciuta { get; set; } = false;
        /// <summary>
        /// Source of the value shown by the marital status combo box. It is filled from
        /// Model.StatoCivile when parameters are set.
        /// </summary>
        public StatiCiviliDTO StatoCivile { get; set; } = new();
        public string Indirizzo { get; set; } = "";
        /// <summary>
        /// Starts from the mask for TipoData.Data and is recomputed from Model.NascitaDataTipo
        /// whenever a record is loaded.
        /// </summary>
        public string DateTimeMask { get; set; } = CustomUtils.GetDateTimeMaskName(TipoData.Data);

        #region Methods

        /// <summary>
        /// Runs each time the parent sets parameters. A record with IDRiferimento 0 is treated as
        /// not loaded, so the previous comune, act and mask state is left as it is.
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
            if (Model.IDRiferimento != 0)
            {
                // Uses the model's own act object when one exists. A fresh AttoDTO is used only
                // when there is none, and in that case it is not attached to Model.
                ModelAtto = Model.NascitaAtti ?? new();
                if (Model.NascitaAtti is not null)
                {
                    // Each lookup is awaited in turn, so a loaded record can cost up to four
                    // sequential requests before the parameters task completes.
                    ComuneAttoOriginale = Model.NascitaAtti.ComuneOriginale is not null ? await GetComuneByID(Model.NascitaAtti.ComuneOriginale.Codice) : new();
                    ComuneAttoTrascritto = Model.NascitaAtti.ComuneTrascritto is not null ? await GetComuneByID(Model.NascitaAtti.ComuneTrascritto.Codice) : new();
                }
                ComuneNascita = Model.NascitaComune is not null ? await GetComuneByID(Model.NascitaComune.Codice) : new();
                ComuneResidenza = Model.ComuneResidenzaAnagrafe is not null ? await GetComuneByID(Model.ComuneResidenzaAnagrafe.Codice) : new();
                // Keeps the birth date editor's mask in step with the stored date type of the
                // loaded record.
                DateTimeMask = CustomUtils.GetDateTimeMaskName(Model.NascitaDataTipo);
                this.StatoCivile = Model.StatoCivile ?? new();                
            }
        }


        /// <summary>
        /// Fetches a single comune by its numeric code from the api/Comuni route, for example code
        /// 42 becomes "/api/Comuni/42".
        /// </summary>
        private async Task<ComuniRowDTOFiltro?> GetComuneByID(int id) => await Apis.Get<ComuniRowDTOFiltro?>($"/api/Comuni/{id}");
        


        /// <summary>
        /// Called by the marital status picker. When a selection exists, the full status is
        /// fetched and only its Codice is copied onto Model.StatoCivile, which is created if
        /// missing. Otherwise the status on Model is cleared.
        /// </summary>
        private async void HandleSelectStatoCivile(StatiCiviliRowDTO selectedStatoCivile)
        {
            if (selectedStatoCivile != null)
            {
                // The picker's row only supplies the code. The full status is looked up here, and
                // only its Codice is copied onto the model.
                StatiCiviliDTO statoCivile = await Apis.Get<StatiCiviliDTO>("/api/StatiCivili/" + selectedStatoCivile.Codice);
                Model.StatoCivile ??= new();
                Model.StatoCivile.Codice = statoCivile.Codice;
            }
            else
            {
                Model.StatoCivile = null;
            }            
        }

        #endregion

        #region Rendering

        /// <summary>
        /// Sequence numbers here are fixed literals so Blazor's diffing can match frames across
        /// renders. The helper methods reset numbering inside their own regions.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddAttribute(1, "Model", Model);
            // The EditForm's child content is a fragment over its EditContext. Both layouts are
            // rendered inside it so their editors take part in the same form.
            builder.AddAttribute(2, "ChildContent", (RenderFragment<EditContext>)(editContext => formBuilder =>
            {
                formBuilder.OpenComponent<DxFormLayout>(3);
                formBuilder.AddAttribute(4, "CaptionPosition", CaptionPosition.Vertical);
                formBuilder.AddAttribute(5, "CssClass", "w-100");
                formBuilder.AddAttribute(6, "Data", Model);
                formBuilder.AddAttribute(7, "ChildContent", (RenderFragment)BuildAnagraficaItems);
                formBuilder.CloseComponent();

                formBuilder.OpenComponent<DxFormLayout>(8);
                formBuilder.AddAttribute(9, "CaptionPosition", CaptionPosition.Vertical);
                formBuilder.AddAttribute(10, "CssClass", "w-100");
                // The second layout uses ModelAtto as Data, which matches the AttoDTO property
                // names passed as Field in BuildAttiGroups.
                formBuilder.AddAttribute(11, "Data", ModelAtto);
                formBuilder.AddAttribute(12, "ChildContent", (RenderFragment)BuildAttiGroups);
                formBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Items are given region sequences 0 to 10 in render order. Column spans on each row add
        /// up to 12 where beginRow starts a new row; for example, Cognome, Nome and Sesso use 4 + 4
        /// + 4.
        /// </summary>
        private void BuildAnagraficaItems(RenderTreeBuilder builder)
        {
            // Caption comes from the display name declared on the DTO property. The generic number
            // editor is instantiated with the property's own type.
            AddFormItem(builder, 0, "IDRiferimento", 3, CustomUtils.GetDisplayName<CittadinoAnagrafeMascheraDTO>("IDRiferimento"),
                NumberFragment("cittadinoCodice", Model.IDRiferimento, value => Model.IDRiferimento = value, () => Model.IDRiferimento));

            AddFormItem(builder, 1, "Cognome", 4, "Cognome",
                TextBoxFragment("cittadinoLastName", Model.Cognome, value => Model.Cognome = value, () => Model.Cognome, true), beginRow: true);

            AddFormItem(builder, 2, "Nome", 4, "Nome",
                TextBoxFragment("cittadinoName", Model.Nome, value => Model.Nome = value, () => Model.Nome, true));

            AddFormItem(builder, 3, "Sesso", 4, "Sesso",
                EnumComboBoxFragment("Scegli Sesso", DataEditorClearButtonDisplayMode.Auto, "cittadinoSesso", Model.Sesso, value => Model.Sesso = value, () => Model.Sesso));

            // Built inline rather than through a helper because the date editor needs a mask, a
            // disabled-date rule and an extra enabling condition.
            AddFormItem(builder, 4, "NascitaData", 4, CustomUtils.GetDisplayName<CittadinoAnagrafeMascheraDTO>("NascitaData") ?? "", context => dateBuilder =>
            {
                dateBuilder.OpenComponent<DxDateEdit<DateTime?>>(0);
                dateBuilder.AddAttribute(1, "ReadOnly", false);
                // Makes any calendar day before year 1800 unselectable. For example, 31 Dec 1799
                // is disabled and 1 Jan 1800 is allowed.
                dateBuilder.AddAttribute(2, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(args => args.IsDisabled = args.Date.Year < 1800));
                dateBuilder.AddAttribute(3, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                dateBuilder.AddAttribute(4, "Mask", DateTimeMask);
                dateBuilder.AddAttribute(5, "NullText", "");
                // The date can be edited only while editing is on and IsDataSconosciuta is false.
                dateBuilder.AddAttribute(6, "Enabled", IsEditing && !IsDataSconosciuta);
                dateBuilder.AddAttribute(7, "InputId", "cittadinoDataNascita");
                dateBuilder.AddAttribute(8, "Date", Model.NascitaData);
                dateBuilder.AddAttribute(9, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => Model.NascitaData = value));
                dateBuilder.AddAttribute(10, "DateExpression", (Expression<Func<DateTime?>>)(() => Model.NascitaData));
                dateBuilder.CloseComponent();
            });

            AddFormItem(builder, 5, "NascitaDataTipo", 4, CustomUtils.GetDisplayName<CittadinoAnagrafeMascheraDTO>("NascitaDataTipo"),
                EnumComboBoxFragment("Scegli Tipologia Data", DataEditorClearButtonDisplayMode.Never, "cittadinoNascitaDataTipo", Model.NascitaDataTipo, value => Model.NascitaDataTipo = value, () => Model.NascitaDataTipo));

            AddFormItem(builder, 6, "NascitaComune", 4, CustomUtils.GetDisplayName<CittadinoAnagrafeMascheraDTO>("NascitaComune"),
                ComuneFragment(ComuneNascita, "cittadinoNascitaComune"), beginRow: true);

            // The combo box shows this.StatoCivile.Codice. A selection is routed to
            // HandleSelectStatoCivile, which updates Model.StatoCivile, not the StatoCivile
            // property read here.
            AddFormItem(builder, 7, "StatoCivile", 4, "Stato Civile", context => statoBuilder =>
            {
                statoBuilder.OpenComponent<StatoCivileComboBox>(0);
                statoBuilder.AddAttribute(1, "BindedValue", this.StatoCivile.Codice);
                statoBuilder.AddAttribute(2, "InputId", "cittadinoStatoCivile");
                statoBuilder.AddAttribute(3, "IsEnabled", IsEditing);
                statoBuilder.AddAttribute(4, "HandleSelect", EventCallback.Factory.Create<StatiCiviliRowDTO>(this, statoCivile => HandleSelectStatoCivile(statoCivile)));
                statoBuilder.CloseComponent();
            });

            AddFormItem(builder, 8, "Cittadinanza", 4, "Cittadinanza", context => cittadinanzaBuilder =>
            {
                cittadinanzaBuilder.OpenComponent<CittadinanzaComboBox>(0);
                // Reads Model.Cittadinanza.Codice directly, so Model.Cittadinanza must be non-null
                // whenever the form renders.
                cittadinanzaBuilder.AddAttribute(1, "BindedValue", Model.Cittadinanza.Codice);
                cittadinanzaBuilder.AddAttribute(2, "InputId", "cittadinoCittadinanza");
                cittadinanzaBuilder.AddAttribute(3, "IsEnabled", IsEditing);
                cittadinanzaBuilder.CloseComponent();
            }, beginRow: true);

            // Concatenation with a trailing space gives a caption of " " even when no display name
            // is found, whereas the items using ?? "" get an empty caption instead.
            AddFormItem(builder, 9, "CodiceFiscale", 4, CustomUtils.GetDisplayName<CittadinoAnagrafeMascheraDTO>("CodiceFiscale") + " ",
                TextBoxFragment("cittadinoCodiceFiscale", Model.CodiceFiscale, value => Model.CodiceFiscale = value, () => Model.CodiceFiscale, true));

            AddFormItem(builder, 10, "ComuneResidenzaAnagrafe", 6, "Comune di Residenza",
                ComuneFragment(ComuneResidenza, "cittadinoResidenzaComune"), beginRow: true);

            // A null field makes AddFormItem skip the Field attribute for this item.
            AddFormItem(builder, 11, null, 6, CustomUtils.GetDisplayName<CittadinoAnagrafeMascheraDTO>("IndirizzoAnagrafe") ?? "",
                TextBoxFragment("cittadinoResidenzaIndirizzo", Model.IndirizzoAnagrafe, value => Model.IndirizzoAnagrafe = value, () => Model.IndirizzoAnagrafe, true));
        }

        /// <summary>
        /// Both groups have ColSpanMd 6, so they sit side by side. Inside each group the spans form
        /// rows of 12, then 6+2+2+2, then 6+6.
        /// </summary>
        private void BuildAttiGroups(RenderTreeBuilder builder)
        {
            AddFormGroup(builder, 0, "FormItemCaption mt-5", "Atto Originale", groupBuilder =>
            {
                AddFormItem(groupBuilder, 0, "ComuneOriginale", 12, CustomUtils.GetDisplayName<AttoDTO>("ComuneOriginale") + " ",
                    ComuneFragment(ComuneAttoOriginale, "cittadinoAttoOriginaleComune"));

                // beginRow forces the act number onto a new row below the full-width comune
                // selector.
                AddFormItem(groupBuilder, 1, "AttoOriginale", 6, CustomUtils.GetDisplayName<AttoDTO>("AttoOriginale") + " ",
                    NumberFragment("cittadinoAttoOriginale", ModelAtto.AttoOriginale, value => ModelAtto.AttoOriginale = value, () => ModelAtto.AttoOriginale), beginRow: true);

                AddFormItem(groupBuilder, 2, "ParteOriginale", 2, CustomUtils.GetDisplayName<AttoDTO>("ParteOriginale") + " ",
                    TextBoxFragment("cittadinoParteOriginale", ModelAtto.ParteOriginale, value => ModelAtto.ParteOriginale = value, () => ModelAtto.ParteOriginale));

                AddFormItem(groupBuilder, 3, "SerieOriginale", 2, CustomUtils.GetDisplayName<AttoDTO>("SerieOriginale") + " ",
                    TextBoxFragment("cittadinoSerieOriginale", ModelAtto.SerieOriginale, value => ModelAtto.SerieOriginale = value, () => ModelAtto.SerieOriginale));

                AddFormItem(groupBuilder, 4, "VolumeOriginale", 2, CustomUtils.GetDisplayName<AttoDTO>("VolumeOriginale") + " ",
                    TextBoxFragment("cittadinoVolumeOriginale", ModelAtto.VolumeOriginale, value => ModelAtto.VolumeOriginale = value, () => ModelAtto.VolumeOriginale));

                AddFormItem(groupBuilder, 5, "UfficioOriginale", 6, CustomUtils.GetDisplayName<AttoDTO>("UfficioOriginale") + " ",
                    TextBoxFragment("cittadinoUfficioOriginale", ModelAtto.UfficioOriginale, value => ModelAtto.UfficioOriginale = value, () => ModelAtto.UfficioOriginale, true));

                AddFormItem(groupBuilder, 6, "AnnoOriginale", 6, CustomUtils.GetDisplayName<AttoDTO>("AnnoOriginale") + " ",
                    NumberFragment("cittadinoAnnoOriginale", ModelAtto.AnnoOriginale, value => ModelAtto.AnnoOriginale = value, () => ModelAtto.AnnoOriginale));
            });

            AddFormGroup(builder, 1, "FormItemCaption  mt-5", "Atto Trascritto", groupBuilder =>
            {
                AddFormItem(groupBuilder, 0, "ComuneTrascritto", 12, CustomUtils.GetDisplayName<AttoDTO>("ComuneTrascritto") + " ",
                    ComuneFragment(ComuneAttoTrascritto, "cittadinoAttoTrascrittoComune"));

                AddFormItem(groupBuilder, 1, "AttoTrascritto", 6, CustomUtils.GetDisplayName<AttoDTO>("AttoTrascritto") + " ",
                    NumberFragment("cittadinoAttoTrascritto", ModelAtto.AttoTrascritto, value => ModelAtto.AttoTrascritto = value, () => ModelAtto.AttoTrascritto), beginRow: true);

                AddFormItem(groupBuilder, 2, "ParteTrascritto", 2, CustomUtils.GetDisplayName<AttoDTO>("ParteTrascritto") + " ",
                    TextBoxFragment("cittadinoParteTrascritto", ModelAtto.ParteTrascritto, value => ModelAtto.ParteTrascritto = value, () => ModelAtto.ParteTrascritto));

                AddFormItem(groupBuilder, 3, "SerieTrascritto", 2, CustomUtils.GetDisplayName<AttoDTO>("SerieTrascritto") ?? "",
                    TextBoxFragment("cittadinoSerieTrascritto", ModelAtto.SerieTrascritto, value => ModelAtto.SerieTrascritto = value, () => ModelAtto.SerieTrascritto));

                AddFormItem(groupBuilder, 4, "VolumeTrascritto", 2, CustomUtils.GetDisplayName<AttoDTO>("VolumeTrascritto") + " ",
                    TextBoxFragment("cittadinoVolumeTrascritto", ModelAtto.VolumeTrascritto, value => ModelAtto.VolumeTrascritto = value, () => ModelAtto.VolumeTrascritto));

                AddFormItem(groupBuilder, 5, "UfficioTrascritto", 6, CustomUtils.GetDisplayName<AttoDTO>("UfficioTrascritto") ?? "",
                    TextBoxFragment("cittadinoUfficioTrascritto", ModelAtto.UfficioTrascritto, value => ModelAtto.UfficioTrascritto = value, () => ModelAtto.UfficioTrascritto, true));

                AddFormItem(groupBuilder, 6, "AnnoTrascritto", 6, CustomUtils.GetDisplayName<AttoDTO>("AnnoTrascritto") ?? "",
                    NumberFragment("cittadinoAnnoTrascritto", ModelAtto.AnnoTrascritto, value => ModelAtto.AnnoTrascritto = value, () => ModelAtto.AnnoTrascritto));
            });
        }

        /// <summary>
        /// Wrapping the group in a region gives its inner frames their own sequence space, so
        /// callers only need distinct outer sequence numbers such as 0 and 1.
        /// </summary>
        private static void AddFormGroup(RenderTreeBuilder builder, int sequence, string cssClass, string caption, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutGroup>(0);
            builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddAttribute(2, "CssClass", cssClass);
            builder.AddAttribute(3, "Caption", caption);
            // Fixed at 6, which lets two groups share one row of the layout.
            builder.AddAttribute(4, "ColSpanMd", 6);
            builder.AddAttribute(5, "ChildContent", content);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// The optional attributes keep fixed sequence numbers 1 and 3 even when skipped. This is
        /// allowed because sequence numbers only need to be stable and increasing, not contiguous.
        /// </summary>
        private static void AddFormItem(RenderTreeBuilder builder, int sequence, string? field, int colSpanMd, string? caption, RenderFragment<object> content, bool beginRow = false)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            if (beginRow)
                builder.AddAttribute(1, "BeginRow", true);
            builder.AddAttribute(2, "CssClass", "FormItemCaption");
            if (field is not null)
                builder.AddAttribute(3, "Field", field);
            builder.AddAttribute(4, "ColSpanMd", colSpanMd);
            // Caption is passed as given, including null.
            builder.AddAttribute(5, "Caption", caption);
            builder.AddAttribute(6, "ChildContent", content);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// The value is captured when the fragment is created during a render. The callback writes
        /// edits back through setText, and because the receiver is this component, each change also
        /// triggers a re-render that reads the updated value. The expression identifies the bound
        /// property for form validation.
        /// </summary>
        private RenderFragment<object> TextBoxFragment(string inputId, string? text, Action<string> setText, Expression<Func<string>> textExpression, bool showClearButton = false)
            => context => builder =>
            {
                builder.OpenComponent<DxTextBox>(0);
                // The clear button is added only on request; otherwise the editor's default clear
                // button setting applies.
                if (showClearButton)
                    builder.AddAttribute(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                builder.AddAttribute(2, "Enabled", IsEditing);
                builder.AddAttribute(3, "InputId", inputId);
                builder.AddAttribute(4, "Text", text);
                builder.AddAttribute(5, "TextChanged", EventCallback.Factory.Create<string>(this, setText));
                builder.AddAttribute(6, "TextExpression", textExpression);
                builder.CloseComponent();
            };

        /// <summary>
        /// Generic numeric editor for whole numbers, used with the type of each bound property. It
        /// is always clearable, and empty values show as blank.
        /// </summary>
        private RenderFragment<object> NumberFragment<T>(string inputId, T value, Action<T> setValue, Expression<Func<T>> valueExpression)
            => context => builder =>
            {
                builder.OpenComponent<DxMaskedInput<T>>(0);
                builder.AddAttribute(1, "NullText", "");
                builder.AddAttribute(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                builder.AddAttribute(3, "Enabled", IsEditing);
                builder.AddAttribute(4, "InputId", inputId);
                builder.AddAttribute(5, "MaskMode", MaskMode.Numeric);
                builder.AddAttribute(6, "Mask", NumericMask.WholeNumber);
                builder.AddAttribute(7, "Value", value);
                builder.AddAttribute(8, "ValueChanged", EventCallback.Factory.Create<T>(this, setValue));
                builder.AddAttribute(9, "ValueExpression", valueExpression);
                builder.CloseComponent();
            };

        /// <summary>
        /// Restricted to enum types. The item list comes from CustomUtils as EnumMapper entries,
        /// each showing its DisplayName and binding its Value.
        /// </summary>
        private RenderFragment<object> EnumComboBoxFragment<TEnum>(string nullText, DataEditorClearButtonDisplayMode clearButtonDisplayMode, string inputId, TEnum value, Action<TEnum> setValue, Expression<Func<TEnum>> valueExpression)
            where TEnum : struct, Enum
            => context => builder =>
            {
                builder.OpenComponent<DxComboBox<EnumMapper<TEnum>, TEnum>>(0);
                builder.AddAttribute(1, "Data", CustomUtils.GetEnumsDataForComboBox<TEnum>());
                builder.AddAttribute(2, "Enabled", IsEditing);
                builder.AddAttribute(3, "TextFieldName", "DisplayName");
                builder.AddAttribute(4, "ValueFieldName", "Value");
                // Disabling user input limits the choice to the listed enum values.
                builder.AddAttribute(5, "AllowUserInput", false);
                builder.AddAttribute(6, "NullText", nullText);
                builder.AddAttribute(7, "ClearButtonDisplayMode", clearButtonDisplayMode);
                builder.AddAttribute(8, "InputId", inputId);
                builder.AddAttribute(9, "Value", value);
                builder.AddAttribute(10, "ValueChanged", EventCallback.Factory.Create<TEnum>(this, setValue));
                builder.AddAttribute(11, "ValueExpression", valueExpression);
                builder.CloseComponent();
            };

        /// <summary>
        /// Passes only the comune's code, as a nullable int, and its description to the combo box.
        /// No change callback is wired in this fragment.
        /// </summary>
        private RenderFragment<object> ComuneFragment(ComuniRowDTOFiltro comune, string inputId)
            => context => builder =>
            {
                builder.OpenComponent<ComuniComboBox>(0);
                builder.AddAttribute(1, "BindedValue", (int?)comune.Codice);
                builder.AddAttribute(2, "BindedText", comune.Descrizione);
                builder.AddAttribute(3, "InputId", inputId);
                builder.AddAttribute(4, "IsEnabled", IsEditing);
                builder.CloseComponent();
            };

        #endregion

    }
}
