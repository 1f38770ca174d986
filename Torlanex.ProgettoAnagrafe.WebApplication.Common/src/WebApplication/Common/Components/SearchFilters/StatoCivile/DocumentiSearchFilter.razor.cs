/*
 * Renders and drives a Blazor search-filter panel for stato civile documents, built in code
 * through RenderTreeBuilder. The filter values live in Model. Model is read from the injected
 * SearchState handler at start-up and written back to it on submit. The combo-box selections are
 * mirrored in separate display models so each picker can show both a code and a text. Whether the
 * panel is open is kept in one of two shared state handlers, chosen by IsModal; each toggle or
 * submit replaces that state with a new object that copies its flags and changes only IsOpen.
 * BuildRenderTree wraps everything in an EditForm with a DataAnnotationsValidator, and small
 * private helpers emit each DevExpress editor, layout block and validation message inside its own
 * render region.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SearchFilters.StatoCivile
{
    /// <summary>
    /// Its output is the filter object stored in SearchState; listeners of that handler are told
    /// through NotifyStateChanged after each submit.
    /// </summary>
    public class DocumentiSearchFilter : ComponentBase, IDisposable
    {
        /// <summary>
        /// Shared holder of the document filter; Model is taken from it on init and after clearing,
        /// and written back to it on submit.
        /// </summary>
        [Inject] private IStateHandler<DocumentiStatoCivileRowDTOFiltro> SearchState { get; set; }
        /// <summary>
        /// Open/closed state used when IsModal is false; its OnChange event also triggers
        /// re-rendering of this component.
        /// </summary>
        [Inject] private IStateHandler<SearchComponentStateModel> SearchComponentState { get; set; }

        /// <summary>
        /// Open/closed state used instead of SearchComponentState when IsModal is true.
        /// </summary>
        [Inject] private IStateHandler<ModalSearchComponentStateModel> ModalFilterComponentState { get; set; }
        public string SearchInputPlaceholder { get; set; } = "Cerca documento";

        /// <summary>
        /// Selects which of the two panel-state handlers HandleFilterOpen, HandleSubmit and
        /// IsFilterOpen read and write.
        /// </summary>
        [Parameter] public bool IsModal { get; set; } = false;

        /// <summary>
        /// Display copy of the chosen comune for the ComuniComboBox, kept apart from Model so the
        /// picker gets its code and text; reset to an empty instance on clear or on a null
        /// selection.
        /// </summary>
        public ComuniDTO ModelComune { get; set; } = new();

        /// <summary>
        /// Selection shown by the office picker in the Emesso dal Comune group; its ID goes into
        /// Model.Atto.UfficioOriginale.
        /// </summary>
        public UfficiRowDTO ModelUfficio { get; set; } = new();

        /// <summary>
        /// Selection shown by the office picker in the Documento group; its ID goes into
        /// Model.RiferimentiDocumento.UfficioOriginale.
        /// </summary>
        public UfficiRowDTO ModelUfficioRiferimentoDocumento { get; set; } = new();

        /// <summary>
        /// Selection shown by the citizen picker; its Codice is copied to
        /// Model.CittadinoRuoloPrincipale.
        /// </summary>
        public CittadinoStatoCivileSimpleRowDTO ModelCittadinoSimple { get; set; } = new();

        /// <summary>
        /// The filter bound to the EditForm and to every editor; replaced whenever it is reloaded
        /// from SearchState.
        /// </summary>
        public DocumentiStatoCivileRowDTOFiltro Model { get; set; } = new();

        /// <summary>
        /// Subscribes to SearchComponentState so a toggle made elsewhere repaints this panel;
        /// Dispose removes the same handler, so the two must stay paired.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            SearchComponentState.OnChange += StateHasChanged;
            // Starts the form from whatever filter SearchState currently holds, so after a submit
            // the panel shows the values last stored by HandleSubmit.
            Model = SearchState.CurrentState;



            await base.OnInitializedAsync();
        }

        /// <summary>
        /// Toggles the panel by building a fresh state object. The object copies
        /// IsArchivioAireEnabled, IsArchivioAPEnabled and IsVisible, flips IsOpen and sets the type
        /// to DOCUMENTI. The method then awaits Set before calling NotifyStateChanged. For example,
        /// a panel whose IsOpen is true yields a new state with IsOpen false.
        /// </summary>
        public async Task HandleFilterOpen()
        {
            if (!IsModal)
            {
                var newState = new SearchComponentStateModel()
                {
                    IsArchivioAireEnabled = SearchComponentState.CurrentState.IsArchivioAireEnabled,
                    IsArchivioAPEnabled = SearchComponentState.CurrentState.IsArchivioAPEnabled,
                    IsVisible = SearchComponentState.CurrentState.IsVisible,
                    IsOpen = !SearchComponentState.CurrentState.IsOpen,
                    Type = SearchFilterType.DOCUMENTI
                };

                await SearchComponentState.Set(newState);

                // Notification runs only after Set has completed, so subscribers, including this
                // component's own StateHasChanged, read the toggled IsOpen.
                SearchComponentState.NotifyStateChanged();
            }
            else
            {
                // Same toggle against the modal handler; only the handler differs from the branch
                // above.
                var newState = new ModalSearchComponentStateModel()
                {
                    IsArchivioAireEnabled = ModalFilterComponentState.CurrentState.IsArchivioAireEnabled,
                    IsArchivioAPEnabled = ModalFilterComponentState.CurrentState.IsArchivioAPEnabled,
                    IsVisible = ModalFilterComponentState.CurrentState.IsVisible,
                    IsOpen = !ModalFilterComponentState.CurrentState.IsOpen,
                    Type = SearchFilterType.DOCUMENTI
                };

                await ModalFilterComponentState.Set(newState);

                ModalFilterComponentState.NotifyStateChanged();
            }
        }



        /// <summary>
        /// Runs for a valid EditForm submit and also for the search icon button. It closes the
        /// panel while keeping the other flags, then stores Model in SearchState and notifies its
        /// listeners. IsOpen is forced to false rather than toggled, so a submit never opens the
        /// panel.
        /// </summary>
        public void HandleSubmit()
        {
            if (!IsModal)
            {
                var newState = new SearchComponentStateModel()
                {
                    IsArchivioAireEnabled = SearchComponentState.CurrentState.IsArchivioAireEnabled,
                    IsArchivioAPEnabled = SearchComponentState.CurrentState.IsArchivioAPEnabled,
                    IsVisible = SearchComponentState.CurrentState.IsVisible,
                    IsOpen = false,
                    Type = SearchFilterType.DOCUMENTI
                };

                SearchComponentState.Set(newState);
            }
            else
            {
                var newState = new ModalSearchComponentStateModel()
                {
                    IsArchivioAireEnabled = ModalFilterComponentState.CurrentState.IsArchivioAireEnabled,
                    IsArchivioAPEnabled = ModalFilterComponentState.CurrentState.IsArchivioAPEnabled,
                    IsVisible = ModalFilterComponentState.CurrentState.IsVisible,
                    IsOpen = false,
                    Type = SearchFilterType.DOCUMENTI
                };

                ModalFilterComponentState.Set(newState);
            }

            // The filter is published after the panel-state change in both branches, so it is
            // stored whichever handler was updated.
            SearchState.Set(Model);
            SearchState.NotifyStateChanged();
        }


        /// <summary>
        /// SearchState.Delete runs first so that Model, read back at the end, reflects the
        /// handler's state after deletion. The four picker display models are reset to empty
        /// instances so the combo boxes show nothing selected. Nothing is notified here and the
        /// panel's open state is left as it was.
        /// </summary>
        public void CleanUpFilters()
        {
            SearchState.Delete();
            ModelUfficio = new();
            ModelCittadinoSimple = new();
            ModelComune = new();
            ModelUfficioRiferimentoDocumento = new();
            Model = SearchState.CurrentState;
        }

        /// <summary>
        /// Called by the office picker in the Emesso dal Comune group. A non-null office is kept
        /// for display and its ID is stored in its string form in Model.Atto.UfficioOriginale. A
        /// null selection resets the display model to an empty office and the filter value to an
        /// empty string.
        /// </summary>
        public async Task HandleSelectedUffici(UfficiRowDTO ufficio)
        {
            if (ufficio != null)
            {
                ModelUfficio = ufficio;
                Model.Atto.UfficioOriginale = ufficio.ID.ToString();
            }
            else
            {
                ModelUfficio = new UfficiRowDTO();
                Model.Atto.UfficioOriginale = string.Empty;
            }
        }

        /// <summary>
        /// Same as HandleSelectedUffici but for the Documento group, writing
        /// ModelUfficioRiferimentoDocumento and Model.RiferimentiDocumento.UfficioOriginale.
        /// </summary>
        public async Task HandleSelectedUfficiDocumento(UfficiRowDTO ufficio)
        {
            if (ufficio != null)
            {
                ModelUfficioRiferimentoDocumento = ufficio;
                Model.RiferimentiDocumento.UfficioOriginale = ufficio.ID.ToString();
            }
            else
            {
                ModelUfficioRiferimentoDocumento = new UfficiRowDTO();
                Model.RiferimentiDocumento.UfficioOriginale = string.Empty;
            }
        }


        /// <summary>
        /// Reads IsOpen from whichever handler IsModal selects; BuildFilterContent calls it to
        /// choose the opened/closed, show and visible CSS classes.
        /// </summary>
        private bool IsFilterOpen()
        {
            if (!IsModal)
            {
                return SearchComponentState.CurrentState.IsOpen;
            }

            return ModalFilterComponentState.CurrentState.IsOpen;
        }


        /// <summary>
        /// ModelComune receives a new object carrying only Codice and Descrizione, which is all the
        /// ComuniComboBox is given, while the selected object itself goes into
        /// Model.RiferimentiDocumento.ComuneTrascritto. A null selection resets both to fresh empty
        /// ComuniDTO instances rather than to null.
        /// </summary>
        public async Task HandleSelectedComune(ComuniDTO comune)
        {
            if (comune != null)
            {
                ModelComune = new ComuniDTO()
                {
                    Codice = comune.Codice,
                    Descrizione = comune.Descrizione
                };

                Model.RiferimentiDocumento.ComuneTrascritto = comune;

            }
            else
            {
                ModelComune = new ComuniDTO();
                Model.RiferimentiDocumento.ComuneTrascritto = new ComuniDTO();
            }
        }



        /// <summary>
        /// A selected citizen's Codice becomes the filter value; a null selection resets the
        /// display model and sets the filter code to 0.
        /// </summary>
        public async Task HandleSelectedCittadino(CittadinoStatoCivileSimpleRowDTO cittadino)
        {
            if (cittadino != null)
            {
                ModelCittadinoSimple = cittadino;
                Model.CittadinoRuoloPrincipale = ModelCittadinoSimple.Codice;
            }
            else
            {
                ModelCittadinoSimple = new CittadinoStatoCivileSimpleRowDTO();
                Model.CittadinoRuoloPrincipale = 0;
            }
        }


        /// <summary>
        /// Turns a typed part number into a Roman numeral before storing it: "1" becomes "I" and
        /// "2" becomes "II". Anything else, such as "3" or an already typed "I", is stored as
        /// entered. isOriginale writes ParteOriginale; otherwise ParteTrascritto is written.
        /// </summary>
        private void HandleParte(string input, bool isOriginale = false)
        {
            if (isOriginale)
                Model.Atto.ParteOriginale = input switch
                {
                    "1" => "I",
                    "2" => "II",
                    _ => input
                };
            else
                Model.Atto.ParteTrascritto = input switch
                {
                    "1" => "I",
                    "2" => "II",
                    _ => input
                };
        }

        /// <summary>
        /// Removes the handler added in OnInitializedAsync.
        /// </summary>
        public void Dispose() => SearchComponentState.OnChange -= StateHasChanged;

        /// <summary>
        /// Root of the markup: an EditForm bound to Model whose valid submit calls HandleSubmit.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddComponentParameter(1, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleSubmit));
            builder.AddComponentParameter(2, "Model", Model);
            // The EditContext argument is ignored; the fragment always returns BuildFilterContent,
            // which reads Model afresh on each render.
            builder.AddAttribute(3, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildFilterContent));
            builder.CloseComponent();
        }

        private void BuildFilterContent(RenderTreeBuilder builder)
        {
            // Hooks data-annotation validation into the form's EditContext so the
            // ValidationMessage components below have messages to show.
            builder.OpenComponent<DataAnnotationsValidator>(0);
            builder.CloseComponent();

            builder.OpenElement(1, "div");
            // IsFilterOpen is evaluated at each place that depends on it: the outer div switches
            // between opened and closed, the toggle button gains show and the dropdown gains
            // visible.
            builder.AddAttribute(2, "class", "module-filter-component visible " + (IsFilterOpen() ? "opened" : "closed"));
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "filters-dropdown");

            builder.OpenComponent<DxButton>(5);
            builder.AddComponentParameter(6, "RenderStyle", ButtonRenderStyle.Secondary);
            // The options button toggles the panel through HandleFilterOpen.
            builder.AddComponentParameter(7, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, HandleFilterOpen));
            builder.AddComponentParameter(8, "SizeMode", SizeMode.Small);
            builder.AddComponentParameter(9, "Attributes", new Dictionary<string, object> { ["title"] = "Ulteriori Filtri" });
            builder.AddComponentParameter(10, "IconCssClass", "mt-1 galvitra-button options_button");
            builder.AddComponentParameter(11, "CssClass", "btn btn-sm dd-toggle button-filters " + (IsFilterOpen() ? "show" : ""));
            builder.CloseComponent();

            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "class", "filters-dropdown-content galvitra-submenu " + (IsFilterOpen() ? "visible" : "") + " ");
            // The grid has three columns and four rows, defined by BuildGridColumns and
            // BuildGridRows; BuildGridItems places each section into it.
            builder.OpenComponent<DxGridLayout>(14);
            builder.AddComponentParameter(15, "RowSpacing", "5px");
            builder.AddComponentParameter(16, "ColumnSpacing", "20px");
            builder.AddAttribute(17, "Rows", (RenderFragment)BuildGridRows);
            builder.AddAttribute(18, "Columns", (RenderFragment)BuildGridColumns);
            builder.AddAttribute(19, "Items", (RenderFragment)BuildGridItems);
            builder.CloseComponent();
            builder.CloseElement();

            // The citizen picker sits outside the grid, beside the toggle and search buttons; it
            // is fed from ModelCittadinoSimple and reports back through HandleSelectedCittadino.
            builder.OpenComponent<CittadinoStatoCivileSimpleComboBox>(20);
            builder.AddComponentParameter(21, "BindedValue", ModelCittadinoSimple.Codice);
            builder.AddComponentParameter(22, "BindedText", ModelCittadinoSimple.Descrizione);
            builder.AddComponentParameter(23, "InputId", "cittadinoSimpleCombobox");
            builder.AddComponentParameter(24, "HandleSelect", EventCallback.Factory.Create<CittadinoStatoCivileSimpleRowDTO>(this, HandleSelectedCittadino));
            builder.AddComponentParameter(25, "IsEnabled", true);
            builder.AddComponentParameter(26, "SearchInputPlaceholder", "Cittadino con un Ruolo Principale nell'Atto");
            builder.AddComponentParameter(27, "CustomCss", "margin: 0 6px");
            builder.CloseComponent();

            BuildValidationMessage(builder, 28, () => Model.CittadinoRuoloPrincipale);

            builder.OpenComponent<DxButton>(29);
            builder.AddComponentParameter(30, "RenderStyle", ButtonRenderStyle.Secondary);
            builder.AddComponentParameter(31, "SizeMode", SizeMode.Small);
            // This search button calls HandleSubmit directly through its Click callback, in
            // addition to the form's OnValidSubmit path.
            builder.AddComponentParameter(32, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, HandleSubmit));
            builder.AddComponentParameter(33, "Attributes", new Dictionary<string, object> { ["title"] = "Cerca" });
            builder.AddComponentParameter(34, "IconCssClass", "mt-1 galvitra-button search");
            builder.AddComponentParameter(35, "CssClass", "btn btn-sm button-search");
            builder.CloseComponent();

            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// The first three rows size to their content; the last takes the remaining height but may
        /// shrink to zero through minmax(0, 1fr).
        /// </summary>
        private static void BuildGridRows(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayoutRow>(0);
            builder.AddComponentParameter(1, "Height", "auto");
            builder.CloseComponent();
            builder.OpenComponent<DxGridLayoutRow>(2);
            builder.AddComponentParameter(3, "Height", "auto");
            builder.CloseComponent();
            builder.OpenComponent<DxGridLayoutRow>(4);
            builder.AddComponentParameter(5, "Height", "auto");
            builder.CloseComponent();
            builder.OpenComponent<DxGridLayoutRow>(6);
            builder.AddComponentParameter(7, "Height", "minmax(0, 1fr)");
            builder.CloseComponent();
        }

        /// <summary>
        /// Widths are 35%, 35% and 20%, 90% in total.
        /// </summary>
        private static void BuildGridColumns(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayoutColumn>(0);
            builder.AddComponentParameter(1, "Width", "35%");
            builder.CloseComponent();
            builder.OpenComponent<DxGridLayoutColumn>(2);
            builder.AddComponentParameter(3, "Width", "35%");
            builder.CloseComponent();
            builder.OpenComponent<DxGridLayoutColumn>(4);
            builder.AddComponentParameter(5, "Width", "20%");
            builder.CloseComponent();
        }

        /// <summary>
        /// The arguments after the sequence are row, column, column span and row span. Traced:
        /// Documento covers row 0 across columns 0–1, and the two act blocks share row 1 in columns
        /// 0 and 1. Tipo Atto covers row 2 across columns 0–1, Stato Documento fills column 2 over
        /// rows 0–2 with a row span of 3, and the buttons span all three columns in row 3.
        /// </summary>
        private void BuildGridItems(RenderTreeBuilder builder)
        {
            BuildGridLayoutItem(builder, 0, 0, 0, 2, 1, BuildRiferimentiDocumento);
            BuildGridLayoutItem(builder, 1, 2, 0, 2, 1, BuildTipoAtto);
            BuildGridLayoutItem(builder, 2, 1, 0, 1, 1, BuildAttoOriginale);
            BuildGridLayoutItem(builder, 3, 1, 1, 1, 1, BuildAttoTrascritto);
            BuildGridLayoutItem(builder, 4, 0, 2, 1, 3, BuildStatoDocumento);
            BuildGridLayoutItem(builder, 5, 3, 0, 3, 1, BuildButtons);
        }

        /// <summary>
        /// Documento group: year and number as whole-number masked inputs whose clear button shows
        /// automatically, plus an office picker wired to HandleSelectedUfficiDocumento.
        /// </summary>
        private void BuildRiferimentiDocumento(RenderTreeBuilder builder)
        {
            BuildFormLayout(builder, 0, Model.RiferimentiDocumento, layout =>
                BuildFormLayoutGroup(layout, 0, "Documento", CaptionPosition.Horizontal, group =>
                {
                    BuildFormLayoutItem(group, 0, "Model.RiferimentiDocumento.AnnoOriginale", 4, CustomUtils.GetDisplayName<AttoDTO>("AnnoOriginale"), null, item =>
                    {
                        // HideClass receives the current value to produce the CSS class; the
                        // setter lambda and the expression must name the same property so binding
                        // and validation refer to one field.
                        BuildMaskedInput(item, 0, "documentoAnnoOriginale", CustomUtils.HideClass(Model.RiferimentiDocumento.AnnoOriginale), DataEditorClearButtonDisplayMode.Auto,
                            Model.RiferimentiDocumento.AnnoOriginale, value => Model.RiferimentiDocumento.AnnoOriginale = value, () => Model.RiferimentiDocumento.AnnoOriginale);
                        BuildValidationMessage(item, 1, () => Model.RiferimentiDocumento.AnnoOriginale);
                    });
                    BuildFormLayoutItem(group, 1, "Model.RiferimentiDocumento.AttoOriginale", 4, "Nr. Documento", null, item =>
                    {
                        BuildMaskedInput(item, 0, "documentoAttoOriginale", CustomUtils.HideClass(Model.RiferimentiDocumento.AttoOriginale), DataEditorClearButtonDisplayMode.Auto,
                            Model.RiferimentiDocumento.AttoOriginale, value => Model.RiferimentiDocumento.AttoOriginale = value, () => Model.RiferimentiDocumento.AttoOriginale);
                        BuildValidationMessage(item, 1, () => Model.RiferimentiDocumento.AttoOriginale);
                    });
                    BuildFormLayoutItem(group, 2, "Model.RiferimentiDocumento.UfficioOriginale", 4, CustomUtils.GetDisplayName<AttoDTO>("UfficioOriginale"), null, item =>
                    {
                        item.OpenComponent<UfficiComboBox>(0);
                        item.AddComponentParameter(1, "SelectedUfficio", ModelUfficioRiferimentoDocumento);
                        item.AddComponentParameter(2, "HandleSelect", EventCallback.Factory.Create<UfficiRowDTO>(this, HandleSelectedUfficiDocumento));
                        item.AddComponentParameter(3, "InputId", "documentoUfficioOriginale");
                        item.AddComponentParameter(4, "IsEnabled", true);
                        item.CloseComponent();
                        BuildValidationMessage(item, 5, () => Model.Atto.UfficioOriginale);
                    });
                }));
        }

        /// <summary>
        /// Seven check boxes, each toggling one Includi flag on Model; captions come from the
        /// display names on AttiStatoCivileRowDTOFiltro, except IncludiDAT, whose label is fixed
        /// markup.
        /// </summary>
        private void BuildTipoAtto(RenderTreeBuilder builder)
        {
            BuildFormLayout(builder, 0, Model, layout =>
                BuildFormLayoutGroup(layout, 0, "Tipo Atto", CaptionPosition.Vertical, group =>
                {
                    BuildFormLayoutItem(group, 0, "IncludiNascita", 3, null, "FormItemCaption", item =>
                        BuildCheckBox(item, 0, "includiNascita", Model.IncludiNascita, value => Model.IncludiNascita = value, () => Model.IncludiNascita,
                            label => label.AddContent(0, CustomUtils.GetDisplayName<AttiStatoCivileRowDTOFiltro>("IncludiNascita"))));
                    BuildFormLayoutItem(group, 1, "IncludiMatrimonio", 3, null, "FormItemCaption", item =>
                        BuildCheckBox(item, 0, "includiMatrimonio", Model.IncludiMatrimonio, value => Model.IncludiMatrimonio = value, () => Model.IncludiMatrimonio,
                            label => label.AddContent(0, CustomUtils.GetDisplayName<AttiStatoCivileRowDTOFiltro>("IncludiMatrimonio"))));
                    BuildFormLayoutItem(group, 2, "IncludiMorte", 3, null, "FormItemCaption", item =>
                        BuildCheckBox(item, 0, "includiMorte", Model.IncludiMorte, value => Model.IncludiMorte = value, () => Model.IncludiMorte,
                            label => label.AddContent(0, CustomUtils.GetDisplayName<AttiStatoCivileRowDTOFiltro>("IncludiMorte"))));
                    BuildFormLayoutItem(group, 3, "IncludiCittadinanza", 3, null, "FormItemCaption", item =>
                        BuildCheckBox(item, 0, "includiCittadinanza", Model.IncludiCittadinanza, value => Model.IncludiCittadinanza = value, () => Model.IncludiCittadinanza,
                            label => label.AddContent(0, CustomUtils.GetDisplayName<AttiStatoCivileRowDTOFiltro>("IncludiCittadinanza"))));
                    BuildFormLayoutItem(group, 4, "IncludiPubblicazioniMatrimonio", 3, null, "FormItemCaption", item =>
                        BuildCheckBox(item, 0, "includiPubblicazioniMatrimonio", Model.IncludiPubblicazioniMatrimonio, value => Model.IncludiPubblicazioniMatrimonio = value, () => Model.IncludiPubblicazioniMatrimonio,
                            label => label.AddContent(0, CustomUtils.GetDisplayName<AttiStatoCivileRowDTOFiltro>("IncludiPubblicazioniMatrimonio"))));
                    BuildFormLayoutItem(group, 5, "IncludiUnioniCivili", 3, null, "FormItemCaption", item =>
                        BuildCheckBox(item, 0, "includiUnioniCivili", Model.IncludiUnioniCivili, value => Model.IncludiUnioniCivili = value, () => Model.IncludiUnioniCivili,
                            label => label.AddContent(0, CustomUtils.GetDisplayName<AttiStatoCivileRowDTOFiltro>("IncludiUnioniCivili"))));
                    BuildFormLayoutItem(group, 6, "IncludiDAT", 3, null, "FormItemCaption", item =>
                        BuildCheckBox(item, 0, "includiDAT", Model.IncludiDAT, value => Model.IncludiDAT = value, () => Model.IncludiDAT,
                            label => label.AddMarkupContent(0, "<text>Dich. Trattamento Ant.</text>")));
                }));
        }

        /// <summary>
        /// Fields of Model.Atto for the issuing comune: year and act number use whole-number masks
        /// with no clear button, and part, series and volume are free text. Their validation
        /// messages are gathered in one full-width item below the inputs.
        /// </summary>
        private void BuildAttoOriginale(RenderTreeBuilder builder)
        {
            BuildFormLayout(builder, 0, Model.Atto, layout =>
                BuildFormLayoutGroup(layout, 0, "Emesso dal Comune", CaptionPosition.Horizontal, group =>
                {
                    BuildFormLayoutItem(group, 0, "Model.Atto.AnnoOriginale", 3, CustomUtils.GetDisplayName<AttoDTO>("AnnoOriginale"), null, item =>
                        BuildMaskedInput(item, 0, "attoAnnoOriginale", CustomUtils.HideClass(Model.Atto.AnnoOriginale), DataEditorClearButtonDisplayMode.Never,
                            Model.Atto.AnnoOriginale, value => Model.Atto.AnnoOriginale = value, () => Model.Atto.AnnoOriginale));
                    BuildFormLayoutItem(group, 1, "Model.Atto.AttoOriginale", 3, "Atto", null, item =>
                        BuildMaskedInput(item, 0, "attoAttoOriginale", CustomUtils.HideClass(Model.Atto.AttoOriginale), DataEditorClearButtonDisplayMode.Never,
                            Model.Atto.AttoOriginale, value => Model.Atto.AttoOriginale = value, () => Model.Atto.AttoOriginale));
                    // The part box routes input through HandleParte in original mode, so typing 2
                    // stores II in ParteOriginale.
                    BuildFormLayoutItem(group, 2, "Model.Atto.ParteOriginale", 2, CustomUtils.GetDisplayName<AttoDTO>("ParteOriginale"), null, item =>
                        BuildTextBox(item, 0, "attoParteOriginale", "", Model.Atto.ParteOriginale, input => HandleParte(input, true), () => Model.Atto.ParteOriginale));
                    // This is the only text box that passes a null NullText, so BuildTextBox
                    // leaves that parameter unset instead of passing an empty string.
                    BuildFormLayoutItem(group, 3, "Model.Atto.SerieOriginale", 2, CustomUtils.GetDisplayName<AttoDTO>("SerieOriginale"), null, item =>
                        BuildTextBox(item, 0, "attoSerieOriginale", null, Model.Atto.SerieOriginale, value => Model.Atto.SerieOriginale = value, () => Model.Atto.SerieOriginale));
                    BuildFormLayoutItem(group, 4, "Model.Atto.VolumeOriginale", 2, CustomUtils.GetDisplayName<AttoDTO>("VolumeOriginale"), null, item =>
                        BuildTextBox(item, 0, "attoVolumeOriginale", "", Model.Atto.VolumeOriginale, value => Model.Atto.VolumeOriginale = value, () => Model.Atto.VolumeOriginale));
                    // A null field and caption leave the Field and Caption parameters unset; span
                    // 12 makes the item full width.
                    BuildFormLayoutItem(group, 5, null, 12, null, null, item =>
                    {
                        BuildValidationMessage(item, 0, () => Model.Atto.AnnoOriginale);
                        BuildValidationMessage(item, 1, () => Model.Atto.AttoOriginale);
                        BuildValidationMessage(item, 2, () => Model.Atto.ParteOriginale);
                        BuildValidationMessage(item, 3, () => Model.Atto.SerieOriginale);
                        BuildValidationMessage(item, 4, () => Model.Atto.VolumeOriginale);
                    });
                    BuildFormLayoutItem(group, 6, "Model.Atto.UfficioOriginale", 12, CustomUtils.GetDisplayName<AttoDTO>("UfficioOriginale"), null, item =>
                    {
                        item.OpenComponent<UfficiComboBox>(0);
                        item.AddComponentParameter(1, "SelectedUfficio", ModelUfficio);
                        item.AddComponentParameter(2, "HandleSelect", EventCallback.Factory.Create<UfficiRowDTO>(this, HandleSelectedUffici));
                        item.AddComponentParameter(3, "InputId", "attoUfficioOriginale");
                        item.AddComponentParameter(4, "IsEnabled", true);
                        item.CloseComponent();
                        BuildValidationMessage(item, 5, () => Model.Atto.UfficioOriginale);
                    });
                }));
        }

        /// <summary>
        /// Mirror of BuildAttoOriginale for the transcribed fields, with HandleParte in its default
        /// non-original mode and a comune picker in place of the office picker.
        /// </summary>
        private void BuildAttoTrascritto(RenderTreeBuilder builder)
        {
            BuildFormLayout(builder, 0, Model.Atto, layout =>
                BuildFormLayoutGroup(layout, 0, "Emessi da Altro Comune e QUI TRASCRITTI", CaptionPosition.Horizontal, group =>
                {
                    BuildFormLayoutItem(group, 0, "Model.Atto.AnnoTrascritto", 3, CustomUtils.GetDisplayName<AttoDTO>("AnnoTrascritto"), null, item =>
                        BuildMaskedInput(item, 0, "attoAnnoTrascritto", CustomUtils.HideClass(Model.Atto.AnnoTrascritto), DataEditorClearButtonDisplayMode.Never,
                            Model.Atto.AnnoTrascritto, value => Model.Atto.AnnoTrascritto = value, () => Model.Atto.AnnoTrascritto));
                    BuildFormLayoutItem(group, 1, "Model.Atto.AttoTrascritto", 3, CustomUtils.GetDisplayName<AttoDTO>("AttoTrascritto"), null, item =>
                        BuildMaskedInput(item, 0, "attoAttoTrascritto", CustomUtils.HideClass(Model.Atto.AttoTrascritto), DataEditorClearButtonDisplayMode.Never,
                            Model.Atto.AttoTrascritto, value => Model.Atto.AttoTrascritto = value, () => Model.Atto.AttoTrascritto));
                    BuildFormLayoutItem(group, 2, "Model.Atto.ParteTrascritto", 2, CustomUtils.GetDisplayName<AttoDTO>("ParteTrascritto"), null, item =>
                        BuildTextBox(item, 0, "attoParteTrascritto", "", Model.Atto.ParteTrascritto, input => HandleParte(input), () => Model.Atto.ParteTrascritto));
                    BuildFormLayoutItem(group, 3, "Model.Atto.SerieTrascritto", 2, CustomUtils.GetDisplayName<AttoDTO>("SerieTrascritto"), null, item =>
                        BuildTextBox(item, 0, "attoSerieTrascritto", "", Model.Atto.SerieTrascritto, value => Model.Atto.SerieTrascritto = value, () => Model.Atto.SerieTrascritto));
                    BuildFormLayoutItem(group, 4, "Model.Atto.VolumeTrascritto", 2, CustomUtils.GetDisplayName<AttoDTO>("VolumeTrascritto"), null, item =>
                        BuildTextBox(item, 0, "attoVolumeTrascritto", "", Model.Atto.VolumeTrascritto, value => Model.Atto.VolumeTrascritto = value, () => Model.Atto.VolumeTrascritto));
                    BuildFormLayoutItem(group, 5, null, 12, null, null, item =>
                    {
                        BuildValidationMessage(item, 0, () => Model.Atto.AnnoTrascritto);
                        BuildValidationMessage(item, 1, () => Model.Atto.AttoTrascritto);
                        BuildValidationMessage(item, 2, () => Model.Atto.ParteTrascritto);
                        BuildValidationMessage(item, 3, () => Model.Atto.SerieTrascritto);
                        BuildValidationMessage(item, 4, () => Model.Atto.VolumeTrascritto);
                    });
                    // The comune picker reads ModelComune and writes through HandleSelectedComune.
                    BuildFormLayoutItem(group, 6, "Model.Atto.ComuneTrascritto", 12, "Altro Comune", null, item =>
                    {
                        item.OpenComponent<ComuniComboBox>(0);
                        item.AddComponentParameter(1, "BindedValue", ModelComune.Codice);
                        item.AddComponentParameter(2, "BindedText", ModelComune.Descrizione);
                        item.AddComponentParameter(3, "HandleSelect", EventCallback.Factory.Create<ComuniDTO>(this, HandleSelectedComune));
                        item.AddComponentParameter(4, "InputId", "riferimentiDocumentoAltroComune");
                        item.AddComponentParameter(5, "IsEnabled", true);
                        item.CloseComponent();
                        BuildValidationMessage(item, 6, () => Model.Atto.ComuneTrascritto);
                    });
                }));
        }

        /// <summary>
        /// Three nested groups, each holding a No / Si / Entrambi radio set bound to one TriState
        /// field of Model.
        /// </summary>
        private void BuildStatoDocumento(RenderTreeBuilder builder)
        {
            BuildFormLayout(builder, 0, Model, layout =>
                BuildFormLayoutGroup(layout, 0, "Stato Documento", CaptionPosition.Vertical, group =>
                {
                    BuildFormLayoutGroup(group, 0, "Conclusi", CaptionPosition.Vertical, inner =>
                        BuildFormLayoutItem(inner, 0, "AttiConclusi", 12, null, "FormItemCaption", item =>
                            BuildTriStateRadios(item, 0, "attiConclusiRadioGroup", Model.AttiConclusi, value => Model.AttiConclusi = value, () => Model.AttiConclusi)));
                    BuildFormLayoutGroup(group, 1, "Stampa Definitiva", CaptionPosition.Vertical, inner =>
                        BuildFormLayoutItem(inner, 0, "AttiStampati", 12, null, "FormItemCaption", item =>
                            BuildTriStateRadios(item, 0, "attiStampatiRadioGroup", Model.AttiStampati, value => Model.AttiStampati = value, () => Model.AttiStampati)));
                    BuildFormLayoutGroup(group, 2, "Iter Conclusi", CaptionPosition.Vertical, inner =>
                        BuildFormLayoutItem(inner, 0, "IterConcluso", 12, null, "FormItemCaption", item =>
                            BuildTriStateRadios(item, 0, "iterConclusoRadioGroup", Model.IterConcluso, value => Model.IterConcluso = value, () => Model.IterConcluso)));
                }));
        }

        /// <summary>
        /// Passes null data, so BuildFormLayout sets no Data parameter. The cancel side, labelled
        /// Pulisci, calls CleanUpFilters; the confirm side is labelled Cerca.
        /// </summary>
        private void BuildButtons(RenderTreeBuilder builder)
        {
            BuildFormLayout(builder, 0, null, layout =>
            {
                layout.OpenComponent<CancelConfirmButtons>(0);
                layout.AddComponentParameter(1, "ConfirmButtonText", "Cerca");
                layout.AddComponentParameter(2, "CancelButtonText", "Pulisci");
                layout.AddComponentParameter(3, "SubmitOnClick", true);
                layout.AddComponentParameter(4, "FirstButtonIcon", "galvitra-button clear-filters");
                layout.AddComponentParameter(5, "SecondButtonIcon", "galvitra-button search");
                layout.AddComponentParameter(6, "FirstButtonClass", "align-content-start mt-3");
                layout.AddComponentParameter(7, "SecondButtonClass", "align-content-end mt-3");
                layout.AddComponentParameter(8, "CancelButtonAction", EventCallback.Factory.Create(this, CleanUpFilters));
                layout.CloseComponent();
            });
        }

        /// <summary>
        /// Every helper opens a render region, so the sequence numbers inside restart at 0 and only
        /// the caller's sequence must be unique among its siblings; this is what lets callers reuse
        /// 0, 1, 2 in each nested fragment.
        /// </summary>
        private static void BuildGridLayoutItem(RenderTreeBuilder builder, int sequence, int row, int column, int columnSpan, int rowSpan, RenderFragment template)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxGridLayoutItem>(0);
            builder.AddComponentParameter(1, "Row", row);
            builder.AddComponentParameter(2, "Column", column);
            builder.AddComponentParameter(3, "ColumnSpan", columnSpan);
            builder.AddComponentParameter(4, "RowSpan", rowSpan);
            builder.AddAttribute(5, "Template", template);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Data is added only when non-null; CaptionPosition here is always Horizontal, while each
        /// group sets its own.
        /// </summary>
        private static void BuildFormLayout(RenderTreeBuilder builder, int sequence, object data, RenderFragment childContent)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayout>(0);
            if (data != null)
                builder.AddComponentParameter(1, "Data", data);
            builder.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(3, "SizeMode", SizeMode.Small);
            builder.AddComponentParameter(4, "CssClass", "w-100");
            builder.AddAttribute(5, "ChildContent", childContent);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        private static void BuildFormLayoutGroup(RenderTreeBuilder builder, int sequence, string caption, CaptionPosition captionPosition, RenderFragment childContent)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutGroup>(0);
            builder.AddComponentParameter(1, "CaptionPosition", captionPosition);
            builder.AddComponentParameter(2, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(3, "Caption", caption);
            builder.AddComponentParameter(4, "ColSpanMd", 12);
            builder.AddAttribute(5, "ChildContent", childContent);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// CssClass, Field and Caption are added only when given, so a null leaves the component's
        /// default. ChildContent is typed as a fragment over object that ignores its context and
        /// always returns childContent.
        /// </summary>
        private static void BuildFormLayoutItem(RenderTreeBuilder builder, int sequence, string field, int colSpanMd, string caption, string cssClass, RenderFragment childContent)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            if (cssClass != null)
                builder.AddComponentParameter(1, "CssClass", cssClass);
            if (field != null)
                builder.AddComponentParameter(2, "Field", field);
            builder.AddComponentParameter(3, "ColSpanMd", colSpanMd);
            if (caption != null)
                builder.AddComponentParameter(4, "Caption", caption);
            builder.AddAttribute(5, "ChildContent", (RenderFragment<object>)(context => childContent));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Generic over the bound value type. OnInput binding pushes each keystroke through
        /// setValue, and the WholeNumber mask limits entry to integers. Value, ValueChanged and
        /// ValueExpression form Blazor's two-way binding trio, and the expression names the field
        /// for the EditContext.
        /// </summary>
        private void BuildMaskedInput<T>(RenderTreeBuilder builder, int sequence, string inputId, string cssClass, DataEditorClearButtonDisplayMode clearButtonDisplayMode,
            T value, Action<T> setValue, Expression<Func<T>> valueExpression)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxMaskedInput<T>>(0);
            builder.AddComponentParameter(1, "CssClass", cssClass);
            builder.AddComponentParameter(2, "BindValueMode", BindValueMode.OnInput);
            builder.AddComponentParameter(3, "NullText", "");
            builder.AddComponentParameter(4, "ClearButtonDisplayMode", clearButtonDisplayMode);
            builder.AddComponentParameter(5, "InputId", inputId);
            builder.AddComponentParameter(6, "Mask", NumericMask.WholeNumber);
            builder.AddComponentParameter(7, "Value", value);
            builder.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<T>(this, setValue));
            builder.AddComponentParameter(9, "ValueExpression", valueExpression);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Text, TextChanged and TextExpression form the binding; the clear button is never shown.
        /// </summary>
        private void BuildTextBox(RenderTreeBuilder builder, int sequence, string inputId, string nullText, string text, Action<string> textChanged, Expression<Func<string>> textExpression)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxTextBox>(0);
            builder.AddComponentParameter(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
            builder.AddComponentParameter(2, "InputId", inputId);
            if (nullText != null)
                builder.AddComponentParameter(3, "NullText", nullText);
            builder.AddComponentParameter(4, "Text", text);
            builder.AddComponentParameter(5, "TextChanged", EventCallback.Factory.Create<string>(this, textChanged));
            builder.AddComponentParameter(6, "TextExpression", textExpression);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Bound through Checked, CheckedChanged and CheckedExpression; the label fragment sits to
        /// the right and is cut with an ellipsis when too long.
        /// </summary>
        private void BuildCheckBox(RenderTreeBuilder builder, int sequence, string inputId, bool value, Action<bool> setValue, Expression<Func<bool>> valueExpression, RenderFragment label)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxCheckBox<bool>>(0);
            builder.AddComponentParameter(1, "LabelPosition", LabelPosition.Right);
            builder.AddComponentParameter(2, "InputId", inputId);
            builder.AddComponentParameter(3, "LabelWrapMode", LabelWrapMode.Ellipsis);
            builder.AddComponentParameter(4, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(5, "Checked", value);
            builder.AddComponentParameter(6, "CheckedChanged", EventCallback.Factory.Create<bool>(this, setValue));
            builder.AddComponentParameter(7, "CheckedExpression", valueExpression);
            builder.AddAttribute(8, "ChildContent", label);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Emits three radios sharing groupName, mapping False to No, True to Si and UseDefault to
        /// Entrambi. All three get the same group value and setter, so picking one writes its
        /// TriState through setGroupValue.
        /// </summary>
        private void BuildTriStateRadios(RenderTreeBuilder builder, int sequence, string groupName, TriState groupValue, Action<TriState> setGroupValue, Expression<Func<TriState>> groupValueExpression)
        {
            builder.OpenRegion(sequence);
            BuildRadio(builder, 0, groupName, TriState.False, "No", groupValue, setGroupValue, groupValueExpression);
            BuildRadio(builder, 1, groupName, TriState.True, "Si", groupValue, setGroupValue, groupValueExpression);
            BuildRadio(builder, 2, groupName, TriState.UseDefault, "Entrambi", groupValue, setGroupValue, groupValueExpression);
            builder.CloseRegion();
        }

        /// <summary>
        /// Value is the TriState this radio stands for; GroupValue is the field's current value,
        /// shared by the whole group.
        /// </summary>
        private void BuildRadio(RenderTreeBuilder builder, int sequence, string groupName, TriState radioValue, string text,
            TriState groupValue, Action<TriState> setGroupValue, Expression<Func<TriState>> groupValueExpression)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxRadio<TriState>>(0);
            builder.AddComponentParameter(1, "GroupName", groupName);
            builder.AddComponentParameter(2, "Value", radioValue);
            builder.AddComponentParameter(3, "GroupValue", groupValue);
            builder.AddComponentParameter(4, "GroupValueChanged", EventCallback.Factory.Create<TriState>(this, setGroupValue));
            builder.AddComponentParameter(5, "GroupValueExpression", groupValueExpression);
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(content => content.AddContent(0, text)));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Shows the EditContext messages for the field named by the expression; static because it
        /// uses no instance state.
        /// </summary>
        private static void BuildValidationMessage<T>(RenderTreeBuilder builder, int sequence, Expression<Func<T>> expression)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<ValidationMessage<T>>(0);
            builder.AddComponentParameter(1, "For", expression);
            builder.CloseComponent();
            builder.CloseRegion();
        }
    }
}
