/*
 * Shows, read-only, the current household of the person passed as Model. GetData first reads the
 * household by that person's code. Only if a household is found does it go on to fetch the
 * cohabitation name, the current address, a composed address text and the member rows. The results
 * go into component fields and into a NucleiDettaglioCittadino instance. The hand-written render
 * tree reads these to draw a loader, a disabled detail form and a grid of members.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using NucleoDTO = Torlanex.ProgettoAnagrafe.SOAPServices.NucleoDTO;
using DatiConvivenzeDTO = Torlanex.ProgettoAnagrafe.SOAPServices.DatiConvivenzeDTO;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.Detail.TableView
{
    /// <summary>
    /// Builds its markup in BuildRenderTree rather than in a Razor template, so every field it
    /// displays must be filled before or during the render that reads it.
    /// </summary>
    public class NucleoAttuale : ComponentBase
    {
        [Inject]
        public RestAPI Apis { get; set; }

        [Parameter]
        public ElettoreDTO Model { get; set; }

        /// <summary>
        /// Starts as an empty instance so a render before GetData finishes has an object to read;
        /// GetData replaces it with the API result.
        /// </summary>
        public NucleoDTO Nucleo { get; set; } = new NucleoDTO();
        public AreaCircolazioneDefinizioneDTO Indirizzo { get; set; } = new AreaCircolazioneDefinizioneDTO();
        /// <summary>
        /// Stays empty when the current address has no circulation area, because the composed
        /// description is only requested in that case.
        /// </summary>
        public string IndirizzoText { get; set; } = "";

        private List<ComposizioneNucleoNoPraticheRowDTO> ComposizioneNucleo { get; set; } = new List<ComposizioneNucleoNoPraticheRowDTO>();

        /// <summary>
        /// True only for a cohabitation household; it decides whether BuildDettaglioLayout adds the
        /// DenominazioneConvivenza field.
        /// </summary>
        private bool IsConvivente { get; set; }
        private bool IsLoading { get; set; }
        /// <summary>
        /// Shared model of the EditForm and Data of the DxFormLayout; GetData fills it one property
        /// at a time, and the form items bind to those properties.
        /// </summary>
        private NucleiDettaglioCittadino NucleiDettaglio { get; set; } = new NucleiDettaglioCittadino();
        /// <summary>
        /// Blazor renders once when the first await inside GetData yields, so the loader shows
        /// while data loads, then renders again after IsLoading is cleared.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            IsLoading = true;
            await GetData();
            IsLoading = false;
        }

        private async Task GetData()
        {
            // A household Codice of 0 means none was found; the whole block below is skipped and
            // the form and grid stay at their defaults.
            Nucleo = await this.Apis.Get<NucleoDTO>($"{"/api/Nuclei/ReadNucleoComponente"}/{Model.Codice}");
            if (Nucleo.Codice != 0)
            {
                NucleiDettaglio.CodiceFamiglia = Nucleo.CodiceFamiglia;
                NucleiDettaglio.IDNucleo = Nucleo.Codice;
                // The extra cohabitation request is made only for this household type.
                if (Nucleo.Tipo == TipoNucleo.NucleoConvivenza)
                {
                    IsConvivente = true;
                    var convivenza = await this.Apis.Get<DatiConvivenzeDTO>($"{"/api/Nuclei/Convivenza"}/{Nucleo.Codice}");
                    // A null denomination leaves the existing property value untouched.
                    if (convivenza.Denominazione != null)
                    {
                        NucleiDettaglio.DenominazioneConvivenza = convivenza.Denominazione;
                    }
                }

                // The address is read by household code, not by the person's code.
                Indirizzo = await this.Apis.Get<AreaCircolazioneDefinizioneDTO>($"{"/api/Nuclei/IndirizzoAttuale"}/{Nucleo.Codice}");

                // Without a circulation area there is nothing for the server to compose, so
                // IndirizzoText keeps its empty default.
                if (Indirizzo.AreaCircolazione != null)
                {
                    AreaCircolazioneDopoToponomasticaRequestDTO request = new AreaCircolazioneDopoToponomasticaRequestDTO
                    {
                        Codice = Indirizzo.AreaCircolazione.Codice,
                        Civico = Indirizzo.Civico,
                        Barrato = Indirizzo.Barrato,
                        Scala = Indirizzo.Scala,
                        Piano = Indirizzo.Piano,
                        CivicoInterno = Indirizzo.CivicoInterno,
                        Tipo = Indirizzo.Tipologia,
                        DescrizioneResidenza = Indirizzo.ResidenzaDescrizione,
                        StileEsposizioneFrazione = TipoEsposizioneFrazione.UsaDefault,
                        IDNucleo = Nucleo.Codice
                    };

                    // The server builds the display text from the request's parts, which include
                    // civic number, staircase, floor, interior and residence type, using the
                    // default hamlet style.
                    IndirizzoText = await this.Apis.PostAndGetString<AreaCircolazioneDopoToponomasticaRequestDTO>("/api/AreeCircolazioni/ComoponiDescrizioneDopoToponomastica", request);
                }

                // Copied even when no description was composed, so the notes field shows it either
                // way.
                NucleiDettaglio.NoteResidenza = Indirizzo.ResidenzaDescrizione;

                // Residence types not listed here leave TipologiaResidenza at whatever it already
                // held.
                switch (Indirizzo.Tipologia)
                {
                    case TipologiaResidenza.Normale:
                        {
                            NucleiDettaglio.TipologiaResidenza = "Normale";
                            break;
                        }
                    case TipologiaResidenza.SenzaFissaDimora:
                        {
                            NucleiDettaglio.TipologiaResidenza = "Sensa Fissa Dimora";
                            break;
                        }
                    case TipologiaResidenza.PressoAgglomerati:
                        {
                            NucleiDettaglio.TipologiaResidenza = "Presso Agglomerati";
                            break;
                        }
                }

                // Fetched last; the grid shows this list only after the second render.
                var composizioneNucleo = await this.Apis.Get<List<ComposizioneNucleoNoPraticheRowDTO>>($"{"/api/Nuclei/ComposizioneNucleoNoPratiche"}/{Nucleo.Codice}");
                ComposizioneNucleo = composizioneNucleo;
            }
        }

        /// <summary>
        /// Sequence numbers are fixed literals so the diffing can match frames between renders. The
        /// output order is the loader, then the detail form, then the members grid.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader.Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<EditForm>(2);
            builder.AddComponentParameter(3, "class", "mb-3");
            builder.AddComponentParameter(4, "Model", NucleiDettaglio);
            // The form's content is a single-row grid layout whose only item delegates to
            // BuildDettaglioLayout, which keeps the field definitions out of this method.
            builder.AddAttribute(5, "ChildContent", (RenderFragment<EditContext>)(editContext => formBuilder =>
            {
                formBuilder.OpenComponent<DxGridLayout>(6);
                formBuilder.AddComponentParameter(7, "RowSpacing", "20px");
                formBuilder.AddComponentParameter(8, "ColumnSpacing", "20px");
                formBuilder.AddAttribute(9, "Rows", (RenderFragment)(rowsBuilder =>
                {
                    rowsBuilder.OpenComponent<DxGridLayoutRow>(10);
                    rowsBuilder.AddComponentParameter(11, "Height", "auto");
                    rowsBuilder.CloseComponent();
                }));
                formBuilder.AddAttribute(12, "Items", (RenderFragment)(itemsBuilder =>
                {
                    itemsBuilder.OpenComponent<DxGridLayoutItem>(13);
                    itemsBuilder.AddComponentParameter(14, "Row", 0);
                    itemsBuilder.AddAttribute(15, "Template", (RenderFragment)BuildDettaglioLayout);
                    itemsBuilder.CloseComponent();
                }));
                formBuilder.CloseComponent();
            }));
            builder.CloseComponent();

            // Shows the household members with header, create, delete and open actions turned off
            // and the Cittadinanza column hidden.
            builder.OpenComponent<Grid.GenericGrid<ComposizioneNucleoNoPraticheRowDTO>>(16);
            builder.AddComponentParameter(17, "Class", "mb-2");
            builder.AddComponentParameter(18, "RowsMinMax", false);
            builder.AddComponentParameter(19, "ExcludedColumns", new List<string> { "Cittadinanza" });
            builder.AddComponentParameter(20, "DataSource", ComposizioneNucleo);
            builder.AddComponentParameter(21, "HasDelete", false);
            builder.AddComponentParameter(22, "HasNew", false);
            builder.AddComponentParameter(23, "HasOpen", false);
            builder.AddComponentParameter(24, "ShowHeader", false);
            builder.CloseComponent();
        }

        /// <summary>
        /// The address item spans 6 columns and the other items span 3. The numbers 5 to 10 passed
        /// to the helpers become region sequence numbers, so each field keeps a stable identity
        /// even when the cohabitation field is left out.
        /// </summary>
        private void BuildDettaglioLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(0);
            builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddComponentParameter(2, "CssClass", "w-100");
            builder.AddComponentParameter(3, "Data", NucleiDettaglio);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(layoutBuilder =>
            {
                // A null field means no Field parameter is set; the caption still comes from the
                // display name of the Indirizzo property.
                AddTextItem(layoutBuilder, 5, null, "Indirizzo", 6, "indirizzoAttuale",
                    IndirizzoText, value => { IndirizzoText = value; }, () => IndirizzoText);
                AddTextItem(layoutBuilder, 6, "TipologiaResidenza", "TipologiaResidenza", 3, "tipoResidenzaAttuale",
                    NucleiDettaglio.TipologiaResidenza, value => { NucleiDettaglio.TipologiaResidenza = value; }, () => NucleiDettaglio.TipologiaResidenza);
                AddTextItem(layoutBuilder, 7, "NoteResidenza", "NoteResidenza", 3, "noteResidenzaAttuale",
                    NucleiDettaglio.NoteResidenza, value => { NucleiDettaglio.NoteResidenza = value; }, () => NucleiDettaglio.NoteResidenza);
                if (IsConvivente)
                {
                    AddTextItem(layoutBuilder, 8, "DenominazioneConvivenza", "DenominazioneConvivenza", 3, "denomConvivenzaAttuale",
                        NucleiDettaglio.DenominazioneConvivenza, value => { NucleiDettaglio.DenominazioneConvivenza = value; }, () => NucleiDettaglio.DenominazioneConvivenza);
                }
                AddNumberItem(layoutBuilder, 9, "CodiceFamiglia", "codiceFamigliaAttuale",
                    NucleiDettaglio.CodiceFamiglia, value => { NucleiDettaglio.CodiceFamiglia = value; }, () => NucleiDettaglio.CodiceFamiglia);
                AddNumberItem(layoutBuilder, 10, "IDNucleo", "idNucleoAttuale",
                    NucleiDettaglio.IDNucleo, value => { NucleiDettaglio.IDNucleo = value; }, () => NucleiDettaglio.IDNucleo);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Opening a region makes the inner sequence numbers 0 to 11 local to this call, so one
        /// helper can be reused several times without its frames clashing. The textbox is disabled,
        /// but it still gets TextChanged and TextExpression alongside Text so the value binding is
        /// complete. The caption is the property's display name followed by a trailing space.
        /// </summary>
        private void AddTextItem(RenderTreeBuilder builder, int sequence, string field, string captionField, int colSpan, string inputId,
            string text, Action<string> setText, Expression<Func<string>> textExpression)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
            // Field is only set when a property name is given, so the address item renders without
            // one.
            if (field != null)
            {
                builder.AddComponentParameter(2, "Field", field);
            }
            builder.AddComponentParameter(3, "ColSpanMd", colSpan);
            builder.AddComponentParameter(4, "Caption", CustomUtils.GetDisplayName<NucleiDettaglioCittadino>(captionField) + " ");
            builder.AddAttribute(5, "ChildContent", (RenderFragment<object>)(context => itemBuilder =>
            {
                itemBuilder.OpenComponent<DxTextBox>(6);
                itemBuilder.AddComponentParameter(7, "Enabled", false);
                itemBuilder.AddComponentParameter(8, "InputId", inputId);
                // The value captured when the layout was built; a later render passes the updated
                // value again.
                itemBuilder.AddComponentParameter(9, "Text", text);
                itemBuilder.AddComponentParameter(10, "TextChanged", EventCallback.Factory.Create<string>(this, setText));
                itemBuilder.AddComponentParameter(11, "TextExpression", textExpression);
                itemBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Follows the same region pattern as AddTextItem, but for integers. It renders a disabled
        /// DxMaskedInput with a numeric whole-number mask, a fixed span of 3 columns and no Field
        /// parameter.
        /// </summary>
        private void AddNumberItem(RenderTreeBuilder builder, int sequence, string captionField, string inputId,
            int value, Action<int> setValue, Expression<Func<int>> valueExpression)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(2, "ColSpanMd", 3);
            builder.AddComponentParameter(3, "Caption", CustomUtils.GetDisplayName<NucleiDettaglioCittadino>(captionField) + " ");
            builder.AddAttribute(4, "ChildContent", (RenderFragment<object>)(context => itemBuilder =>
            {
                itemBuilder.OpenComponent<DxMaskedInput<int>>(5);
                itemBuilder.AddComponentParameter(6, "CssClass", "");
                itemBuilder.AddComponentParameter(7, "Enabled", false);
                itemBuilder.AddComponentParameter(8, "InputId", inputId);
                itemBuilder.AddComponentParameter(9, "MaskMode", MaskMode.Numeric);
                itemBuilder.AddComponentParameter(10, "Mask", NumericMask.WholeNumber);
                itemBuilder.AddComponentParameter(11, "Value", value);
                // Together with Value and ValueExpression this forms the full binding for the
                // input, even though the input cannot be edited while disabled.
                itemBuilder.AddComponentParameter(12, "ValueChanged", EventCallback.Factory.Create<int>(this, setValue));
                itemBuilder.AddComponentParameter(13, "ValueExpression", valueExpression);
                itemBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }
    }
}
