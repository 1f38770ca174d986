/*
 * Blazor component that shows, for the citizen passed in as Model, the study title and profession
 * read-only, an editable residence outside the municipality, and the citizen's pensions in a grid.
 * On initialization it fetches the non-resident data, the comune for its ID, the profession and
 * study-title descriptions and the pension list, keeping IsLoading true for the whole sequence.
 * The render tree is built by hand: BuildRenderTree places an EditForm whose content runs through
 * BuildGridLayout, BuildFormLayout, BuildFormItems and BuildResidenzaItems, all reading the shared
 * ResidenzaModel. Edits reach ResidenzaModel from the form's item updates, the comune picker and
 * the address box, and the save button sends it with a PUT and shows the outcome in a popup.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Professioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TitoliStudio;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using ResidenzaModel = Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini.DatiNonResidentiDTO;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView
{
    /// <summary>
    /// AltriDatiConosciuti class.
    /// </summary>
    public class AltriDatiConosciuti : ComponentBase
    {
        /// <summary>
        /// Used for every backend call in this component: the GETs during initialization and the
        /// PUT in AggiornaDati.
        /// </summary>
        [Inject] public RestAPI Apis { get; set; }
        /// <summary>
        /// Must be set before initialization, because OnInitializedAsync reads Model.Codice,
        /// Model.Professione and Model.TitoloStudio.
        /// </summary>
        [Parameter] public CittadinoAnagrafeDTO Model { get; set; }

        /// <summary>
        /// Working copy that the form edits and AggiornaDati sends. It is built field by field from
        /// the fetched data rather than replaced by it.
        /// </summary>
        protected ResidenzaModel ResidenzaModel { get; set; } = new();
        protected List<PensioniRowDTO> Pensioni { get; set; } = new();
        protected TitoliStudioSimpleRowDTO TitoloStudio { get; set; } = new();
        protected ProfessioniSimpleRowDTO Professione { get; set; } = new();
        /// <summary>
        /// Supplies the code and description shown by the comune combo box. It stays an empty
        /// object when no residence comune is known.
        /// </summary>
        public ComuniRowDTOFiltro ResidenzaComune { get; set; } = new();
        /// <summary>
        /// Both popup fields are set together by AggiornaDati and read by BuildFormLayout. The
        /// popup's Confirm callback clears the visibility flag.
        /// </summary>
        protected bool IsPopUpVisible { get; set; } = false;
        protected string PopUpMessage { get; set; }
        public bool IsLoading { get; set; } = false;

        /// <summary>
        /// The calls run one after another in a fixed order: non-resident data and comune, then
        /// profession and study title, then pensions. Only after the last one does the loader turn
        /// off.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            IsLoading = true;

            //CARICO I DATI NON RESIDENTI SE PRESENTI
            ResidenzaModel.IDCittadino = Model.Codice;
            var datiNonResidenti = await Apis.Get<DatiNonResidentiDTO>($"/api/CittadiniAnagrafe/NonResidenti/{Model.Codice}");

            // A comune ID of 0 means none is known. In that case ResidenzaComune keeps its empty
            // default and no comune request is made.
            if (datiNonResidenti.IDComuneResidenza != 0)
            {
                ResidenzaComune = await GetComuneByID(datiNonResidenti.IDComuneResidenza);
                ResidenzaModel.IDComuneResidenza = datiNonResidenti.IDComuneResidenza;
            }

            // Only the comune ID and the address are copied from the fetched object. Its other
            // fields never reach ResidenzaModel.
            ResidenzaModel.Indirizzo = datiNonResidenti.Indirizzo;

            await GetProfessioniTitoli();
            await GetPensioni();

            IsLoading = false;
        }

        /// <summary>
        /// Form item updates arrive as a field name and value pair. The helper's result replaces
        /// ResidenzaModel, and StateHasChanged re-renders so every bound item shows the new value.
        /// </summary>
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            ResidenzaModel = CustomUtils.OnItemUpdating(ResidenzaModel, pair);
            StateHasChanged();
        }

        // Metodo per popolare il titolo di studio e la professione
        private async Task GetProfessioniTitoli()
        {
            // A missing reference or a code of 0 skips the lookup. Professione then stays an empty
            // object, so the combo box shows nothing.
            if (Model.Professione != null && Model.Professione.Codice != 0)
            {
                // The code comes from Model and only the description comes from the backend. Both
                // go into a new object handed to the combo box as its selection.
                var descr = await Apis.GetString($"api/Professioni/Description/{Model.Professione.Codice}");
                Professione = new()
                {
                    Codice = Model.Professione.Codice,
                    Descrizione = descr
                };
            }
            if (Model.TitoloStudio != null && Model.TitoloStudio.Codice != 0)
            {
                var descr = await Apis.GetString($"api/TitoliStudio/Description/{Model.TitoloStudio.Codice}");
                TitoloStudio = new()
                {
                    Codice = Model.TitoloStudio.Codice,
                    Descrizione = descr
                };
            }
            // Requests a render with the descriptions filled in before the pension call starts.
            // The loader is still showing at that point, because IsLoading is cleared only at the
            // end of OnInitializedAsync.
            StateHasChanged();
        }

        //Richiamo Endpoint pensioni
        private async Task GetPensioni()
        {
            // The fetched list replaces Pensioni wholesale. The grid's DataSource is read from
            // this property on each render.
            var response = await Apis.Get<List<PensioniRowDTO>>($"/api/CittadiniAnagrafe/Pensioni/{Model.Codice}");
            Pensioni = response;
        }

        /// <summary>
        /// Sends the whole ResidenzaModel, including the IDCittadino set at initialization. The
        /// popup opens whether the update succeeds or fails.
        /// </summary>
        private async Task AggiornaDati()
        {
            ResponseInfoDTO response = await Apis.Put<DatiNonResidentiDTO, ResponseInfoDTO>("/api/CittadiniAnagrafe/DatiNonResidenti", ResidenzaModel);

            if (response.Eseguito)
            {
                PopUpMessage = $"Aggiornamento Eseguito";
                IsPopUpVisible = true;
            }
            else
            {
                // On failure the popup text is the fixed prefix followed directly by the
                // CodaMessaggi value from the response.
                PopUpMessage = $"Errore durante l'aggiornamento: " + response.CodaMessaggi;
                IsPopUpVisible = true;
            }
        }

        /// <summary>
        /// Keeps the displayed comune and the saved ID in step. For example, picking a comune with
        /// Codice 5 sets both to 5, while a null selection resets the codes to 0 and the
        /// description to an empty string.
        /// </summary>
        private void HandleSelectComune(ComuniDTO selectedComune)
        {
            ResidenzaComune.Codice = selectedComune?.Codice ?? 0;
            ResidenzaComune.Descrizione = selectedComune?.Descrizione ?? string.Empty;
            ResidenzaModel.IDComuneResidenza = selectedComune?.Codice ?? 0;
        }

        /// <summary>
        /// Returns an empty object for ID 0 without calling the backend. Otherwise it asks the
        /// backend for the comune with that ID.
        /// </summary>
        private async Task<ComuniRowDTOFiltro> GetComuneByID(int id)
        {
            if (id != 0)
            {
                return await Apis.Get<ComuniRowDTOFiltro>($"/api/Comuni/{id}");
            }
            else
            {
                return new ComuniRowDTOFiltro();
            }
        }

        /// <summary>
        /// Sequence numbers are fixed literals so Blazor's diffing can match frames between
        /// renders. They continue through the helper methods, with 3 to 84 used inside the EditForm
        /// and 85 onward after it, so new frames need numbers that don't collide.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader.Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();
            builder.AddMarkupContent(2, "\n\n");

            builder.OpenComponent<EditForm>(3);
            builder.AddComponentParameter(4, "Model", ResidenzaModel);
            // The EditContext argument is ignored. The lambda returns the BuildGridLayout method
            // group, which is converted to the RenderFragment the form renders.
            builder.AddAttribute(5, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildGridLayout));
            builder.CloseComponent();
            builder.AddMarkupContent(85, "\n");
            builder.AddMarkupContent(86, "<h3 class=\"wizard-title\">Pensioni</h3>\n");

            builder.OpenComponent<GenericGrid<PensioniRowDTO>>(87);
            builder.AddComponentParameter(88, "RowsMinMax", false);
            builder.AddComponentParameter(89, "Class", "mb-2 h-auto");
            // Both row callbacks only write a line to the console. The grid's Open and Delete
            // actions change neither Pensioni nor the backend.
            builder.AddComponentParameter(90, "OpenWindow", EventCallback.Factory.Create<PensioniRowDTO>(this, () => Console.WriteLine("Apro pensione")));
            builder.AddComponentParameter(91, "DataSource", Pensioni);
            builder.AddComponentParameter(92, "HasDelete", true);
            builder.AddComponentParameter(93, "HasNew", true);
            builder.AddComponentParameter(94, "HasOpen", true);
            builder.AddComponentParameter(95, "Delete", EventCallback.Factory.Create<PensioniRowDTO>(this, () => Console.WriteLine("Cancello pensione")));
            builder.AddComponentParameter(96, "ShowHeader", false);
            builder.CloseComponent();
        }

        /// <summary>
        /// A single-row DevExpress grid layout whose only item, at row 0, holds the form layout
        /// built by BuildFormLayout.
        /// </summary>
        private void BuildGridLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(6);
            builder.AddComponentParameter(7, "RowSpacing", "20px");
            builder.AddComponentParameter(8, "ColumnSpacing", "20px");
            builder.AddAttribute(9, "Rows", (RenderFragment)(rowsBuilder =>
            {
                rowsBuilder.OpenComponent<DxGridLayoutRow>(10);
                rowsBuilder.AddComponentParameter(11, "Height", "auto");
                rowsBuilder.CloseComponent();
            }));
            builder.AddAttribute(12, "Items", (RenderFragment)(itemsBuilder =>
            {
                itemsBuilder.OpenComponent<DxGridLayoutItem>(13);
                itemsBuilder.AddComponentParameter(14, "Row", 0);
                itemsBuilder.AddAttribute(15, "Template", (RenderFragment)BuildFormLayout);
                itemsBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildFormLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(16);
            builder.AddComponentParameter(17, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(18, "CssClass", "w-100");
            builder.AddComponentParameter(19, "Data", ResidenzaModel);
            // Routes every field change in the form through OnItemUpdating. Because the callback
            // targets this component, it also triggers a re-render afterwards.
            builder.AddComponentParameter(20, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
            builder.AddAttribute(21, "ChildContent", (RenderFragment)BuildFormItems);
            builder.CloseComponent();

            // The popup exists in the tree only while the flag is set. Its fixed sequence numbers,
            // 81 to 84, let the diff add and remove it cleanly.
            if (IsPopUpVisible)
            {
                builder.OpenComponent<InfoPopUp>(81);
                builder.AddComponentParameter(82, "PopupVisible", IsPopUpVisible);
                builder.AddComponentParameter(83, "Text", PopUpMessage);
                // Clearing the flag inside an EventCallback bound to this component re-renders it,
                // which removes the popup on the next pass.
                builder.AddComponentParameter(84, "Confirm", EventCallback.Factory.Create(this, () => { IsPopUpVisible = false; }));
                builder.CloseComponent();
            }
        }

        private void BuildFormItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutItem>(22);
            builder.AddComponentParameter(23, "ColSpanMd", 6);
            // The captions come from the display name of the named CittadinoAnagrafeDTO property,
            // with a trailing space appended.
            builder.AddComponentParameter(24, "Caption", CustomUtils.GetDisplayName<CittadinoAnagrafeDTO>("TitoloStudio") + " ");
            builder.AddAttribute(25, "ChildContent", (RenderFragment<object>)(context => titoloBuilder =>
            {
                titoloBuilder.OpenComponent<TitoliStudioComboBox>(26);
                // The study-title and profession combo boxes are disabled, so they only display
                // the values loaded in GetProfessioniTitoli and can't change them.
                titoloBuilder.AddComponentParameter(27, "IsEnabled", false);
                titoloBuilder.AddComponentParameter(28, "SelectedTitolo", TitoloStudio);
                titoloBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(29, "\n\n                        ");

            builder.OpenComponent<DxFormLayoutItem>(30);
            builder.AddComponentParameter(31, "ColSpanMd", 6);
            builder.AddComponentParameter(32, "Caption", CustomUtils.GetDisplayName<CittadinoAnagrafeDTO>("Professione") + " ");
            builder.AddAttribute(33, "ChildContent", (RenderFragment<object>)(context => professioneBuilder =>
            {
                professioneBuilder.OpenComponent<ProfessioneComboBox>(34);
                professioneBuilder.AddComponentParameter(35, "IsEnabled", false);
                professioneBuilder.AddComponentParameter(36, "SelectedProfessione", Professione);
                professioneBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(37, "\n                        ");

            // Groups the two editable residence fields and the save button under a full-width
            // caption.
            builder.OpenComponent<DxFormLayoutGroup>(38);
            builder.AddComponentParameter(39, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(40, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(41, "CaptionCssClass", "FormItemCaption");
            builder.AddComponentParameter(42, "Caption", "Residenza Conosciuta fuori dal Comune");
            builder.AddComponentParameter(43, "ColSpanMd", 12);
            builder.AddAttribute(44, "ChildContent", (RenderFragment)BuildResidenzaItems);
            builder.CloseComponent();
        }

        private void BuildResidenzaItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutItem>(45);
            builder.AddComponentParameter(46, "Field", "IDComuneResidenza");
            builder.AddComponentParameter(47, "ColSpanMd", 6);
            builder.AddComponentParameter(48, "Caption", CustomUtils.GetDisplayName<DatiNonResidentiDTO>("IDComuneResidenza") ?? "");
            builder.AddAttribute(49, "ChildContent", (RenderFragment<object>)(context => comuneBuilder =>
            {
                comuneBuilder.OpenComponent<ComuniComboBox>(50);
                // The comune code is passed as a nullable int. An unknown comune therefore shows
                // as code 0 with an empty description rather than as null.
                comuneBuilder.AddComponentParameter(51, "BindedValue", (int?)ResidenzaComune.Codice);
                comuneBuilder.AddComponentParameter(52, "BindedText", ResidenzaComune.Descrizione);
                comuneBuilder.AddComponentParameter(53, "InputId", "comuneNascita");
                // A selection goes through HandleSelectComune, which updates both the display
                // object and ResidenzaModel.IDComuneResidenza.
                comuneBuilder.AddComponentParameter(54, "HandleSelect", EventCallback.Factory.Create<ComuniDTO>(this, comune => HandleSelectComune(comune)));
                comuneBuilder.AddComponentParameter(55, "IsEnabled", true);
                comuneBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(56, "\n                            ");

            builder.OpenComponent<DxFormLayoutItem>(57);
            builder.AddComponentParameter(58, "Field", "Indirizzo");
            builder.AddComponentParameter(59, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(60, "ColSpanMd", 6);
            builder.AddComponentParameter(61, "Caption", CustomUtils.GetDisplayName<DatiNonResidentiDTO>("Indirizzo") + " ");
            builder.AddAttribute(62, "ChildContent", (RenderFragment<object>)(context => indirizzoBuilder =>
            {
                indirizzoBuilder.OpenComponent<DxTextBox>(63);
                indirizzoBuilder.AddComponentParameter(64, "Enabled", true);
                indirizzoBuilder.AddComponentParameter(65, "InputId", "indirizzoResidenza");
                indirizzoBuilder.AddComponentParameter(66, "Text", ResidenzaModel.Indirizzo);
                // Text, TextChanged and TextExpression together form a manual two-way binding. The
                // typed value goes straight into ResidenzaModel.Indirizzo, and the expression
                // identifies the field to the surrounding EditForm.
                indirizzoBuilder.AddComponentParameter(67, "TextChanged", EventCallback.Factory.Create<string>(this, value => { ResidenzaModel.Indirizzo = value; }));
                indirizzoBuilder.AddComponentParameter(68, "TextExpression", (Expression<Func<string>>)(() => ResidenzaModel.Indirizzo));
                indirizzoBuilder.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(69, "\n                            ");

            builder.OpenComponent<DxFormLayoutItem>(70);
            builder.AddComponentParameter(71, "CssClass", "align-content-end mt-5");
            builder.AddComponentParameter(72, "ColSpanMd", 6);
            builder.AddAttribute(73, "ChildContent", (RenderFragment<object>)(context => buttonBuilder =>
            {
                buttonBuilder.OpenComponent<DxButton>(74);
                buttonBuilder.AddComponentParameter(75, "RenderStyle", ButtonRenderStyle.Primary);
                buttonBuilder.AddComponentParameter(76, "IconCssClass", "galvitra-button save");
                // Clicking does not submit the EditForm. The save happens only through the Click
                // callback, which runs AggiornaDati and re-renders to show the popup.
                buttonBuilder.AddComponentParameter(77, "SubmitFormOnClick", false);
                buttonBuilder.AddComponentParameter(78, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, AggiornaDati));
                buttonBuilder.AddComponentParameter(79, "Text", "Aggiorna Dati");
                buttonBuilder.AddComponentParameter(80, "Attributes", new Dictionary<string, object> { ["title"] = "Aggiorna Dati" });
                buttonBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
