/*
 * Builds by hand, with RenderTreeBuilder and DevExpress components, the marriage section of a
 * citizen insert form, and writes each edit straight into the CittadinoInsertDTO passed in by the
 * parent. On start it turns the spouse and commune codes already in the model into display rows
 * through REST calls, and the combo boxes show those rows. The spouse is either typed in or picked
 * from the archive, and the radio choice decides which inputs are rendered. Picking an archive
 * spouse enables a button that copies the spouse's latest marriage record into the model. The
 * three commune selectors share one handler that keeps each display row and its model code in
 * step.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using TipoSesso = Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso;
using FETipoSesso = Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels.TipoSesso;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView
{
    /// <summary>
    /// Has no markup, so the whole UI comes from BuildRenderTree. Edits change the Model object in
    /// place and do not call back to the parent.
    /// </summary>
    public class Matrimonio : ComponentBase
    {
        /// <summary>
        /// REST client used for the spouse description, commune rows and the spouse's last
        /// marriage.
        /// </summary>
        [Inject] private Services.RestAPI Apis { get; set; }

        /// <summary>
        /// Shared with the parent, and every input writes into this instance. The default instance
        /// keeps the field reads from hitting null when no model is passed.
        /// </summary>
        [Parameter]
        public CittadinoInsertDTO Model { get; set; } = new CittadinoInsertDTO();

        /// <summary>
        /// Read only in OnInitializedAsync to set the sex filter of the spouse search, so a later
        /// change is not applied to that filter.
        /// </summary>
        [Parameter]
        public TipoSesso CittadinoSesso { get; set; }

        [Parameter]
        public bool IsSaving { get; set; }

        /// <summary>
        /// The three commune rows are display copies, with code and description, of the model's
        /// commune codes. They start as fresh instances and are replaced when a commune is loaded
        /// or selected.
        /// </summary>
        public ComuniRowDTOFiltro ComuneOriginale { get; set; } = new ComuniRowDTOFiltro();
        public ComuniRowDTOFiltro ComuneTrascritto { get; set; } = new ComuniRowDTOFiltro();
        public ComuniRowDTOFiltro Comune { get; set; } = new ComuniRowDTOFiltro();
        /// <summary>
        /// Archive spouse shown in the combo box. Its Codice is what goes into
        /// Model.MatrimonioConiugeCodice.
        /// </summary>
        private CittadinoAnagrafeSimpleRowDTO Coniuge { get; set; } = new CittadinoAnagrafeSimpleRowDTO();
        /// <summary>
        /// Enum copy of Model.MatrimonioConiugeCodiceTipo. It drives the radio group and which
        /// spouse inputs are rendered.
        /// </summary>
        private TipoCodiceCittadino ConiugeTipo { get; set; }

        /// <summary>
        /// Constraints passed to the spouse combo box. Residence, death and AIRE filters are left
        /// free, and the sex filter is added in OnInitializedAsync.
        /// </summary>
        protected RicercaCittadinoVincoli ConiugeFlags = new RicercaCittadinoVincoli()
        {
            FiltroResidente = TipoResidente.Libero,
            FiltroDeceduto = TipoDeceduto.Libero,
            FiltroAIRE = TipoAIRE.Libero,
        };

        /// <summary>
        /// Set only by HandleSelectConiuge, and only to true.
        /// </summary>
        protected bool IsRiportaDatiConiugeEnabled { get; set; } = false;
        protected bool IsImpostaDatiConiugeEnabled { get; set; } = false;

        /// <summary>
        /// Resolves codes already in the model into display rows. Each lookup runs only for a code
        /// above zero, so a new record (0) or a cleared commune (-1) makes no call and keeps the
        /// empty row.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (Model.MatrimonioConiugeCodice > 0)
            {
                // The description comes back as a plain string, and the code is taken from the
                // model rather than from the response.
                var descrizione = await Apis.GetString($"/api/CittadiniAnagrafe/Descrizione/{Model.MatrimonioConiugeCodice}");
                Coniuge = new CittadinoAnagrafeSimpleRowDTO() { Descrizione = descrizione, Codice = Model.MatrimonioConiugeCodice };
            }

            if (Model.MatrimonioComune > 0)
                Comune = await GetComuneByID(Model.MatrimonioComune);

            if (Model.MatrimonioComuneOriginale > 0)
                ComuneOriginale = await GetComuneByID(Model.MatrimonioComuneOriginale);

            if (Model.MatrimonioComuneTrascritto > 0)
                ComuneTrascritto = await GetComuneByID(Model.MatrimonioComuneTrascritto);

            // Runs on every start, whatever the code, so the radio group shows the mode saved in
            // the model.
            ConiugeTipo = (TipoCodiceCittadino)Model.MatrimonioConiugeCodiceTipo;
            // Maps between the two TipoSesso enums. Maschile gives a Femminile filter, and any
            // other value, including an unset one, gives Maschile.
            ConiugeFlags.FiltroSesso = CittadinoSesso == TipoSesso.Maschile ? FETipoSesso.Femminile : FETipoSesso.Maschile;

            StateHasChanged();
        }

        /// <summary>
        /// Code 0 returns an empty row without a call. Any other code, negative included, goes to
        /// the API. For example, RiportaDati with IDComuneMatrimonio 0 gets an empty row back.
        /// </summary>
        private async Task<ComuniRowDTOFiltro> GetComuneByID(int id)
        {
            return id == 0 ? new ComuniRowDTOFiltro() :
                await Apis.Get<ComuniRowDTOFiltro>($"/api/Comuni/{id}");
        }

        /// <summary>
        /// A cleared combo passes null, which becomes code 0 and an empty description. Only the
        /// slot that tipoComune names is updated, and only when the code differs, so picking the
        /// same commune again changes nothing. A cleared commune is stored in the model as -1, not
        /// 0. For example, clearing an original-act commune that was 123 leaves ComuneOriginale as
        /// {0, ""} and MatrimonioComuneOriginale as -1. Because OnInitializedAsync only loads codes
        /// above zero, -1 loads back as an empty row.
        /// </summary>
        protected void HandleComuneChanged(ComuniDTO comune, CittadinoComuniEnum tipoComune)
        {
            var codice = comune?.Codice ?? 0;
            var descrizione = comune?.Descrizione ?? "";

            if (tipoComune == CittadinoComuniEnum.AttoOriginale && codice != ComuneOriginale.Codice)
            {
                ComuneOriginale = new()
                {
                    Codice = codice,
                    Descrizione = descrizione,
                };
                Model.MatrimonioComuneOriginale = codice != 0 ? codice : -1;
            }
            else if (tipoComune == CittadinoComuniEnum.Nascita && codice != Comune.Codice)
            {
                Comune = new()
                {
                    Codice = codice,
                    Descrizione = descrizione,
                };
                Model.MatrimonioComune = codice != 0 ? codice : -1;
            }
            else if (tipoComune == CittadinoComuniEnum.AttoTrascritto && codice != ComuneTrascritto.Codice)
            {
                ComuneTrascritto = new()
                {
                    Codice = codice,
                    Descrizione = descrizione,
                };
                Model.MatrimonioComuneTrascritto = codice != 0 ? codice : -1;
            }

            // Re-renders so the combo boxes get the new display rows.
            StateHasChanged();
        }

        /// <summary>
        /// Switching the spouse mode wipes the data of the other mode. Going to typed-in (NonCodificato)
        /// unlinks the archive record, and going to the archive clears the typed first and last
        /// name, so the model never holds both kinds at once.
        /// </summary>
        protected void HandleConiugeTipoChanged(TipoCodiceCittadino tipoCittadino)
        {
            ConiugeTipo = tipoCittadino;
            // The model keeps the mode as an int, and OnInitializedAsync casts it back to the
            // enum.
            Model.MatrimonioConiugeCodiceTipo = (int)tipoCittadino;

            if (ConiugeTipo == TipoCodiceCittadino.NonCodificato)
            {
                Model.MatrimonioConiugeCodice = 0;
                Coniuge = new();
            }
            else
            {
                Model.MatrimonioConiugeNome = null;
                Model.MatrimonioConiugeCognome = null;
            }
        }

        /// <summary>
        /// A null selection resets Coniuge to an empty row and the model code to 0.
        /// </summary>
        protected void HandleSelectConiuge(CittadinoAnagrafeSimpleRowDTO coniuge)
        {
            Coniuge = coniuge ?? new CittadinoAnagrafeSimpleRowDTO();

            // Both branches end in the selected code or 0, so the model holds the chosen code, or
            // 0 when nothing or an uncoded row is chosen.
            Model.MatrimonioConiugeCodice = coniuge == null ? 0 : coniuge.Codice != 0 ? coniuge.Codice : 0;

            // Coniuge cannot be null after the coalescing above. Only a real archive code turns on
            // the copy button.
            if (Coniuge is not null && Coniuge.Codice != 0)
                IsRiportaDatiConiugeEnabled = true;
        }

        /// <summary>
        /// Rewrites "1" as "I" and "2" as "II", and stores anything else as typed, so "3" stays
        /// "3". The inputs bind on lost focus, so the rewrite happens once the field is left, not
        /// on each keystroke. isOriginale picks which of the two act fields is written.
        /// </summary>
        private void HandleParte(string input, bool isOriginale = false)
        {
            if (isOriginale)
                Model.MatrimonioParteOriginale = input switch { "1" => "I", "2" => "II", _ => input };

            else
                Model.MatrimonioParteTrascritto = input switch { "1" => "I", "2" => "II", _ => input };
        }

        /// <summary>
        /// Makes two calls: the id of the spouse's latest marriage, then that marriage's data. It
        /// copies the original act fields, the original-act commune when present, the marriage
        /// commune and the date, and leaves the transcribed act fields untouched. When the spouse
        /// code is 0, the returned ID is 0, or MatrimonioAtti is null, nothing is copied. The
        /// button passes this as a plain Action, so the event finishes before the awaits complete.
        /// The StateHasChanged at the end is what shows the copied values.
        /// </summary>
        private async void RiportaDati()
        {
            if (Coniuge.Codice != 0)
            {
                var matrimonioId = await Apis.GetNumber<int>($"/api/CittadiniAnagrafe/MatrimonioLast/{Coniuge.Codice}");
                var matrimonio = await Apis.Get<DatiMatrimonioDTO>($"/api/CittadiniAnagrafe/Matrimonio/{matrimonioId}");

                if (matrimonio.ID != 0 && matrimonio.MatrimonioAtti is not null)
                {
                    Model.MatrimonioAttoOriginale = matrimonio.MatrimonioAtti.AttoOriginale;
                    Model.MatrimonioAnnoOriginale = matrimonio.MatrimonioAtti.AnnoOriginale;
                    Model.MatrimonioParteOriginale = matrimonio.MatrimonioAtti.ParteOriginale;
                    Model.MatrimonioSerieOriginale = matrimonio.MatrimonioAtti.SerieOriginale;
                    Model.MatrimonioUfficioOriginale = matrimonio.MatrimonioAtti.UfficioOriginale;
                    Model.MatrimonioVolumeOriginale = matrimonio.MatrimonioAtti.VolumeOriginale;

                    if (matrimonio.MatrimonioAtti.ComuneOriginale is not null)
                    {
                        // The commune is reloaded by code to get its full display row, and the
                        // model takes the code from that response.
                        ComuneOriginale = await GetComuneByID(matrimonio.MatrimonioAtti.ComuneOriginale.Codice);
                        Model.MatrimonioComuneOriginale = ComuneOriginale.Codice;
                    }

                    // Always runs when a marriage was found. An IDComuneMatrimonio of 0 gives an
                    // empty row and a model code of 0.
                    Comune = await GetComuneByID(matrimonio.IDComuneMatrimonio);
                    Model.MatrimonioComune = matrimonio.IDComuneMatrimonio;

                    Model.MatrimonioData = matrimonio.DataMatrimonio;
                }
            }

            StateHasChanged();
        }

        private void ImpostaDati()
        {

        }

        /// <summary>
        /// Nests an EditForm bound to Model, then a DxGridLayout with one auto-height row and one
        /// item, then a DxFormLayout with vertical captions whose content comes from
        /// BuildLayoutContent. Sequence numbers only need to be unique within each lambda's own
        /// builder.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddAttribute(1, "class", "mb-4");
            builder.AddAttribute(2, "Model", Model);
            // The EditForm child content is templated on EditContext, which gives the Expression
            // attributes below a context to validate against.
            builder.AddAttribute(3, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
            {
                form.OpenComponent<DxGridLayout>(4);
                form.AddAttribute(5, "RowSpacing", "20px");
                form.AddAttribute(6, "ColumnSpacing", "20px");
                form.AddAttribute(7, "Rows", (RenderFragment)(rows =>
                {
                    rows.OpenComponent<DxGridLayoutRow>(8);
                    rows.AddAttribute(9, "Height", "auto");
                    rows.CloseComponent();
                }));
                form.AddAttribute(10, "Items", (RenderFragment)(items =>
                {
                    items.OpenComponent<DxGridLayoutItem>(11);
                    items.AddAttribute(12, "Row", 0);
                    items.AddAttribute(13, "Template", (RenderFragment)(template =>
                    {
                        template.OpenComponent<DxFormLayout>(14);
                        template.AddAttribute(15, "CaptionPosition", CaptionPosition.Vertical);
                        template.AddAttribute(16, "CssClass", "w-100");
                        template.AddAttribute(17, "Data", Model);
                        template.AddAttribute(18, "ChildContent", (RenderFragment)BuildLayoutContent);
                        template.CloseComponent();
                    }));
                    items.CloseComponent();
                }));
                form.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Lays out the spouse group at full width, then the marriage commune and date side by
        /// side, then the two act groups. Each helper uses sequence through sequence+6, so starting
        /// numbers in one builder stay at least seven apart, for example 134 and 141.
        /// </summary>
        private void BuildLayoutContent(RenderTreeBuilder builder)
        {
            AddFormGroup(builder, 19, "Coniuge", 12, true, BuildConiugeGroup);

            AddFormItem(builder, 106, "Comune", 6, ComuneSelector("comune", Comune, CittadinoComuniEnum.Nascita));

            // Falls back to an empty caption when no display name is found. The field argument
            // sets the item's Field attribute.
            AddFormItem(builder, 118, CustomUtils.GetDisplayName<CittadinoInsertDTO>("MatrimonioData") ?? "", 6, DataMatrimonioEdit(), field: "MatrimonioData");

            AddFormGroup(builder, 134, "Atto Originale", 6, true, originale =>
            {
                AddFormItem(originale, 141, CustomUtils.GetDisplayName<CittadinoInsertDTO>("ComuneOriginale"), 12,
                    ComuneSelector("comuneOriginale", ComuneOriginale, CittadinoComuniEnum.AttoOriginale));

                AddFormItem(originale, 153, CustomUtils.GetDisplayName<CittadinoInsertDTO>("MatrimonioAttoOriginale") + " ", 6,
                    NumericInput("cittadinoAttoOriginale", Model.MatrimonioAttoOriginale, value => Model.MatrimonioAttoOriginale = value, () => Model.MatrimonioAttoOriginale),
                    beginRow: true);

                // Passing true sends the edit to MatrimonioParteOriginale through HandleParte.
                AddFormItem(originale, 169, CustomUtils.GetDisplayName<CittadinoInsertDTO>("MatrimonioParteOriginale") + " ", 2,
                    TextInput("cittadinoParteTrascritto", Model.MatrimonioParteOriginale, input => HandleParte(input, true), () => Model.MatrimonioParteOriginale,
                        bindValueMode: BindValueMode.OnLostFocus));

                AddFormItem(originale, 181, CustomUtils.GetDisplayName<CittadinoInsertDTO>("MatrimonioSerieOriginale") + " ", 2,
                    TextInput("cittadinoSerieOriginale", Model.MatrimonioSerieOriginale, value => Model.MatrimonioSerieOriginale = value, () => Model.MatrimonioSerieOriginale));

                AddFormItem(originale, 192, CustomUtils.GetDisplayName<CittadinoInsertDTO>("MatrimonioVolumeOriginale") + " ", 2,
                    TextInput("cittadinoVolumeOriginale", Model.MatrimonioVolumeOriginale, value => Model.MatrimonioVolumeOriginale = value, () => Model.MatrimonioVolumeOriginale));

                AddFormItem(originale, 203, CustomUtils.GetDisplayName<CittadinoInsertDTO>("MatrimonioUfficioOriginale") + " ", 6,
                    TextInput("cittadinoUfficioOriginale", Model.MatrimonioUfficioOriginale, value => Model.MatrimonioUfficioOriginale = value, () => Model.MatrimonioUfficioOriginale,
                        clearButtonDisplayMode: DataEditorClearButtonDisplayMode.Auto));

                AddFormItem(originale, 215, CustomUtils.GetDisplayName<CittadinoInsertDTO>("MatrimonioAnnoOriginale") + " ", 6,
                    NumericInput("cittadinoAnnoOriginale", Model.MatrimonioAnnoOriginale, value => Model.MatrimonioAnnoOriginale = value, () => Model.MatrimonioAnnoOriginale));
            });

            // beginRow is false, so this half-width group sits on the same row as Atto Originale
            // (6 + 6 columns).
            AddFormGroup(builder, 230, "Atto Trascritto", 6, false, trascritto =>
            {
                AddFormItem(trascritto, 236, CustomUtils.GetDisplayName<CittadinoInsertDTO>("ComuneTrascritto"), 12,
                    ComuneSelector("comuneTrascritto", ComuneTrascritto, CittadinoComuniEnum.AttoTrascritto));

                AddFormItem(trascritto, 248, CustomUtils.GetDisplayName<CittadinoInsertDTO>("MatrimonioAttoTrascritto") + " ", 6,
                    NumericInput("cittadinoAttoTrascritto", Model.MatrimonioAttoTrascritto, value => Model.MatrimonioAttoTrascritto = value, () => Model.MatrimonioAttoTrascritto),
                    beginRow: true);

                AddFormItem(trascritto, 264, CustomUtils.GetDisplayName<CittadinoInsertDTO>("MatrimonioParteTrascritto") + " ", 2,
                    TextInput("cittadinoParteTrascritto", Model.MatrimonioParteTrascritto, input => HandleParte(input, false), () => Model.MatrimonioParteTrascritto,
                        bindValueMode: BindValueMode.OnLostFocus));

                AddFormItem(trascritto, 276, CustomUtils.GetDisplayName<CittadinoInsertDTO>("MatrimonioSerieTrascritto") + " ", 2,
                    TextInput("cittadinoSerieTrascritto", Model.MatrimonioSerieTrascritto, value => Model.MatrimonioSerieTrascritto = value, () => Model.MatrimonioSerieTrascritto));

                AddFormItem(trascritto, 287, CustomUtils.GetDisplayName<CittadinoInsertDTO>("MatrimonioVolumeTrascritto") + " ", 2,
                    TextInput("cittadinoVolumeTrascritto", Model.MatrimonioVolumeTrascritto, value => Model.MatrimonioVolumeTrascritto = value, () => Model.MatrimonioVolumeTrascritto));

                AddFormItem(trascritto, 298, CustomUtils.GetDisplayName<CittadinoInsertDTO>("MatrimonioUfficioTrascritto") + " ", 6,
                    TextInput("cittadinoUfficioTrascritto", Model.MatrimonioUfficioTrascritto, value => Model.MatrimonioUfficioTrascritto = value, () => Model.MatrimonioUfficioTrascritto,
                        clearButtonDisplayMode: DataEditorClearButtonDisplayMode.Auto));

                AddFormItem(trascritto, 310, CustomUtils.GetDisplayName<CittadinoInsertDTO>("MatrimonioAnnoTrascritto") + " ", 6,
                    NumericInput("cittadinoAnnoTrascritto", Model.MatrimonioAnnoTrascritto, value => Model.MatrimonioAnnoTrascritto = value, () => Model.MatrimonioAnnoTrascritto));
            });
        }

        /// <summary>
        /// Renders the mode radios, then either the name inputs or the archive combo box according
        /// to ConiugeTipo, then the two spouse-data buttons on a new row.
        /// </summary>
        private void BuildConiugeGroup(RenderTreeBuilder builder)
        {
            // A null caption means the Caption attribute is left out.
            AddFormItem(builder, 26, null, 12, context => radios =>
            {
                radios.AddContent(30, ConiugeRadio(TipoCodiceCittadino.NonCodificato, "Non Codificato"));
                radios.AddContent(38, ConiugeRadio(TipoCodiceCittadino.Codificato, "In Archivio"));
            });

            // Anything other than NonCodificato shows the archive search.
            if (ConiugeTipo == TipoCodiceCittadino.NonCodificato)
            {
                AddFormItem(builder, 45, "Cognome", 6,
                    TextInput("padreCognome", Model.MatrimonioConiugeCognome, value => Model.MatrimonioConiugeCognome = value, () => Model.MatrimonioConiugeCognome));

                AddFormItem(builder, 56, "Nome", 6,
                    TextInput("padreNome", Model.MatrimonioConiugeNome, value => Model.MatrimonioConiugeNome = value, () => Model.MatrimonioConiugeNome));
            }
            else
            {
                // The combo box gets the current spouse's code and description, so a loaded spouse
                // is shown. A selection goes to HandleSelectConiuge, and ConiugeFlags limits the
                // search.
                AddFormItem(builder, 66, "Coniuge", 6, context => content =>
                {
                    content.OpenComponent<CittadinoAnagrafeComboBox>(71);
                    content.AddAttribute(72, "BindedValue", (int?)Coniuge.Codice);
                    content.AddAttribute(73, "BindedText", Coniuge.Descrizione);
                    content.AddAttribute(74, "InputId", "padre");
                    content.AddAttribute(75, "IsEnabled", true);
                    content.AddAttribute(76, "Vincoli", ConiugeFlags);
                    content.AddAttribute(77, "HandleSelect", EventCallback.Factory.Create<CittadinoAnagrafeSimpleRowDTO>(this, HandleSelectConiuge));
                    content.CloseComponent();

                    content.OpenComponent<ValidationMessage<int>>(79);
                    content.AddAttribute(80, "For", (Expression<Func<int>>)(() => Model.PadreCodice));
                    content.CloseComponent();
                });
            }

            // The enabled flag is read when the group renders, so the button follows
            // IsRiportaDatiConiugeEnabled as of the latest render.
            AddFormItem(builder, 81, null, 6, DatiConiugeButton("Riporta Dati Coniuge", RiportaDati, IsRiportaDatiConiugeEnabled),
                beginRow: true, cssClass: "align-content-end mt-5");

            AddFormItem(builder, 94, null, 6, DatiConiugeButton("Imposta Dati Coniuge", ImpostaDati, IsImpostaDatiConiugeEnabled),
                cssClass: "align-content-start mt-5");
        }

        /// <summary>
        /// Optional attributes are skipped when not needed, but each attribute keeps a fixed offset
        /// from sequence, so its sequence number stays the same from one render to the next.
        /// </summary>
        private static void AddFormGroup(RenderTreeBuilder builder, int sequence, string caption, int colSpanMd, bool beginRow, RenderFragment content)
        {
            builder.OpenComponent<DxFormLayoutGroup>(sequence);
            if (beginRow)
                builder.AddAttribute(sequence + 1, "BeginRow", true);
            builder.AddAttribute(sequence + 2, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddAttribute(sequence + 3, "CaptionCssClass", "FormItemCaption");
            builder.AddAttribute(sequence + 4, "Caption", caption);
            builder.AddAttribute(sequence + 5, "ColSpanMd", colSpanMd);
            builder.AddAttribute(sequence + 6, "ChildContent", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// Uses the same fixed offsets as AddFormGroup. Caption and Field are added only when
        /// non-null, and the CSS class defaults to FormItemCaption.
        /// </summary>
        private static void AddFormItem(RenderTreeBuilder builder, int sequence, string caption, int colSpanMd, RenderFragment<object> content,
            bool beginRow = false, string cssClass = "FormItemCaption", string field = null)
        {
            builder.OpenComponent<DxFormLayoutItem>(sequence);
            if (beginRow)
                builder.AddAttribute(sequence + 1, "BeginRow", true);
            builder.AddAttribute(sequence + 2, "CssClass", cssClass);
            if (field != null)
                builder.AddAttribute(sequence + 3, "Field", field);
            builder.AddAttribute(sequence + 4, "ColSpanMd", colSpanMd);
            if (caption != null)
                builder.AddAttribute(sequence + 5, "Caption", caption);
            builder.AddAttribute(sequence + 6, "ChildContent", content);
            builder.CloseComponent();
        }

        /// <summary>
        /// Both radios share a group name and GroupValue, so the one whose Value equals ConiugeTipo
        /// is checked. A change is routed through HandleConiugeTipoChanged.
        /// </summary>
        private RenderFragment ConiugeRadio(TipoCodiceCittadino value, string text) => builder =>
        {
            builder.OpenComponent<DxRadio<TipoCodiceCittadino>>(0);
            builder.AddAttribute(1, "GroupName", "coniugeRadioGroup");
            builder.AddAttribute(2, "GroupValue", ConiugeTipo);
            builder.AddAttribute(2, "GroupValueExpression", (Expression<Func<TipoCodiceCittadino>>)(() => ConiugeTipo));
            builder.AddAttribute(3, "Value", value);
            builder.AddAttribute(4, "GroupValueChanged", EventCallback.Factory.Create<TipoCodiceCittadino>(this, HandleConiugeTipoChanged));
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(content => content.AddContent(0, text)));
            builder.CloseComponent();
        };

        /// <summary>
        /// Returns a template that ignores its context and builds a DxTextBox with the Text,
        /// TextChanged and TextExpression trio. The expression lets the form's validation find the
        /// field. The text is captured when the layout is built, and each render builds it again
        /// with the current value.
        /// </summary>
        private RenderFragment<object> TextInput(string inputId, string text, Action<string> textChanged, Expression<Func<string>> textExpression,
            DataEditorClearButtonDisplayMode? clearButtonDisplayMode = null, BindValueMode? bindValueMode = null) => context => builder =>
        {
            builder.OpenComponent<DxTextBox>(0);
            if (clearButtonDisplayMode.HasValue)
                builder.AddAttribute(1, "ClearButtonDisplayMode", clearButtonDisplayMode.Value);
            builder.AddAttribute(2, "InputId", inputId);
            builder.AddAttribute(3, "Text", text);
            builder.AddAttribute(4, "TextChanged", EventCallback.Factory.Create<string>(this, textChanged));
            builder.AddAttribute(5, "TextExpression", textExpression);
            if (bindValueMode.HasValue)
                builder.AddAttribute(6, "BindValueMode", bindValueMode.Value);
            builder.CloseComponent();
        };

        /// <summary>
        /// Generic over the model property's type and renders a whole-number masked input. The
        /// empty NullText shows a blank box when there is no value.
        /// </summary>
        private RenderFragment<object> NumericInput<T>(string inputId, T value, Action<T> valueChanged, Expression<Func<T>> valueExpression) => context => builder =>
        {
            builder.OpenComponent<DxMaskedInput<T>>(0);
            builder.AddAttribute(1, "NullText", "");
            builder.AddAttribute(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddAttribute(3, "InputId", inputId);
            builder.AddAttribute(4, "MaskMode", MaskMode.Numeric);
            builder.AddAttribute(5, "Mask", NumericMask.WholeNumber);
            builder.AddAttribute(6, "Value", value);
            builder.AddAttribute(7, "ValueChanged", EventCallback.Factory.Create<T>(this, valueChanged));
            builder.AddAttribute(8, "ValueExpression", valueExpression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Disables calendar dates whose year is before 1800, so 31/12/1799 is blocked and
        /// 01/01/1800 is allowed. The nullable type lets a cleared date reach the model as null.
        /// </summary>
        private RenderFragment<object> DataMatrimonioEdit() => context => builder =>
        {
            builder.OpenComponent<DxDateEdit<DateTime?>>(0);
            builder.AddAttribute(1, "ReadOnly", false);
            builder.AddAttribute(2, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(args => args.IsDisabled = args.Date.Year < 1800));
            builder.AddAttribute(3, "Mask", DateTimeMask.ShortDate);
            builder.AddAttribute(4, "NullText", "");
            builder.AddAttribute(5, "InputId", "datamatrimonio");
            builder.AddAttribute(6, "Date", Model.MatrimonioData);
            builder.AddAttribute(7, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => Model.MatrimonioData = value));
            builder.AddAttribute(8, "DateExpression", (Expression<Func<DateTime?>>)(() => Model.MatrimonioData));
            builder.CloseComponent();
        };

        /// <summary>
        /// Captures tipoComune in the callback, so the one HandleComuneChanged serves all three
        /// selectors.
        /// </summary>
        private RenderFragment<object> ComuneSelector(string inputId, ComuniRowDTOFiltro comune, CittadinoComuniEnum tipoComune) => context => builder =>
        {
            builder.OpenComponent<ComuniComboBox>(0);
            builder.AddAttribute(1, "BindedValue", (int?)comune.Codice);
            builder.AddAttribute(2, "BindedText", comune.Descrizione);
            builder.AddAttribute(3, "InputId", inputId);
            builder.AddAttribute(4, "HandleSelect", EventCallback.Factory.Create<ComuniDTO>(this, selected => HandleComuneChanged(selected, tipoComune)));
            builder.AddAttribute(5, "IsEnabled", true);
            builder.CloseComponent();
        };

        /// <summary>
        /// SubmitFormOnClick is false, so clicking does not submit the surrounding EditForm. The
        /// title attribute shows the button text as a tooltip.
        /// </summary>
        private RenderFragment<object> DatiConiugeButton(string text, Action click, bool enabled) => context => builder =>
        {
            builder.OpenComponent<DxButton>(0);
            builder.AddAttribute(1, "RenderStyle", ButtonRenderStyle.Secondary);
            builder.AddAttribute(2, "SubmitFormOnClick", false);
            builder.AddAttribute(3, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, click));
            builder.AddAttribute(4, "Text", text);
            builder.AddAttribute(5, "Enabled", enabled);
            builder.AddAttribute(6, "Attributes", new Dictionary<string, object> { ["title"] = text });
            builder.CloseComponent();
        };
    }
}
