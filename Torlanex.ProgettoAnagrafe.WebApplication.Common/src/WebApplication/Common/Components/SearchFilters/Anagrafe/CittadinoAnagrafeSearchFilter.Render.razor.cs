/*
 * Builds by hand the Blazor render tree of a citizen search filter. It is an EditForm holding a
 * collapsible dropdown of tabbed filter fields, plus surname and name boxes and a quick search
 * button that stay visible outside the dropdown. BuildRenderTree opens the form, and
 * BuildFormContent lays out the dropdown as a two-row grid: the tab pages are on top and the
 * action buttons below. Each Build...Tab method fills one tab through the small Add... helpers,
 * which wrap their output in regions so they can number their frames from zero. Every editor
 * writes back into Model or one of its sub-models (CittadinoModel, FlagsModel, ElettoraleModel,
 * DatiAIREModel and others) through EventCallbacks bound to this component. The Modulo value
 * decides which of the last two tabs is shown.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AnagraficaSezioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Circoscrizioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Frazioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Quartieri;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CustomTextBox;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Elettorale;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using SearchWizardComponent = Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Wizard.Implementazioni.SearchWizard.SearchWizard;
using TipoSesso = Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SearchFilters.Anagrafe
{
    public partial class CittadinoAnagrafeSearchFilter : ComponentBase
    {
        /// <summary>
        /// Renders an EditForm over Model whose OnValidSubmit calls HandleSubmit. HandleSubmit
        /// therefore runs by this route only after the EditContext has validated Model. The
        /// submit-mode button in BuildActions is the one that triggers this path.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddComponentParameter(1, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, new Action(HandleSubmit)));
            builder.AddComponentParameter(2, "Model", Model);
            // The cast wraps a lambda that discards the EditContext it receives and returns the
            // method group BuildFormContent, which converts to RenderFragment because it has the
            // same signature; the content therefore reads Model and its sub-models directly
            // instead of going through the context.
            builder.AddAttribute(3, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildFormContent));
            builder.CloseComponent();
        }

        /// <summary>
        /// The DataAnnotationsValidator is opened first, so the form's EditContext checks Model
        /// against its data-annotation attributes before a submit is treated as valid. The outer
        /// div and the dropdown panel only switch CSS classes from IsFilterOpen(), so every filter
        /// field stays in the render tree whether the dropdown is open or closed.
        /// </summary>
        private void BuildFormContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DataAnnotationsValidator>(0);
            builder.CloseComponent();

            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "module-filter-component visible " + (IsFilterOpen() ? "opened" : "closed"));
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "filters-dropdown");

            // Dropdown toggle: HandleFilterOpen is awaited through the EventCallback, and because
            // the callback targets this component, Blazor re-renders it afterwards, so the
            // 'opened'/'closed', 'show' and 'visible' classes are recomputed from IsFilterOpen()
            // on the next pass.
            builder.OpenComponent<DxButton>(5);
            builder.AddComponentParameter(6, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(7, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(HandleFilterOpen)));
            builder.AddComponentParameter(8, "SizeMode", (SizeMode?)SizeMode.Small);
            builder.AddComponentParameter(9, "Attributes", new Dictionary<string, object> { ["title"] = "Ulteriori Filtri" });
            builder.AddComponentParameter(10, "IconCssClass", "mt-1 galvitra-button options_button");
            builder.AddComponentParameter(11, "CssClass", "btn btn-sm dd-toggle button-filters " + (IsFilterOpen() ? "show" : ""));
            builder.CloseComponent();

            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "filters-dropdown-content galvitra-submenu " + (IsFilterOpen() ? "visible" : "") + " ");
            // Two-row grid: row 0 sizes to the tab pages' content ('auto'), while row 1 takes the
            // remaining space with a zero minimum ('minmax(0, 1fr)') and holds the action buttons.
            // Both items are placed in column 0 by AddGridItem.
            builder.OpenComponent<DxGridLayout>(14);
            builder.AddComponentParameter(15, "RowSpacing", "20px");
            builder.AddComponentParameter(16, "ColumnSpacing", "20px");
            builder.AddAttribute(17, "Rows", (RenderFragment)(rowsBuilder =>
            {
                rowsBuilder.OpenComponent<DxGridLayoutRow>(0);
                rowsBuilder.AddComponentParameter(1, "Height", "auto");
                rowsBuilder.CloseComponent();
                rowsBuilder.OpenComponent<DxGridLayoutRow>(2);
                rowsBuilder.AddComponentParameter(3, "Height", "minmax(0, 1fr)");
                rowsBuilder.CloseComponent();
            }));
            builder.AddAttribute(18, "Items", (RenderFragment)(itemsBuilder =>
            {
                // BuildFilterTabs and BuildActions are passed as method groups that convert to
                // RenderFragment; each call gets its own region, so the 0 and 1 here do not clash
                // with the frame numbers used inside AddGridItem.
                AddGridItem(itemsBuilder, 0, 0, BuildFilterTabs);
                AddGridItem(itemsBuilder, 1, 1, BuildActions);
            }));
            builder.CloseComponent();
            builder.CloseElement();

            // Cognome and Nome are added after the dropdown panel is closed but before the
            // filters-dropdown div is, so they sit beside the toggle and stay visible when the
            // filters are closed. Their sequences 19 and 20 continue the numbering of the frames
            // above in the same builder.
            AddCittadinoSearchTextBox(builder, 19, "inputSearchFieldCognome", "Cognome", CittadinoModel.Cognome, value => CittadinoModel.Cognome = value);
            AddCittadinoSearchTextBox(builder, 20, "inputSearchFieldNome", "Nome", CittadinoModel.Nome, value => CittadinoModel.Nome = value);

            // Quick search button: its Click calls HandleSubmit directly instead of submitting the
            // EditForm, so this path does not go through OnValidSubmit.
            builder.OpenComponent<DxButton>(21);
            builder.AddComponentParameter(22, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(23, "SizeMode", (SizeMode?)SizeMode.Small);
            builder.AddComponentParameter(24, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Action(HandleSubmit)));
            builder.AddComponentParameter(25, "Attributes", new Dictionary<string, object> { ["title"] = "Cerca" });
            builder.AddComponentParameter(26, "IconCssClass", "mt-1 galvitra-button search");
            builder.AddComponentParameter(27, "CssClass", "btn btn-sm button-search");
            builder.CloseComponent();

            // The first CloseElement ends the filters-dropdown div and the second ends the outer
            // module-filter-component div, in reverse order of opening.
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Builds the tab strip over Model. Base and Area di Circolazione pass no Visible value and
        /// keep the tab page's default. Dati Elettorale is shown only when Modulo is
        /// TipoModulo.Elettorale, and Altre Impostazioni only otherwise, so exactly one of those
        /// two appears. Every tab switch reports the new index to HandleTabIndexChanged.
        /// </summary>
        private void BuildFilterTabs(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(0);
            builder.AddComponentParameter(1, "Data", Model);
            builder.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(3, "CssClass", "w-100");
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(layoutBuilder =>
            {
                layoutBuilder.OpenComponent<DxFormLayoutTabPages>(0);
                layoutBuilder.AddComponentParameter(1, "ActiveTabIndexChanged", EventCallback.Factory.Create<int>(this, new Action<int>(HandleTabIndexChanged)));
                layoutBuilder.AddAttribute(2, "ChildContent", (RenderFragment)(pagesBuilder =>
                {
                    AddTabPage(pagesBuilder, 0, "Base", BuildBaseTab);
                    AddTabPage(pagesBuilder, 1, "Area di Circolazione", BuildAreaCircolazioneTab);
                    AddTabPage(pagesBuilder, 2, "Dati Elettorale", BuildElettoraleTab, Modulo == TipoModulo.Elettorale);
                    AddTabPage(pagesBuilder, 3, "Altre Impostazioni", BuildAltreImpostazioniTab, !(Modulo == TipoModulo.Elettorale));
                }));
                layoutBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Fills the Base tab with the identity fields, the birth-date range and the archive and
        /// citizenship flags. Most captions come from CustomUtils.GetDisplayName on a DTO property
        /// named by string, so renaming such a property means updating the string here as well.
        /// </summary>
        private void BuildBaseTab(RenderTreeBuilder builder)
        {
            // Codice fiscale, sesso, codice and the ANPR id pass true, so each gets a
            // ValidationMessage under its editor (the text box also gets an icon). IUN passes
            // nothing, yet AddTextBox still adds its ValidationMessage, just without the icon.
            AddFormItem(builder, 0, "CittadinoModel.CodiceFiscale", 4, CustomUtils.GetDisplayName<CittadinoAnagrafeDTO>("CodiceFiscale"), itemBuilder =>
                AddTextBox(itemBuilder, 0, "cittadinoCF", CittadinoModel.CodiceFiscale, value => CittadinoModel.CodiceFiscale = value, () => CittadinoModel.CodiceFiscale, true));

            // The items come from CustomUtils.GetEnumsDataForComboBox<TipoSesso>(); AddComboBox
            // reads their DisplayName and Value properties, so the items must expose both.
            AddFormItem(builder, 1, "CittadinoModel.Sesso", 4, "Sesso", itemBuilder =>
                AddComboBox(itemBuilder, 0, CustomUtils.GetEnumsDataForComboBox<TipoSesso>(), "Scegli Sesso", "cittadinoSesso", CittadinoModel.Sesso, value => CittadinoModel.Sesso = value, () => CittadinoModel.Sesso, true));

            AddFormItem(builder, 2, "CittadinoModel.Codice", 4, CustomUtils.GetDisplayName<CittadinoAnagrafeDTO>("Codice"), itemBuilder =>
                AddNumericInput(itemBuilder, 0, "cittadinoId", CittadinoModel.Codice, value => CittadinoModel.Codice = value, () => CittadinoModel.Codice, true));

            AddFormItem(builder, 3, "CittadinoModel.IdSchedaSoggettoANPR", 3, CustomUtils.GetDisplayName<CittadinoAnagrafeDTO>("IdSchedaSoggettoANPR"), itemBuilder =>
                AddNumericInput(itemBuilder, 0, "cittadinoIDAPR", CittadinoModel.IdSchedaSoggettoANPR, value => CittadinoModel.IdSchedaSoggettoANPR = value, () => CittadinoModel.IdSchedaSoggettoANPR, true));

            AddFormItem(builder, 4, "IUN", 3, CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("IUN"), itemBuilder =>
                AddTextBox(itemBuilder, 0, "cittadinoIUN", Model.IUN, value => Model.IUN = value, () => Model.IUN));

            // Birth-date range: two date editors, each ColSpanMd 6, inside a group that is itself
            // 6 wide. Each editor writes its own bound straight into Model.
            AddFormGroup(builder, 5, "Data di Nascita", 6, CaptionPosition.Horizontal, groupBuilder =>
            {
                AddFormItem(groupBuilder, 0, "DataNascitaDal", 6, CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("DataNascitaDal"), itemBuilder =>
                    AddDateEdit(itemBuilder, 0, "cittadinoNascitaDa", Model.DataNascitaDal, value => Model.DataNascitaDal = value, () => Model.DataNascitaDal));
                AddFormItem(groupBuilder, 1, "DataNascitaAl", 6, CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("DataNascitaAl"), itemBuilder =>
                    AddDateEdit(itemBuilder, 0, "cittadinoNascitaA", Model.DataNascitaAl, value => Model.DataNascitaAl = value, () => Model.DataNascitaAl));
            });

            // APR archive flags. None of these checkboxes assigns FlagsModel directly: the first
            // five send each change to HandleAPRCheck with the matching TipoCheck. Each box's
            // Enabled value is read from the corresponding FlagsModel.*Enabled property on every
            // render, so which boxes are usable follows whatever those properties hold.
            AddFormGroup(builder, 6, "Includi Archivio APR", 12, CaptionPosition.Vertical, groupBuilder =>
            {
                AddFormItem(groupBuilder, 0, "FlagsModel.Residente", 4, null, itemBuilder =>
                    AddCheckBox(itemBuilder, 0, "APResidente", FlagsModel.Residente, isChecked => HandleAPRCheck(isChecked, TipoCheck.RESIDENTE), () => FlagsModel.Residente,
                        Text(CustomUtils.GetDisplayName<RicercaCittadinoFlags>("Residente")), FlagsModel.ResidenteEnabled), "FormItemCaption");
                AddFormItem(groupBuilder, 1, "FlagsModel.NonResidente", 4, null, itemBuilder =>
                    AddCheckBox(itemBuilder, 0, "APRNonResidente", FlagsModel.NonResidente, isChecked => HandleAPRCheck(isChecked, TipoCheck.NONRESIDENTE), () => FlagsModel.NonResidente,
                        Text(CustomUtils.GetDisplayName<RicercaCittadinoFlags>("NonResidente")), FlagsModel.NonResidenteEnabled), "FormItemCaption");
                AddFormItem(groupBuilder, 2, "FlagsModel.Deceduto", 4, null, itemBuilder =>
                    AddCheckBox(itemBuilder, 0, "APRDecedutoe", FlagsModel.Deceduto, isChecked => HandleAPRCheck(isChecked, TipoCheck.DECEDUTO), () => FlagsModel.Deceduto,
                        Text(CustomUtils.GetDisplayName<RicercaCittadinoFlags>("Deceduto")), FlagsModel.DecedutoEnabled), "FormItemCaption");
                AddFormItem(groupBuilder, 3, "FlagsModel.Temporaneo", 4, null, itemBuilder =>
                    AddCheckBox(itemBuilder, 0, "APRTemporaneo", FlagsModel.Temporaneo, isChecked => HandleAPRCheck(isChecked, TipoCheck.TEMPORANEO), () => FlagsModel.Temporaneo,
                        Text(CustomUtils.GetDisplayName<RicercaCittadinoFlags>("Temporaneo")), FlagsModel.TemporaneoEnabled), "FormItemCaption");
                AddFormItem(groupBuilder, 4, "FlagsModel.TemporaneoCancellato", 4, null, itemBuilder =>
                    AddCheckBox(itemBuilder, 0, "APRTemporaneoCancellato", FlagsModel.TemporaneoCancellato, isChecked => HandleAPRCheck(isChecked, TipoCheck.TEMPORANEOCANCELLATO), () => FlagsModel.TemporaneoCancellato,
                        Text(CustomUtils.GetDisplayName<RicercaCittadinoFlags>("TemporaneoCancellato")), FlagsModel.TemporaneoCancellatoEnabled), "FormItemCaption");
                // MaiResidente uses its own handler rather than HandleAPRCheck, unlike the
                // other APR flags.
                AddFormItem(groupBuilder, 5, "FlagsModel.MaiResidente", 4, null, itemBuilder =>
                    AddCheckBox(itemBuilder, 0, "APRMaiResidente", FlagsModel.MaiResidente, isChecked => HandleMaiResidenteCheck(isChecked), () => FlagsModel.MaiResidente,
                        Text(CustomUtils.GetDisplayName<RicercaCittadinoFlags>("MaiResidente")), FlagsModel.MaiResidenteEnabled), "FormItemCaption");
            });

            // AIRE flags follow the same pattern as the APR ones: changes go to HandleAIRECheck
            // with a TipoCheckAIRE value, and Enabled is read from the matching
            // FlagsModel.*Enabled property.
            AddFormGroup(builder, 7, "Archivio AIRE", 6, CaptionPosition.Vertical, groupBuilder =>
            {
                AddFormItem(groupBuilder, 0, "FlagsModel.AIRE", 4, null, itemBuilder =>
                    AddCheckBox(itemBuilder, 0, "AIRE", FlagsModel.AIRE, isChecked => HandleAIRECheck(isChecked, TipoCheckAIRE.AIRE), () => FlagsModel.AIRE,
                        Text(CustomUtils.GetDisplayName<RicercaCittadinoFlags>("AIRE")), FlagsModel.AIREEnabled), "FormItemCaption");
                AddFormItem(groupBuilder, 1, "FlagsModel.AIRENonResidente", 4, null, itemBuilder =>
                    AddCheckBox(itemBuilder, 0, "AIRENonResidente", FlagsModel.AIRENonResidente, isChecked => HandleAIRECheck(isChecked, TipoCheckAIRE.NONRESIDENTE), () => FlagsModel.AIRENonResidente,
                        Text(CustomUtils.GetDisplayName<RicercaCittadinoFlags>("AIRENonResidente")), FlagsModel.AIRENonResidenteEnabled), "FormItemCaption");
                AddFormItem(groupBuilder, 2, "FlagsModel.AIREDeceduto", 4, null, itemBuilder =>
                    AddCheckBox(itemBuilder, 0, "AIREDeceduto", FlagsModel.AIREDeceduto, isChecked => HandleAIRECheck(isChecked, TipoCheckAIRE.DECEDUTO), () => FlagsModel.AIREDeceduto,
                        Text(CustomUtils.GetDisplayName<RicercaCittadinoFlags>("AIREDeceduto")), FlagsModel.AIREDecedutoEnabled), "FormItemCaption");
            });

            // Citizenship checkboxes write Model directly. Their Enabled values come from
            // CittadinanzaITEnabled, CittadinanzaExtraEnabled and CittadinanzaUEEnabled, and their
            // labels use LabelWrapMode.Ellipsis, so long captions are cut instead of wrapping.
            AddFormGroup(builder, 8, "Cittadinanza", 6, CaptionPosition.Vertical, groupBuilder =>
            {
                AddFormItem(groupBuilder, 0, "CittadiniItaliani", 4, null, itemBuilder =>
                    AddCheckBox(itemBuilder, 0, "cittadinoItaliano", Model.CittadiniItaliani, value => Model.CittadiniItaliani = value, () => Model.CittadiniItaliani,
                        Text(CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("CittadiniItaliani")), CittadinanzaITEnabled, LabelWrapMode.Ellipsis), "FormItemCaption");
                AddFormItem(groupBuilder, 1, "CittadiniExtraUE", 4, null, itemBuilder =>
                    AddCheckBox(itemBuilder, 0, "cittadinoExtraUE", Model.CittadiniExtraUE, value => Model.CittadiniExtraUE = value, () => Model.CittadiniExtraUE,
                        Text(CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("CittadiniExtraUE")), CittadinanzaExtraEnabled, LabelWrapMode.Ellipsis), "FormItemCaption");
                AddFormItem(groupBuilder, 2, "CittadiniComunitari", 4, null, itemBuilder =>
                    AddCheckBox(itemBuilder, 0, "cittadinoComunitario", Model.CittadiniComunitari, value => Model.CittadiniComunitari = value, () => Model.CittadiniComunitari,
                        Text(CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("CittadiniComunitari")), CittadinanzaUEEnabled, LabelWrapMode.Ellipsis), "FormItemCaption");
            });
        }

        /// <summary>
        /// Address filters. The street area, frazione, quartiere and circoscrizione use dedicated
        /// picker components through AddSelectionComboBox, each handing the chosen row to its
        /// OnSelect... handler rather than writing Model itself. Civic numbers, barrato, scala,
        /// piano and interno are plain editors bound to Model.
        /// </summary>
        private void BuildAreaCircolazioneTab(RenderTreeBuilder builder)
        {
            AddFormItem(builder, 0, "AreaCircolazione", 6, CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("AreaCircolazione"), itemBuilder =>
                AddSelectionComboBox<AreeCircolazioniComboBox, AreeCircolazioniRowDTO>(itemBuilder, 0, "SelectedAreaCircolazione", SelectedAreaCircolazione, OnSelectArea));

            // beginRow starts the 'Dal' group on a new layout row, below the 6-wide area picker;
            // the 'Al' group, also 6 wide, can then share that row.
            AddFormGroup(builder, 1, "Dal", 6, CaptionPosition.Horizontal, groupBuilder =>
            {
                // Civic numbers use the whole-number masked input with validation, whereas the
                // barrato suffix beside each one is a free text box.
                AddFormItem(groupBuilder, 0, "DalCivico", 3, CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("DalCivico"), itemBuilder =>
                    AddNumericInput(itemBuilder, 0, "dalCivico", Model.DalCivico, value => Model.DalCivico = value, () => Model.DalCivico, true));
                AddFormItem(groupBuilder, 1, "Model.DalBarrato", 4, CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("DalBarrato"), itemBuilder =>
                    AddTextBox(itemBuilder, 0, "dalBarrato", Model.DalBarrato, value => Model.DalBarrato = value, () => Model.DalBarrato));
            }, beginRow: true);

            AddFormGroup(builder, 2, "Al", 6, CaptionPosition.Horizontal, groupBuilder =>
            {
                AddFormItem(groupBuilder, 0, "AlCivico", 3, CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("AlCivico"), itemBuilder =>
                    AddNumericInput(itemBuilder, 0, "alCivico", Model.AlCivico, value => Model.AlCivico = value, () => Model.AlCivico, true));
                AddFormItem(groupBuilder, 1, "Model.AlBarrato", 4, CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("AlBarrato"), itemBuilder =>
                    AddTextBox(itemBuilder, 0, "alBarrato", Model.AlBarrato, value => Model.AlBarrato = value, () => Model.AlBarrato));
            });

            AddFormItem(builder, 3, "Model.Scala", 4, CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("Scala"), itemBuilder =>
                AddTextBox(itemBuilder, 0, "Scala", Model.Scala, value => Model.Scala = value, () => Model.Scala));

            AddFormItem(builder, 4, "Model.Piano", 4, CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("Piano"), itemBuilder =>
                AddTextBox(itemBuilder, 0, "Piano", Model.Piano, value => Model.Piano = value, () => Model.Piano));

            AddFormItem(builder, 5, "Model.Interno", 4, CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("Interno"), itemBuilder =>
                AddTextBox(itemBuilder, 0, "Interno", Model.Interno, value => Model.Interno = value, () => Model.Interno));

            AddFormItem(builder, 6, "Model.Frazione", 4, CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("Frazione"), itemBuilder =>
                AddSelectionComboBox<FrazioniComboBox, FrazioneRowDTO>(itemBuilder, 0, "SelectedFrazione", SelectedFrazione, OnSelectFrazione));

            AddFormItem(builder, 7, "Model.Quartiere", 4, CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("Quartiere"), itemBuilder =>
                AddSelectionComboBox<QuartieriComboBox, QuartiereRowDTO>(itemBuilder, 0, "SelectedQuartiere", SelectedQuartiere, OnSelectQuartiere));

            AddFormItem(builder, 8, "Model.Circoscrizione", 4, CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("Circoscrizione"), itemBuilder =>
                AddSelectionComboBox<CircoscrizioniComboBox, CircoscrizioneRowDTO>(itemBuilder, 0, "SelectedCircoscrizione", SelectedCircoscrizione, OnSelectCircoscrizione));
        }

        /// <summary>
        /// Electoral filters, shown only in the Elettorale module. None of these items passes a
        /// Field, so AddFormItem leaves that parameter unset. Sezione uses a picker, while lista,
        /// the two states and sesso use enum combo boxes. The numeric fields pass false, so they
        /// get no ValidationMessage.
        /// </summary>
        private void BuildElettoraleTab(RenderTreeBuilder builder)
        {
            AddFormItem(builder, 0, null, 6, CustomUtils.GetDisplayName<ElettoriRequestRowDTO>("Sezione"), itemBuilder =>
                AddSelectionComboBox<AnagraficaSezioneComboBox, AnagraficaSezioneRowDTO>(itemBuilder, 0, "SelectedAnagraficaSezione", SelectedSezione, OnSelectSezione));

            AddFormItem(builder, 1, null, 6, "Lista", itemBuilder =>
                AddComboBox(itemBuilder, 0, CustomUtils.GetEnumsDataForComboBox<TipoLista>(), "Scegli Tipo Lista", "cittadinolista", ElettoraleModel.Lista, value => ElettoraleModel.Lista = value, () => ElettoraleModel.Lista));

            // The sezionale and generale states both list StatoCittadinoListaGenerale values; the
            // two combo boxes differ only in the ElettoraleModel property they write and their
            // InputId.
            AddFormItem(builder, 2, null, 6, "Stato nella Sezionale", itemBuilder =>
                AddComboBox(itemBuilder, 0, CustomUtils.GetEnumsDataForComboBox<StatoCittadinoListaGenerale>(), "Scegli Stato", "cittadinostatoSezionale", ElettoraleModel.StatoSezionale, value => ElettoraleModel.StatoSezionale = value, () => ElettoraleModel.StatoSezionale));

            AddFormItem(builder, 3, null, 6, "Stato nella Generale", itemBuilder =>
                AddComboBox(itemBuilder, 0, CustomUtils.GetEnumsDataForComboBox<StatoCittadinoListaGenerale>(), "Scegli Stato", "cittadinostatoGenerale", ElettoraleModel.StatoGenerale, value => ElettoraleModel.StatoGenerale = value, () => ElettoraleModel.StatoGenerale));

            AddFormItem(builder, 4, null, 3, CustomUtils.GetDisplayName<ElettoriRequestRowDTO>("NrSezionale"), itemBuilder =>
                AddNumericInput(itemBuilder, 0, "sezionale", ElettoraleModel.NrSezionale, value => ElettoraleModel.NrSezionale = value, () => ElettoraleModel.NrSezionale, false));

            AddFormItem(builder, 5, null, 3, CustomUtils.GetDisplayName<ElettoriRequestRowDTO>("NrGenerale"), itemBuilder =>
                AddNumericInput(itemBuilder, 0, "generale", ElettoraleModel.NrGenerale, value => ElettoraleModel.NrGenerale = value, () => ElettoraleModel.NrGenerale, false));

            AddFormItem(builder, 6, null, 3, "Sesso", itemBuilder =>
                AddComboBox(itemBuilder, 0, CustomUtils.GetEnumsDataForComboBox<TipoSesso>(), "Scegli Sesso", "cittadinoSesso", ElettoraleModel.Sesso, value => ElettoraleModel.Sesso = value, () => ElettoraleModel.Sesso));

            AddFormItem(builder, 7, null, 3, CustomUtils.GetDisplayName<ElettoriRequestRowDTO>("Fascicolo"), itemBuilder =>
                AddNumericInput(itemBuilder, 0, "fascicolo", ElettoraleModel.Fascicolo, value => ElettoraleModel.Fascicolo = value, () => ElettoraleModel.Fascicolo, false));

            // Verbale search: the number and date fill ElettoraleVerbaleModel, and the button
            // calls CercaVerbale directly. Because AddSearchButton sets SubmitFormOnClick to
            // false, this neither submits the EditForm nor runs HandleSubmit. beginRow puts the
            // group on a fresh row.
            AddFormGroup(builder, 8, "Cerca per Verbale", 6, CaptionPosition.Horizontal, groupBuilder =>
            {
                AddFormItem(groupBuilder, 0, null, 4, CustomUtils.GetDisplayName<ByVerbaleRequestDTO>("Numero"), itemBuilder =>
                    AddNumericInput(itemBuilder, 0, "nrVerbale", ElettoraleVerbaleModel.Numero, value => ElettoraleVerbaleModel.Numero = value, () => ElettoraleVerbaleModel.Numero, false));
                AddFormItem(groupBuilder, 1, null, 4, CustomUtils.GetDisplayName<ByVerbaleRequestDTO>("Data"), itemBuilder =>
                    AddDateEdit(itemBuilder, 0, "dataVerbale", ElettoraleVerbaleModel.Data, value => ElettoraleVerbaleModel.Data = value, () => ElettoraleVerbaleModel.Data));
                AddFormItem(groupBuilder, 2, null, 4, null, itemBuilder =>
                    AddSearchButton(itemBuilder, 0, "Cerca", "Cerca per Verbale", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(CercaVerbale))), "align-content-center mt-1");
            }, beginRow: true);

            // Tessera search works the same way: the number goes into ElettoraleTesseraModel and
            // the button calls CercaTessera without submitting the form.
            AddFormGroup(builder, 9, "Cerca per Tessera", 6, CaptionPosition.Horizontal, groupBuilder =>
            {
                AddFormItem(groupBuilder, 0, null, 6, CustomUtils.GetDisplayName<ByTesseraRequestDTO>("NrTessera"), itemBuilder =>
                    AddNumericInput(itemBuilder, 0, "nrTessera", ElettoraleTesseraModel.NrTessera, value => ElettoraleTesseraModel.NrTessera = value, () => ElettoraleTesseraModel.NrTessera, false));
                AddFormItem(groupBuilder, 1, null, 6, null, itemBuilder =>
                    AddSearchButton(itemBuilder, 0, "Cerca", "Cerca per Tessera", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(CercaTessera))), "align-content-center mt-1");
            });
        }

        /// <summary>
        /// Extra options for modules other than Elettorale. Each group pairs a toggle or radio
        /// choice with editors whose Enabled value is read on every render from an Is...Enabled
        /// property. The toggles go through HandleVisualizzaMatrimonio, HandleTipoInclusione and
        /// HandleVisualizzaAIRE rather than being assigned directly.
        /// </summary>
        private void BuildAltreImpostazioniTab(RenderTreeBuilder builder)
        {
            AddFormGroup(builder, 0, "Data Ultimo Matrimonio", 4, CaptionPosition.Horizontal, groupBuilder =>
            {
                // The Visualizza checkbox gets no Enabled parameter, unlike the two marriage-date
                // editors below it, which follow IsDatiMatrimonioEnabled.
                AddFormItem(groupBuilder, 0, null, 12, null, itemBuilder =>
                    AddCheckBox(itemBuilder, 0, "VisualizzaMatrimonio", Model.IncludiMatrimonio, isChecked => HandleVisualizzaMatrimonio(isChecked), () => Model.IncludiMatrimonio, Text("Visualizza")), "FormItemCaption");
                AddFormItem(groupBuilder, 1, "DataMatrimonioDal", 6, CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("DataMatrimonioDal"), itemBuilder =>
                    AddDateEdit(itemBuilder, 0, "cittadinoMatrimonioDa", Model.DataMatrimonioDal, value => Model.DataMatrimonioDal = value, () => Model.DataMatrimonioDal, IsDatiMatrimonioEnabled));
                AddFormItem(groupBuilder, 2, "DataMatrimonioAl", 6, CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("DataMatrimonioAl"), itemBuilder =>
                    AddDateEdit(itemBuilder, 0, "cittadinoMatrimonioA", Model.DataMatrimonioAl, value => Model.DataMatrimonioAl = value, () => Model.DataMatrimonioAl, IsDatiMatrimonioEnabled));
            });

            // Death dates have no toggle of their own; both editors are gated only by
            // IsDatiDecessoEnabled.
            AddFormGroup(builder, 1, "Dati Decesso", 4, CaptionPosition.Horizontal, groupBuilder =>
            {
                AddFormItem(groupBuilder, 0, "DataDecessoDal", 6, CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("DataDecessoDal"), itemBuilder =>
                    AddDateEdit(itemBuilder, 0, "cittadinoDecessoDa", Model.DataDecessoDal, value => Model.DataDecessoDal = value, () => Model.DataDecessoDal, IsDatiDecessoEnabled));
                AddFormItem(groupBuilder, 1, "DataDecessoAl", 6, CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("DataDecessoAl"), itemBuilder =>
                    AddDateEdit(itemBuilder, 0, "cittadinoDecessoA", Model.DataDecessoAl, value => Model.DataDecessoAl = value, () => Model.DataDecessoAl, IsDatiDecessoEnabled));
            });

            // APR4 data: three radios (Nessuna, Iscrizione, Cancellazione) share one group bound
            // to Model.IncludiAPR4, and the date range below is gated by IsDatiAPR4Enabled.
            AddFormGroup(builder, 2, "Dati da APR4", 4, CaptionPosition.Horizontal, groupBuilder =>
            {
                AddFormItem(groupBuilder, 0, "IncludiAPR4", 12, null, itemBuilder =>
                {
                    AddInclusioneRadio(itemBuilder, 0, TipoInclusioneAPR4.Nessuna, "Nessun Dato");
                    AddInclusioneRadio(itemBuilder, 1, TipoInclusioneAPR4.Iscrizione, "Visualizza Data Ultima Iscrizione");
                    AddInclusioneRadio(itemBuilder, 2, TipoInclusioneAPR4.Cancellazione, "Visualizza Data Ultima Cancellazione");
                }, "FormItemCaption");
                AddFormItem(groupBuilder, 1, "DataAPR4Dal", 6, CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("DataAPR4Dal"), itemBuilder =>
                    AddDateEdit(itemBuilder, 0, "cittadinoAPRDa", Model.DataAPR4Dal, value => Model.DataAPR4Dal = value, () => Model.DataAPR4Dal, IsDatiAPR4Enabled));
                AddFormItem(groupBuilder, 2, "DataAPR4Al", 6, CustomUtils.GetDisplayName<RicercheEsteseCittadinoDTO>("DataAPR4Al"), itemBuilder =>
                    AddDateEdit(itemBuilder, 0, "cittadinoAPRA", Model.DataAPR4Al, value => Model.DataAPR4Al = value, () => Model.DataAPR4Al, IsDatiAPR4Enabled));
            });

            // AIRE data: the group receives enabled: IsDatiAIREEnabled, and every editor inside,
            // the Visualizza checkbox included, gets the same value, so the whole block is
            // disabled together. The three numeric codes write DatiAIREModel and carry validation
            // messages.
            AddFormGroup(builder, 3, "Dati AIRE", 12, CaptionPosition.Horizontal, groupBuilder =>
            {
                AddFormItem(groupBuilder, 0, null, 12, null, itemBuilder =>
                    AddCheckBox(itemBuilder, 0, "VisualizzaAIRE", VisualizzaAIRE, isChecked => HandleVisualizzaAIRE(isChecked), () => VisualizzaAIRE, Text("Visualizza"), IsDatiAIREEnabled), "FormItemCaption");
                AddFormItem(groupBuilder, 1, "DatiAIREModel.CodiceFamiglia", 2, CustomUtils.GetDisplayName<FiltroDatiAIREDTO>("CodiceFamiglia"), itemBuilder =>
                    AddNumericInput(itemBuilder, 0, "alCivico", DatiAIREModel.CodiceFamiglia, value => DatiAIREModel.CodiceFamiglia = value, () => DatiAIREModel.CodiceFamiglia, true, IsDatiAIREEnabled));
                AddFormItem(groupBuilder, 2, "DatiAIREModel.Anno", 2, CustomUtils.GetDisplayName<FiltroDatiAIREDTO>("Anno"), itemBuilder =>
                    AddNumericInput(itemBuilder, 0, "alCivico", DatiAIREModel.Anno, value => DatiAIREModel.Anno = value, () => DatiAIREModel.Anno, true, IsDatiAIREEnabled));
                AddFormItem(groupBuilder, 3, "DatiAIREModel.NumeroIndividuale", 2, CustomUtils.GetDisplayName<FiltroDatiAIREDTO>("NumeroIndividuale"), itemBuilder =>
                    AddNumericInput(itemBuilder, 0, "alCivico", DatiAIREModel.NumeroIndividuale, value => DatiAIREModel.NumeroIndividuale = value, () => DatiAIREModel.NumeroIndividuale, true, IsDatiAIREEnabled));
                AddFormItem(groupBuilder, 4, "DatiAIREModel.Stato", 6, CustomUtils.GetDisplayName<FiltroDatiAIREDTO>("Stato"), itemBuilder =>
                {
                    // As for the other pickers, the selection comes back through HandleSelect, which
                    // writes the state's code into DatiAIREModel.Stato (null once cleared).
                    itemBuilder.OpenComponent<StatoComboBox>(0);
                    itemBuilder.AddComponentParameter(1, "IsEnabled", IsDatiAIREEnabled);
                    itemBuilder.AddComponentParameter(2, "BindedValue", DatiAIREModel.Stato);
                    itemBuilder.AddComponentParameter(3, "HandleSelect", EventCallback.Factory.Create<StatiRowDTOFiltro>(this, stato => DatiAIREModel.Stato = stato?.Stato));
                    itemBuilder.CloseComponent();
                });
            }, enabled: IsDatiAIREEnabled);
        }

        /// <summary>
        /// Builds the action row, then optionally the ANPR wizard and the info popup. Pulisci
        /// starts a new row and calls CleanUpFilters. Cerca in ANPR calls CercaInANPR without
        /// submitting. The last button is the only one here with SubmitFormOnClick true, so it
        /// submits the EditForm and reaches HandleSubmit only when validation passes.
        /// </summary>
        private void BuildActions(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(0);
            builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(2, "CssClass", "w-100");
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(layoutBuilder =>
            {
                AddFormItem(layoutBuilder, 0, null, 4, null, itemBuilder =>
                {
                    itemBuilder.OpenComponent<DxButton>(0);
                    itemBuilder.AddComponentParameter(1, "RenderStyle", ButtonRenderStyle.Primary);
                    itemBuilder.AddComponentParameter(2, "RenderStyleMode", ButtonRenderStyleMode.Outline);
                    itemBuilder.AddComponentParameter(3, "Text", "Pulisci");
                    itemBuilder.AddComponentParameter(4, "IconCssClass", "galvitra-button clear-filters");
                    itemBuilder.AddComponentParameter(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Action(CleanUpFilters)));
                    itemBuilder.AddComponentParameter(6, "Attributes", new Dictionary<string, object> { ["title"] = "Pulisci Filtri" });
                    itemBuilder.CloseComponent();
                }, "mt-1", true);

                AddFormItem(layoutBuilder, 1, null, 4, null, itemBuilder =>
                    AddSearchButton(itemBuilder, 0, "Cerca in ANPR", "Cerca in ANPR", EventCallback.Factory.Create<MouseEventArgs>(this, new Action(CercaInANPR))), "align-content-center mt-1");

                AddFormItem(layoutBuilder, 2, null, 4, null, itemBuilder =>
                {
                    itemBuilder.OpenComponent<DxButton>(0);
                    itemBuilder.AddComponentParameter(1, "RenderStyle", ButtonRenderStyle.Primary);
                    itemBuilder.AddComponentParameter(2, "IconCssClass", "galvitra-button search");
                    itemBuilder.AddComponentParameter(3, "SubmitFormOnClick", true);
                    // Label choice: with Modulo other than Elettorale the text is 'Cerca'; with
                    // Elettorale and isElettorale true it is 'Cerca in Elettorale'; with
                    // Elettorale and isElettorale false it is 'Cerca in Anagrafe'.
                    itemBuilder.AddComponentParameter(4, "Text", Modulo != TipoModulo.Elettorale ? "Cerca" : Modulo == TipoModulo.Elettorale && isElettorale ? "Cerca in Elettorale" : "Cerca in Anagrafe");
                    itemBuilder.AddComponentParameter(5, "Attributes", new Dictionary<string, object> { ["title"] = "Cerca" });
                    itemBuilder.CloseComponent();
                }, "align-content-end mt-1");
            }));
            builder.CloseComponent();

            // The wizard is in the tree only while IsSearchAndGetVisible is true. Its Close
            // callback clears that flag, and since the EventCallback targets this component, the
            // re-render that follows drops the wizard. OnFinish passes an int to OnANPRFinish.
            // Sequences 4 to 10 continue after the layout's 0 to 3 in this same builder.
            if (IsSearchAndGetVisible)
            {
                builder.OpenComponent<SearchWizardComponent>(4);
                builder.AddComponentParameter(5, "Close", EventCallback.Factory.Create(this, () => IsSearchAndGetVisible = false));
                builder.AddComponentParameter(6, "OnFinish", EventCallback.Factory.Create<int>(this, new Action<int>(OnANPRFinish)));
                builder.CloseComponent();
            }

            // PopupVisible receives IsPopUpTextVisible, which is always true whenever this block
            // runs. Confirm clears the flag, and the re-render then leaves the popup out.
            if (IsPopUpTextVisible)
            {
                builder.OpenComponent<InfoPopUp>(7);
                builder.AddComponentParameter(8, "PopupVisible", IsPopUpTextVisible);
                builder.AddComponentParameter(9, "Text", PopUpText);
                builder.AddComponentParameter(10, "Confirm", EventCallback.Factory.Create(this, () => IsPopUpTextVisible = false));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Wraps a plain string as a RenderFragment for checkbox and radio labels. AddContent
        /// treats the string as text, so it is HTML-encoded rather than parsed as markup.
        /// </summary>
        private static RenderFragment Text(string text) => textBuilder => textBuilder.AddContent(0, text);

        /// <summary>
        /// Places a template in the given row of the DxGridLayout, always in column 0. The region
        /// lets the caller pass any sequence, while the frames inside are numbered 0 to 3, so
        /// repeated calls on one builder keep stable, non-overlapping numbers.
        /// </summary>
        private static void AddGridItem(RenderTreeBuilder builder, int sequence, int row, RenderFragment template)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxGridLayoutItem>(0);
            builder.AddComponentParameter(1, "Row", row);
            builder.AddComponentParameter(2, "Column", 0);
            builder.AddAttribute(3, "Template", template);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// visible is optional: when null, no Visible parameter is sent and the tab page keeps its
        /// own default. The fixed number 1 is then simply skipped, and a gap in sequence numbers is
        /// harmless.
        /// </summary>
        private static void AddTabPage(RenderTreeBuilder builder, int sequence, string caption, RenderFragment content, bool? visible = null)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutTabPage>(0);
            if (visible.HasValue)
            {
                builder.AddComponentParameter(1, "Visible", visible.Value);
            }
            builder.AddComponentParameter(2, "Caption", caption);
            builder.AddAttribute(3, "ChildContent", content);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Adds a DxFormLayoutGroup with the fixed 'FormItemCaption' CSS class. beginRow is sent
        /// only when true and enabled only when given, so by default both are left to the
        /// component. BuildAltreImpostazioniTab, for example, passes enabled: IsDatiAIREEnabled to
        /// switch the whole AIRE group.
        /// </summary>
        private static void AddFormGroup(RenderTreeBuilder builder, int sequence, string caption, int colSpanMd, CaptionPosition captionPosition, RenderFragment content, bool beginRow = false, bool? enabled = null)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutGroup>(0);
            if (enabled.HasValue)
            {
                builder.AddComponentParameter(1, "Enabled", enabled.Value);
            }
            if (beginRow)
            {
                builder.AddComponentParameter(2, "BeginRow", true);
            }
            builder.AddComponentParameter(3, "CaptionPosition", captionPosition);
            builder.AddComponentParameter(4, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(5, "Caption", caption);
            builder.AddComponentParameter(6, "ColSpanMd", colSpanMd);
            builder.AddAttribute(7, "ChildContent", content);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Adds a DxFormLayoutItem, leaving out CssClass, Field and Caption when they are null: the
        /// Elettorale tab passes null fields, and the checkbox items pass null captions because the
        /// checkbox shows its own label. ChildContent is a RenderFragment&lt;object&gt; that
        /// ignores its context and returns content as it is.
        /// </summary>
        private static void AddFormItem(RenderTreeBuilder builder, int sequence, string field, int colSpanMd, string caption, RenderFragment content, string cssClass = null, bool beginRow = false)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            if (cssClass != null)
            {
                builder.AddComponentParameter(1, "CssClass", cssClass);
            }
            if (field != null)
            {
                builder.AddComponentParameter(2, "Field", field);
            }
            builder.AddComponentParameter(3, "ColSpanMd", colSpanMd);
            if (beginRow)
            {
                builder.AddComponentParameter(4, "BeginRow", true);
            }
            if (caption != null)
            {
                builder.AddComponentParameter(5, "Caption", caption);
            }
            builder.AddAttribute(6, "ChildContent", (RenderFragment<object>)(context => content));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Adds a ValidationMessage for the bound expression without opening a region, so it uses
        /// sequence and sequence + 1 directly. Callers must leave the next number free: AddTextBox,
        /// for instance, uses 8 and 9 after its editor's 0 to 7.
        /// </summary>
        private static void AddValidationMessage<T>(RenderTreeBuilder builder, int sequence, Expression<Func<T>> forExpression)
        {
            builder.OpenComponent<ValidationMessage<T>>(sequence);
            builder.AddComponentParameter(sequence + 1, "For", forExpression);
            builder.CloseComponent();
        }

        /// <summary>
        /// Binds a DxTextBox to a string in two directions. Text supplies the value, TextChanged
        /// writes edits back through textChanged, and TextExpression lets the editor locate its
        /// field in the EditContext for validation. The ValidationMessage after it is always added;
        /// showValidationIcon only adds the in-editor icon.
        /// </summary>
        private void AddTextBox(RenderTreeBuilder builder, int sequence, string inputId, string text, Action<string> textChanged, Expression<Func<string>> textExpression, bool showValidationIcon = false)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxTextBox>(0);
            if (showValidationIcon)
            {
                builder.AddComponentParameter(1, "ShowValidationIcon", (bool?)true);
            }
            builder.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(3, "InputId", inputId);
            builder.AddComponentParameter(4, "NullText", "");
            builder.AddComponentParameter(5, "Text", text);
            builder.AddComponentParameter(6, "TextChanged", EventCallback.Factory.Create<string>(this, textChanged));
            builder.AddComponentParameter(7, "TextExpression", textExpression);
            builder.CloseComponent();
            AddValidationMessage(builder, 8, textExpression);
            builder.CloseRegion();
        }

        /// <summary>
        /// Adds a DxMaskedInput of the bound property's type T with a whole-number mask and an
        /// empty placeholder. Enabled is sent only when given. The ValidationMessage takes
        /// sequences 9 and 10, after the editor's 0 to 8, and is added only when withValidation is
        /// true.
        /// </summary>
        private void AddNumericInput<T>(RenderTreeBuilder builder, int sequence, string inputId, T value, Action<T> valueChanged, Expression<Func<T>> valueExpression, bool withValidation, bool? enabled = null)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxMaskedInput<T>>(0);
            if (enabled.HasValue)
            {
                builder.AddComponentParameter(1, "Enabled", enabled.Value);
            }
            builder.AddComponentParameter(2, "NullText", "");
            builder.AddComponentParameter(3, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(4, "InputId", inputId);
            builder.AddComponentParameter(5, "Mask", NumericMask.WholeNumber);
            builder.AddComponentParameter(6, "Value", value);
            builder.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<T>(this, valueChanged));
            builder.AddComponentParameter(8, "ValueExpression", valueExpression);
            builder.CloseComponent();
            if (withValidation)
            {
                AddValidationMessage(builder, 9, valueExpression);
            }
            builder.CloseRegion();
        }

        /// <summary>
        /// Adds a nullable date editor. Pressing Space in it sets the bound value to DateTime.Now,
        /// time of day included, by calling dateChanged directly rather than through the editor's
        /// own change event. Enabled is sent only when given.
        /// </summary>
        private void AddDateEdit(RenderTreeBuilder builder, int sequence, string inputId, DateTime? date, Action<DateTime?> dateChanged, Expression<Func<DateTime?>> dateExpression, bool? enabled = null)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxDateEdit<DateTime?>>(0);
            builder.AddAttribute(1, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, args =>
            {
                if (args.Code == "Space")
                {
                    dateChanged(DateTime.Now);
                }
            }));
            builder.AddComponentParameter(2, "NullText", "");
            if (enabled.HasValue)
            {
                builder.AddComponentParameter(3, "Enabled", enabled.Value);
            }
            builder.AddComponentParameter(4, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            // The calendar disables every date whose year is below 1753: 31 December 1752 has Year
            // 1752 and is disabled, while 1 January 1753 can be picked.
            builder.AddComponentParameter(5, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(args => args.IsDisabled = args.Date.Year < 1753));
            builder.AddComponentParameter(6, "InputId", inputId);
            builder.AddComponentParameter(7, "Date", date);
            builder.AddComponentParameter(8, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, dateChanged));
            builder.AddComponentParameter(9, "DateExpression", dateExpression);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Adds a bool checkbox with its label on the right and a fixed CSS class. Checked shows
        /// isChecked, and each change goes to checkedChanged, which can be a plain setter or a
        /// handler such as HandleAPRCheck that decides what gets stored. enabled and labelWrapMode
        /// are sent only when given.
        /// </summary>
        private void AddCheckBox(RenderTreeBuilder builder, int sequence, string inputId, bool isChecked, Action<bool> checkedChanged, Expression<Func<bool>> checkedExpression, RenderFragment label, bool? enabled = null, LabelWrapMode? labelWrapMode = null)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxCheckBox<bool>>(0);
            if (enabled.HasValue)
            {
                builder.AddComponentParameter(1, "Enabled", enabled.Value);
            }
            builder.AddComponentParameter(2, "LabelPosition", LabelPosition.Right);
            if (labelWrapMode.HasValue)
            {
                builder.AddComponentParameter(3, "LabelWrapMode", labelWrapMode.Value);
            }
            builder.AddComponentParameter(4, "InputId", inputId);
            builder.AddComponentParameter(5, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(6, "Checked", isChecked);
            builder.AddComponentParameter(7, "CheckedChanged", EventCallback.Factory.Create<bool>(this, checkedChanged));
            builder.AddComponentParameter(8, "CheckedExpression", checkedExpression);
            builder.AddAttribute(9, "ChildContent", label);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Adds a combo box over items of type TData. It shows each item's DisplayName and stores
        /// its Value into a TValue property, so every TData passed here needs properties with those
        /// two names. AllowUserInput is false, so only listed items can be chosen, and the clear
        /// button empties the selection and shows nullText.
        /// </summary>
        private void AddComboBox<TData, TValue>(RenderTreeBuilder builder, int sequence, IEnumerable<TData> data, string nullText, string inputId, TValue value, Action<TValue> valueChanged, Expression<Func<TValue>> valueExpression, bool withValidation = false)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxComboBox<TData, TValue>>(0);
            builder.AddComponentParameter(1, "Data", data);
            builder.AddComponentParameter(2, "TextFieldName", "DisplayName");
            builder.AddComponentParameter(3, "ValueFieldName", "Value");
            builder.AddComponentParameter(4, "AllowUserInput", false);
            builder.AddComponentParameter(5, "NullText", nullText);
            builder.AddComponentParameter(6, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(7, "InputId", inputId);
            builder.AddComponentParameter(8, "Value", value);
            builder.AddComponentParameter(9, "ValueChanged", EventCallback.Factory.Create<TValue>(this, valueChanged));
            builder.AddComponentParameter(10, "ValueExpression", valueExpression);
            builder.CloseComponent();
            if (withValidation)
            {
                AddValidationMessage(builder, 11, valueExpression);
            }
            builder.CloseRegion();
        }

        /// <summary>
        /// Adds one of the picker components (AreeCircolazioniComboBox, FrazioniComboBox and so
        /// on), always enabled. Each picker names its selected-row parameter differently, so the
        /// caller passes the name as a string, such as 'SelectedFrazione'. If the component has no
        /// parameter by that name, or HandleSelect is not an EventCallback&lt;TRow&gt;, Blazor
        /// fails only at runtime, when it sets the parameters.
        /// </summary>
        private void AddSelectionComboBox<TComboBox, TRow>(RenderTreeBuilder builder, int sequence, string selectedParameterName, TRow selected, Action<TRow> handleSelect)
            where TComboBox : IComponent
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<TComboBox>(0);
            builder.AddComponentParameter(1, "IsEnabled", true);
            builder.AddComponentParameter(2, selectedParameterName, selected);
            builder.AddComponentParameter(3, "HandleSelect", EventCallback.Factory.Create<TRow>(this, handleSelect));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Adds one radio of the APR4 inclusion group. All three radios share GroupName and
        /// GroupValue (Model.IncludiAPR4), so the one whose Value equals it is shown selected. A
        /// click reports the new value to HandleTipoInclusione instead of assigning Model directly.
        /// </summary>
        private void AddInclusioneRadio(RenderTreeBuilder builder, int sequence, TipoInclusioneAPR4 value, string text)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxRadio<TipoInclusioneAPR4>>(0);
            builder.AddComponentParameter(1, "GroupName", "attiConclusiRadioGroup");
            builder.AddComponentParameter(2, "GroupValue", Model.IncludiAPR4);
            builder.AddComponentParameter(3, "GroupValueChanged", EventCallback.Factory.Create<TipoInclusioneAPR4>(this, new Action<TipoInclusioneAPR4>(tipo => HandleTipoInclusione(tipo))));
            builder.AddComponentParameter(4, "GroupValueExpression", (Expression<Func<TipoInclusioneAPR4>>)(() => Model.IncludiAPR4));
            builder.AddComponentParameter(5, "Value", value);
            builder.AddAttribute(6, "ChildContent", Text(text));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Adds a search button that does not submit the form: with SubmitFormOnClick false,
        /// clicking runs only the given callback and never the EditForm's OnValidSubmit. text is
        /// the visible label and title the tooltip.
        /// </summary>
        private static void AddSearchButton(RenderTreeBuilder builder, int sequence, string text, string title, EventCallback<MouseEventArgs> click)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxButton>(0);
            builder.AddComponentParameter(1, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(2, "IconCssClass", "galvitra-button search");
            builder.AddComponentParameter(3, "SubmitFormOnClick", false);
            builder.AddComponentParameter(4, "Click", click);
            builder.AddComponentParameter(5, "Text", text);
            builder.AddComponentParameter(6, "Attributes", new Dictionary<string, object> { ["title"] = title });
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Adds a DatiAnagraficiTextBox for the always-visible surname and name search. Its
        /// placeholder is the display name of the CittadinoAnagrafeDTO property named by
        /// displayNameKey, such as 'Cognome', and typed text goes back through textChanged into
        /// CittadinoModel.
        /// </summary>
        private void AddCittadinoSearchTextBox(RenderTreeBuilder builder, int sequence, string id, string displayNameKey, string text, Action<string> textChanged)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DatiAnagraficiTextBox>(0);
            builder.AddComponentParameter(1, "IsEnabled", true);
            builder.AddComponentParameter(2, "Id", id);
            builder.AddComponentParameter(3, "NullText", CustomUtils.GetDisplayName<CittadinoAnagrafeDTO>(displayNameKey));
            builder.AddComponentParameter(4, "CssClass", "text-search");
            builder.AddComponentParameter(5, "IsCittadiniSearch", true);
            builder.AddComponentParameter(6, "Text", text);
            builder.AddComponentParameter(7, "TextChanged", EventCallback.Factory.Create<string>(this, textChanged));
            builder.CloseComponent();
            builder.CloseRegion();
        }
    }
}
