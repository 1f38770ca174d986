/*
 * Shows a read-only view of an elector's birth place, citizenship, marital status, partner,
 * birth-act registration and parents, and lets the user open the detail of a linked citizen. On
 * initialization the component copies data from the Model parameter, looks up municipality records
 * through the REST API and fetches the registry citizen record, setting flags that decide which
 * link buttons appear. BuildRenderTree builds the markup by hand: a loader, then an EditForm
 * wrapping a grid layout whose single item holds a vertical form layout. Each form item is emitted
 * through helpers that wrap it in a render-tree region and fill it with a disabled DevExpress
 * editor. Clicking a link button stores a citizen code and shows a detail component, whose close
 * callback resets that state.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.Detail.TableView
{
    public class DatiNascitaSC : ComponentBase
    {
        /// <summary>
        /// Starts as an empty act so the act sections can read its properties even when the elector
        /// has no birth act; GetData swaps in Model.NascitaAtti only when it is non-null.
        /// </summary>
        AttoDTO AttoModel = new AttoDTO();
        [Inject] private RestAPI Apis { get; set; } = null!;
        [Parameter] public ElettoreDTO Model { get; set; } = null!;
        /// <summary>
        /// The three municipality fields start empty and are replaced in GetData. A zero or missing
        /// code leaves an empty record, so the combo boxes get default values instead of hitting a
        /// null reference.
        /// </summary>
        ComuniRowDTOFiltro ComuneNascita = new ComuniRowDTOFiltro();
        ComuniRowDTOFiltro ComuneAttoOriginale = new ComuniRowDTOFiltro();
        ComuniRowDTOFiltro ComuneAttoTrascritto = new ComuniRowDTOFiltro();
        /// <summary>
        /// Holds the registry record fetched in GetData; the parent names and the parent link
        /// targets are read from it at render and click time.
        /// </summary>
        CittadinoAnagrafeDTO CittadinoAnagrafe = new CittadinoAnagrafeDTO();
        bool IsLoading { get; set; }
        bool IsFatherLinkVisible { get; set; }
        bool IsMotherLinkVisible { get; set; }
        bool IsPartnerLinkVisible { get; set; }
        string Coniuge { get; set; } = "";
        /// <summary>
        /// Code of the citizen whose detail panel is open. Zero means none, and
        /// RenderDetailTemplate shows the panel only when this is non-zero and IsCADetailVisible is
        /// true.
        /// </summary>
        int CittadinoToOpen { get; set; }
        bool IsCADetailVisible { get; set; }

        /// <summary>
        /// Everything is loaded once, when the component first initializes. A later change to the
        /// Model parameter does not reload the municipalities or the registry record.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // A Codice of zero skips all loading, so every field keeps its empty default and no
            // request is sent.
            if (Model.Codice != 0)
            {
                // The loader reads IsLoading. The flag is cleared only after GetData has
                // completed.
                IsLoading = true;
                await GetData();
                IsLoading = false;
            }
        }

        /// <summary>
        /// Fills the component state from Model and the API, one request after another: up to three
        /// municipality lookups, then the registry citizen record. The visibility flags are only
        /// ever set to true here, never back to false.
        /// </summary>
        async Task GetData()
        {
            // String concatenation turns a null part into an empty string. Surname "A" and name
            // "B" give "A B", and two null parts give a single space.
            Coniuge = Model.ConiugeCognome + " " + Model.ConiugeNome;
            // The partner link is offered only when the partner has a non-zero code to open.
            if (Model.ConiugeCodice != 0)
            {
                IsPartnerLinkVisible = true;
            }

            if (Model.NascitaAtti != null)
            {
                AttoModel = Model.NascitaAtti;
            }

            if (Model.NascitaComune != 0)
            {
                ComuneNascita = await GetComuneByID(Model.NascitaComune);
            }
            else
            {
                ComuneNascita = new ComuniRowDTOFiltro();
            }

            // Both the act and its municipality must be present before Codice is read, which
            // guards against a null reference on either level.
            if (Model.NascitaAtti is not null && Model.NascitaAtti.ComuneOriginale is not null)
            {
                ComuneAttoOriginale = await GetComuneByID(Model.NascitaAtti.ComuneOriginale.Codice);
            }
            else
            {
                ComuneAttoOriginale = new ComuniRowDTOFiltro();
            }
            
            if (Model.NascitaAtti is not null && Model.NascitaAtti.ComuneTrascritto is not null)
            {
                ComuneAttoTrascritto = await GetComuneByID(Model.NascitaAtti.ComuneTrascritto.Codice);
            }
            else
            {
                ComuneAttoTrascritto = new ComuniRowDTOFiltro();
            }

            // The registry record is keyed by the same Codice as the elector. It is fetched last,
            // and the parent-link flags below depend on its result.
            CittadinoAnagrafe = await Apis.Get<CittadinoAnagrafeDTO>($"/api/CittadiniAnagrafe/{Model.Codice}");

            // A parent link is shown only when the parent object exists. This ensures Padre.Codice
            // and Madre.Codice are non-null when a button is clicked.
            if (CittadinoAnagrafe.Padre is not null)
            {
                IsFatherLinkVisible = true;
            }
            if (CittadinoAnagrafe.Madre is not null)
            {
                IsMotherLinkVisible = true;
            }
        }

        /// <summary>
        /// Returns an empty record for id zero without calling the API, so callers can pass an
        /// unset code safely; any other id is fetched from the municipalities endpoint.
        /// </summary>
        async Task<ComuniRowDTOFiltro> GetComuneByID(int id)
        {
            if (id != 0)
            {
                return await Apis.Get<ComuniRowDTOFiltro>($"/api/Comuni/{id}");
            }
            return new ComuniRowDTOFiltro();
        }

        /// <summary>
        /// The callback is created with this component as receiver, so after this runs the
        /// component re-renders and the detail panel appears.
        /// </summary>
        void HandleOpenCittadinoDetail(int Codice)
        {
            CittadinoToOpen = Codice;
            IsCADetailVisible = true;
        }

        /// <summary>
        /// Clearing both the flag and the code hides the panel on the next render and leaves no
        /// stale citizen code.
        /// </summary>
        void HandleCloseCittadinoDetail()
        {
            IsCADetailVisible = false;
            CittadinoToOpen = 0;
        }

        /// <summary>
        /// The loader and the form are siblings, so the loader overlays the form while the form
        /// itself still renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader.Loader>(0);
            builder.AddAttribute(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<EditForm>(2);
            builder.AddAttribute(3, "class", "my-3");
            builder.AddAttribute(4, "Model", Model);
            // The EditForm builds an EditContext from Model. The grid layout ignores that context,
            // and the editors only bind through their own value expressions.
            builder.AddAttribute(5, "ChildContent", (RenderFragment<EditContext>)(editContext => RenderGridLayout));
            builder.CloseComponent();
        }

        /// <summary>
        /// The grid has one auto-height row with a single item in row 0, whose template is the
        /// whole detail form.
        /// </summary>
        void RenderGridLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "RowSpacing", "20px");
            builder.AddAttribute(2, "ColumnSpacing", "20px");
            builder.AddAttribute(3, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddAttribute(1, "Height", "auto");
                rows.CloseComponent();
            }));
            builder.AddAttribute(4, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddAttribute(1, "Row", 0);
                items.AddAttribute(2, "Template", (RenderFragment)RenderDetailTemplate);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The form layout and the optional detail panel are emitted at fixed sequence numbers, so
        /// the diff matches the form correctly whether or not the panel is present.
        /// </summary>
        void RenderDetailTemplate(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(0);
            builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddAttribute(2, "CssClass", "w-100");
            builder.AddAttribute(3, "Data", Model);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)RenderFormItems);
            builder.CloseComponent();

            // Both conditions are checked, so a visible flag with a zero code still renders
            // nothing.
            if (IsCADetailVisible && CittadinoToOpen != 0)
            {
                builder.OpenComponent<ReadCittadinoElettorale>(5);
                builder.AddAttribute(6, "IsVisible", IsCADetailVisible);
                // HasNavigation is passed as false to the nested detail, and its Close event
                // routes back to HandleCloseCittadinoDetail on this component.
                builder.AddAttribute(7, "Close", EventCallback.Factory.Create(this, new Action(HandleCloseCittadinoDetail)));
                builder.AddAttribute(8, "Codice", CittadinoToOpen);
                builder.AddAttribute(9, "HasNavigation", false);
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Each top-level item gets its own region sequence number, 0 to 12. The conditional link
        /// buttons keep fixed numbers (4, 8 and 11), so showing or hiding one does not shift the
        /// identity of the items after it.
        /// </summary>
        void RenderFormItems(RenderTreeBuilder builder)
        {
            AddFormItem(builder, 0, 6, "Luogo di Nascita", ComuneComboBox(ComuneNascita, "comuneNascita"), field: nameof(ElettoreDTO.NascitaComune));

            AddFormItem(builder, 1, 6, "Cittadinanza", combo =>
            {
                combo.OpenComponent<CittadinanzaComboBox>(0);
                combo.AddAttribute(1, "BindedValue", Model.Cittadinanza);
                combo.AddAttribute(2, "InputId", "cittadinanza");
                combo.AddAttribute(3, "IsEnabled", false);
                combo.CloseComponent();
            }, field: nameof(ElettoreDTO.NascitaComune));

            AddFormItem(builder, 2, 6, "Stato Civile", combo =>
            {
                combo.OpenComponent<StatoCivileComboBox>(0);
                combo.AddAttribute(1, "BindedValue", Model.IDStatoCivile);
                combo.AddAttribute(2, "InputId", "statoCivile");
                combo.AddAttribute(3, "IsEnabled", false);
                combo.CloseComponent();
            }, field: nameof(ElettoreDTO.NascitaComune));

            // When a link button follows, the text field shrinks from 6 to 4 columns so that it
            // and the 2-column button together still fill the same 6 columns as an item without a
            // link.
            AddFormItem(builder, 3, IsPartnerLinkVisible ? 4 : 6, "Coniuge",
                ReadOnlyTextBox("madreCognome", Coniuge, value => Coniuge = value, () => Coniuge));
            if (IsPartnerLinkVisible)
            {
                // The button item passes a null caption and a null cssClass, so neither attribute
                // is emitted for it. The partner code is read from Model when the button is
                // clicked.
                AddFormItem(builder, 4, 2, null, CittadinoLinkButton(() => HandleOpenCittadinoDetail(Model.ConiugeCodice)), cssClass: null);
            }

            // Each act group spans 6 columns, so the original and transcribed act groups sit side
            // by side.
            AddFormGroup(builder, 5, "Atto Originale", RenderAttoOriginale);
            AddFormGroup(builder, 6, "Atto Trascritto", RenderAttoTrascritto);

            // The caption comes from the display name declared for the property on the DTO. The
            // father surname follows the same 4+2 versus 6 column rule as the partner field.
            AddFormItem(builder, 7, IsFatherLinkVisible ? 4 : 6, CustomUtils.GetDisplayName<CittadinoAnagrafeDTO>(nameof(CittadinoAnagrafeDTO.PadreCognome)) + " ",
                ReadOnlyTextBox("padreCognome", CittadinoAnagrafe.PadreCognome, value => CittadinoAnagrafe.PadreCognome = value, () => CittadinoAnagrafe.PadreCognome));
            if (IsFatherLinkVisible)
            {
                AddFormItem(builder, 8, 2, null, CittadinoLinkButton(() => HandleOpenCittadinoDetail(CittadinoAnagrafe.Padre.Codice)), cssClass: null);
            }
            AddFormItem(builder, 9, 6, CustomUtils.GetDisplayName<CittadinoAnagrafeDTO>(nameof(CittadinoAnagrafeDTO.PadreNome)) + " ",
                ReadOnlyTextBox("padreNome", CittadinoAnagrafe.PadreNome, value => CittadinoAnagrafe.PadreNome = value, () => CittadinoAnagrafe.PadreNome));

            AddFormItem(builder, 10, IsMotherLinkVisible ? 4 : 6, CustomUtils.GetDisplayName<CittadinoAnagrafeDTO>(nameof(CittadinoAnagrafeDTO.MadreCognome)) + " ",
                ReadOnlyTextBox("madreCognome", CittadinoAnagrafe.MadreCognome, value => CittadinoAnagrafe.MadreCognome = value, () => CittadinoAnagrafe.MadreCognome));
            if (IsMotherLinkVisible)
            {
                AddFormItem(builder, 11, 2, null, CittadinoLinkButton(() => HandleOpenCittadinoDetail(CittadinoAnagrafe.Madre.Codice)), cssClass: null);
            }
            AddFormItem(builder, 12, 6, CustomUtils.GetDisplayName<CittadinoAnagrafeDTO>(nameof(CittadinoAnagrafeDTO.MadreNome)) + " ",
                ReadOnlyTextBox("madreNome", CittadinoAnagrafe.MadreNome, value => CittadinoAnagrafe.MadreNome = value, () => CittadinoAnagrafe.MadreNome));
        }

        /// <summary>
        /// When a digital act reference exists, it alone is shown at full width. Otherwise the
        /// classic registration fields are shown, laid out within the group's 12 columns.
        /// </summary>
        void RenderAttoOriginale(RenderTreeBuilder builder)
        {
            AddFormItem(builder, 0, 12, CustomUtils.GetDisplayName<AttoDTO>(nameof(AttoDTO.ComuneOriginale)), ComuneComboBox(ComuneAttoOriginale, "comuneOriginale"));
            // The two branches use different sequence numbers (1, then 2 to 7), so switching
            // between them replaces items rather than reusing mismatched ones.
            if (!string.IsNullOrEmpty(AttoModel.DigitaleOriginale))
            {
                AddFormItem(builder, 1, 12, CustomUtils.GetDisplayName<AttoDTO>(nameof(AttoDTO.DigitaleOriginale)) + " ",
                    ReadOnlyTextBox("cittadinoDigitaleOriginale", AttoModel.DigitaleOriginale, value => AttoModel.DigitaleOriginale = value, () => AttoModel.DigitaleOriginale, true));
            }
            else
            {
                // The act number starts a new row at 6 columns; part, series and volume then take
                // 2 columns each, filling the remaining 6 of the row.
                AddFormItem(builder, 2, 6, CustomUtils.GetDisplayName<AttoDTO>(nameof(AttoDTO.AttoOriginale)) + " ",
                    ReadOnlyNumberInput("cittadinoAttoOriginale", AttoModel.AttoOriginale, value => AttoModel.AttoOriginale = value, () => AttoModel.AttoOriginale), beginRow: true);
                AddFormItem(builder, 3, 2, CustomUtils.GetDisplayName<AttoDTO>(nameof(AttoDTO.ParteOriginale)) + " ",
                    ReadOnlyTextBox("cittadinoParteOriginale", AttoModel.ParteOriginale, value => AttoModel.ParteOriginale = value, () => AttoModel.ParteOriginale));
                AddFormItem(builder, 4, 2, CustomUtils.GetDisplayName<AttoDTO>(nameof(AttoDTO.SerieOriginale)) + " ",
                    ReadOnlyTextBox("cittadinoSerieOriginale", AttoModel.SerieOriginale, value => AttoModel.SerieOriginale = value, () => AttoModel.SerieOriginale));
                AddFormItem(builder, 5, 2, CustomUtils.GetDisplayName<AttoDTO>(nameof(AttoDTO.VolumeOriginale)) + " ",
                    ReadOnlyTextBox("cittadinoVolumeOriginale", AttoModel.VolumeOriginale, value => AttoModel.VolumeOriginale = value, () => AttoModel.VolumeOriginale));
                // Office and year then share the next row at 6 columns each.
                AddFormItem(builder, 6, 6, CustomUtils.GetDisplayName<AttoDTO>(nameof(AttoDTO.UfficioOriginale)) + " ",
                    ReadOnlyTextBox("cittadinoUfficioOriginale", AttoModel.UfficioOriginale, value => AttoModel.UfficioOriginale = value, () => AttoModel.UfficioOriginale, true));
                AddFormItem(builder, 7, 6, CustomUtils.GetDisplayName<AttoDTO>(nameof(AttoDTO.AnnoOriginale)) + " ",
                    ReadOnlyNumberInput("cittadinoAnnoOriginale", AttoModel.AnnoOriginale, value => AttoModel.AnnoOriginale = value, () => AttoModel.AnnoOriginale));
            }
        }

        /// <summary>
        /// Mirrors RenderAttoOriginale for the transcribed act, with its own input ids and
        /// properties, using the same branch choice and column layout.
        /// </summary>
        void RenderAttoTrascritto(RenderTreeBuilder builder)
        {
            AddFormItem(builder, 0, 12, CustomUtils.GetDisplayName<AttoDTO>(nameof(AttoDTO.ComuneTrascritto)), ComuneComboBox(ComuneAttoTrascritto, "comuneTrascritto"));
            if (!string.IsNullOrEmpty(AttoModel.DigitaleTrascritto))
            {
                AddFormItem(builder, 1, 12, CustomUtils.GetDisplayName<AttoDTO>(nameof(AttoDTO.DigitaleTrascritto)) + " ",
                    ReadOnlyTextBox("cittadinoDigitaleTrascritto", AttoModel.DigitaleTrascritto, value => AttoModel.DigitaleTrascritto = value, () => AttoModel.DigitaleTrascritto, true));
            }
            else
            {
                AddFormItem(builder, 2, 6, CustomUtils.GetDisplayName<AttoDTO>(nameof(AttoDTO.AttoTrascritto)) + " ",
                    ReadOnlyNumberInput("cittadinoAttoTrascritto", AttoModel.AttoTrascritto, value => AttoModel.AttoTrascritto = value, () => AttoModel.AttoTrascritto), beginRow: true);
                AddFormItem(builder, 3, 2, CustomUtils.GetDisplayName<AttoDTO>(nameof(AttoDTO.ParteTrascritto)) + " ",
                    ReadOnlyTextBox("cittadinoParteTrascritto", AttoModel.ParteTrascritto, value => AttoModel.ParteTrascritto = value, () => AttoModel.ParteTrascritto));
                AddFormItem(builder, 4, 2, CustomUtils.GetDisplayName<AttoDTO>(nameof(AttoDTO.SerieTrascritto)) + " ",
                    ReadOnlyTextBox("cittadinoSerieTrascritto", AttoModel.SerieTrascritto, value => AttoModel.SerieTrascritto = value, () => AttoModel.SerieTrascritto));
                AddFormItem(builder, 5, 2, CustomUtils.GetDisplayName<AttoDTO>(nameof(AttoDTO.VolumeTrascritto)) + " ",
                    ReadOnlyTextBox("cittadinoVolumeTrascritto", AttoModel.VolumeTrascritto, value => AttoModel.VolumeTrascritto = value, () => AttoModel.VolumeTrascritto));
                AddFormItem(builder, 6, 6, CustomUtils.GetDisplayName<AttoDTO>(nameof(AttoDTO.UfficioTrascritto)) + " ",
                    ReadOnlyTextBox("cittadinoUfficioTrascritto", AttoModel.UfficioTrascritto, value => AttoModel.UfficioTrascritto = value, () => AttoModel.UfficioTrascritto, true));
                AddFormItem(builder, 7, 6, CustomUtils.GetDisplayName<AttoDTO>(nameof(AttoDTO.AnnoTrascritto)) + " ",
                    ReadOnlyNumberInput("cittadinoAnnoTrascritto", AttoModel.AnnoTrascritto, value => AttoModel.AnnoTrascritto = value, () => AttoModel.AnnoTrascritto));
            }
        }

        /// <summary>
        /// Wraps one DxFormLayoutItem in a region keyed by sequence, so the inner sequence numbers
        /// can restart at 0 for every item. Optional attributes are emitted only when supplied. The
        /// default cssClass applies the caption style, and passing null omits it.
        /// </summary>
        void AddFormItem(RenderTreeBuilder builder, int sequence, int colSpanMd, string? caption, RenderFragment content,
            string? field = null, bool beginRow = false, string? cssClass = "FormItemCaption")
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            // Skipped attributes keep their fixed inner sequence numbers, so the render diff stays
            // stable whichever optional values are given.
            if (beginRow)
            {
                builder.AddAttribute(1, "BeginRow", true);
            }
            if (cssClass != null)
            {
                builder.AddAttribute(2, "CssClass", cssClass);
            }
            if (field != null)
            {
                builder.AddAttribute(3, "Field", field);
            }
            builder.AddAttribute(4, "ColSpanMd", colSpanMd);
            if (caption != null)
            {
                builder.AddAttribute(5, "Caption", caption);
            }
            // The item's ChildContent is a template taking a context object. The context is
            // ignored and the prebuilt fragment is returned unchanged.
            builder.AddAttribute(6, "ChildContent", (RenderFragment<object>)(context => content));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Builds a vertically captioned group in its own region, always 6 columns wide. Its
        /// children are laid out inside the group's own 12-column grid.
        /// </summary>
        void AddFormGroup(RenderTreeBuilder builder, int sequence, string caption, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutGroup>(0);
            builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddAttribute(2, "CaptionCssClass", "FormItemCaption");
            builder.AddAttribute(3, "Caption", caption);
            builder.AddAttribute(4, "ColSpanMd", 6);
            builder.AddAttribute(5, "ChildContent", content);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Returns a disabled municipality combo box showing the looked-up code and description. An
        /// empty record gives the defaults of a new DTO.
        /// </summary>
        RenderFragment ComuneComboBox(ComuniRowDTOFiltro comune, string inputId) => builder =>
        {
            builder.OpenComponent<ComuniComboBox>(0);
            // The cast to int? matches the nullable type the combo box's bound value is passed as.
            builder.AddAttribute(1, "BindedValue", (int?)comune.Codice);
            builder.AddAttribute(2, "BindedText", comune.Descrizione);
            builder.AddAttribute(3, "InputId", inputId);
            builder.AddAttribute(4, "IsEnabled", false);
            builder.CloseComponent();
        };

        /// <summary>
        /// Returns a disabled DxTextBox. The clear button is turned off only when requested,
        /// otherwise the editor's default applies.
        /// </summary>
        RenderFragment ReadOnlyTextBox(string inputId, string text, Action<string> textChanged, Expression<Func<string>> textExpression,
            bool neverShowClearButton = false) => builder =>
        {
            builder.OpenComponent<DxTextBox>(0);
            if (neverShowClearButton)
            {
                builder.AddAttribute(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
            }
            builder.AddAttribute(2, "Enabled", false);
            builder.AddAttribute(3, "InputId", inputId);
            builder.AddAttribute(4, "Text", text);
            // The change callback writes back through the supplied setter, keeping the two-way
            // binding pattern even though the editor is disabled.
            builder.AddAttribute(5, "TextChanged", EventCallback.Factory.Create<string>(this, textChanged));
            // The expression names the property that supplies the value, which Blazor form binding
            // uses to identify the field inside the EditForm's context.
            builder.AddAttribute(6, "TextExpression", textExpression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Generic over the numeric type of the bound property, so the same helper serves the act
        /// number and the year fields.
        /// </summary>
        RenderFragment ReadOnlyNumberInput<T>(string inputId, T value, Action<T> valueChanged, Expression<Func<T>> valueExpression) => builder =>
        {
            builder.OpenComponent<DxMaskedInput<T>>(0);
            builder.AddAttribute(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
            builder.AddAttribute(2, "Enabled", false);
            builder.AddAttribute(3, "InputId", inputId);
            builder.AddAttribute(4, "MaskMode", MaskMode.Numeric);
            // The numeric mask with the whole-number pattern displays the value without decimals.
            builder.AddAttribute(5, "Mask", NumericMask.WholeNumber);
            builder.AddAttribute(6, "Value", value);
            builder.AddAttribute(7, "ValueChanged", EventCallback.Factory.Create<T>(this, valueChanged));
            builder.AddAttribute(8, "ValueExpression", valueExpression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Returns an icon-only button with a tooltip. Its Click callback ignores the mouse
        /// arguments and runs onClick with this component as receiver, which re-renders it
        /// afterwards.
        /// </summary>
        RenderFragment CittadinoLinkButton(Action onClick) => builder =>
        {
            builder.OpenComponent<DxButton>(0);
            builder.AddAttribute(1, "IconCssClass", "galvitra-button search");
            builder.AddAttribute(2, "Attributes", new Dictionary<string, object> { ["title"] = "Visualizza Scheda Cittadino" });
            builder.AddAttribute(3, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
            builder.CloseComponent();
        };

    }
}
