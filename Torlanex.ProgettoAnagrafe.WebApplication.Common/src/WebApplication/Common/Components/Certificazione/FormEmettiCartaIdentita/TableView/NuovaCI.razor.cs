/*
 * Renders and manages the form for issuing a new identity card, built in code through
 * BuildRenderTree instead of Razor markup. On initialization it fetches the descriptions of any
 * profession and study title already set on Model through the REST API, and seeds the hair and eye
 * selections so the combo boxes show existing values. The layout is a three-column grid holding
 * the document data, the options, and the photo and signature picker. Every checkbox, radio and
 * combo box handler writes its value back into Model and may flip the visibility or enabled flags
 * that the next render reads. A valid submit of the EditForm invokes the parent's OnGenera
 * callback.
 */
using BlazorBootstrap;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.DocumentiLotti;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Professioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TitoliStudio;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Certificazione.FormEmettiCartaIdentita.TableView;

/// <summary>
/// Blazor component whose UI is emitted by BuildRenderTree; the handlers below keep Model and the
/// selection and flag properties in step, and each re-render reads them again.
/// </summary>
public class NuovaCI : ComponentBase
{
    #region Parameters
    /// <summary>
    /// Model di riferimento. In caso di Update la variabile deve contenere già l'istanza dell'elemento da modificare.
    /// In caso di New contiene l'istanza creata alla visualizzazione del componente
    /// </summary>
    [Parameter] public CartaIdentitaDTO Model { get; set; } = new CartaIdentitaDTO();

    /// <summary>
    /// Read only by HandleRiportaGenitoriCheck, which copies the parents' surnames and names from
    /// it into NoteDiQuarta.
    /// </summary>
    [Parameter] public CittadinoAnagrafeDTO CittadinoAnagrafe { get; set; } = new CittadinoAnagrafeDTO();

    /// <summary>
    /// Set as the id attribute of the rendered EditForm.
    /// </summary>
    [Parameter] public string? FormId { get; set; }

    /// <summary>
    /// Wrapped in BuildRenderTree as the EditForm's OnValidSubmit, so it fires only after the
    /// DataAnnotations validation of Model passes.
    /// </summary>
    [Parameter] public EventCallback OnGenera { get; set; }
    /// <summary>
    /// Invoked by HandleAssensoGenitoriCheck with the new state of the parental consent checkbox.
    /// </summary>
    [Parameter] public EventCallback<bool> HandleAssensoGenitori { get; set; }

    /// <summary>
    /// Check per filtrare i lotti disponibili per utente
    /// </summary>
    [Parameter] public bool FiltraLottiUtente { get; set; }

    /// <summary>
    /// Checkbox per valida espatrio
    /// </summary>
    [Parameter] public bool IsCheckEspatrioEnabled { get; set; }

    /// <summary>
    /// Checkbox Assenso Genitori
    /// </summary>
    [Parameter] public bool IsNecessarioAssenso { get; set; }

    /// <summary>
    /// Checkbox Assenso Genitori check
    /// </summary>
    [Parameter] public bool CheckAssensoGenitori { get; set; }

    /// <summary>
    /// Checkbox Assenso Genitori visibility
    /// </summary>
    [Parameter] public bool IsAssensoGenitoriVisible { get; set; }

    /// <summary>
    /// Checkbox Riporta Genitori
    /// </summary>
    [Parameter] public bool CheckRiportaGenitori { get; set; }

    /// <summary>
    /// Checkbox Riporta Genitori visibility
    /// </summary>
    [Parameter] public bool IsRiportaGenitoriVisible { get; set; }

    /// <summary>
    /// Checkbox Riporta Stato Civile enabled
    /// </summary>
    [Parameter] public bool IsRiportaStatoCivileEnabled { get; set; }

    /// <summary>
    /// Checkbox Riporta Cognome Marito enabled
    /// </summary>
    [Parameter] public bool IsRiportaCognomeMaritoEnabled { get; set; }

    /// <summary>
    /// Checkbox Donazione Organi enable
    /// </summary>
    [Parameter] public bool isDonazioneOrganiEnabled { get; set; }

    /// <summary>
    /// Variabile che checkRiporta Dicharazione Organi
    /// </summary>
    protected bool CheckRiportaDichiarazioneOrgani { get; set; } = false;

    /// <summary>
    /// Checkbox Riporta Dichiarazione Organi enable
    /// </summary>
    protected bool IsRiportaDichiarazioneOrganiEnabled { get; set; } = true;

    /// <summary>
    /// TextBox Note Di Quarta readonly
    /// </summary>
    protected bool IsNoteDiQuartaReadonly { get; set; }

    /// <summary>
    /// TextBox Note Di Quarta enable
    /// </summary>
    protected bool IsNoteDiQuartaEnabled { get; set; }

    /// <summary>
    /// Passed through unchanged to the FotoFirma child component.
    /// </summary>
    [Parameter] public IBrowserFile LoadedPhoto { get; set; } = null!;

    /// <summary>
    /// Passed through unchanged to the FotoFirma child component, together with LoadedPhoto.
    /// </summary>
    [Parameter] public IBrowserFile LoadedSignature { get; set; } = null!;


    #endregion

    #region Injects
    /// <summary>
    /// Used only by GetProfessione and GetTitoloStudio to fetch description strings.
    /// </summary>
    [Inject] RestAPI Apis { get; set; } = null!;
    #endregion

    #region Variables

    /// <summary>
    /// Lotto selezionato
    /// </summary>
    protected DocumentiLottiDisponibiliRowDTO SelectedLotto { get; set; } = new DocumentiLottiDisponibiliRowDTO();


    /// <summary>
    /// Professione Selezionata
    /// </summary>
    protected ProfessioniSimpleRowDTO SelectedProfessione { get; set; } = new ProfessioniSimpleRowDTO();

    /// <summary>
    /// Titolo Studio Selezionato
    /// </summary>
    protected TitoliStudioSimpleRowDTO SelectedTitolo { get; set; } = new TitoliStudioSimpleRowDTO();

    /// <summary>
    /// Occhi Selezionato
    /// </summary>
    protected CarteIdentitaOcchiRowDTO SelectedOcchi { get; set; } = new CarteIdentitaOcchiRowDTO();

    /// <summary>
    /// Capelli Selezionato
    /// </summary>
    protected CarteIdentitaCapelliRowDTO SelectedCapelli { get; set; } = new CarteIdentitaCapelliRowDTO();


    /// <summary>
    /// Flag booleano che determina se la pagina è in caricamento
    /// </summary>
    protected bool IsLoading { get; set; } = false;
    #endregion

    /// <summary>
    /// Turns the codes and strings already in Model into the selection objects the combo boxes
    /// display, so an existing card opens with its values shown.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        // While this method awaits the description calls Blazor can render, so the Loader shows
        // the spinner until the flag is cleared below.
        this.IsLoading = true;

        // Zero is the "no profession" value, the same value HandleSelectedProfessione writes when
        // the selection is cleared, so no lookup is made for it.
        if (Model.Professione != 0)
        {
            await GetProfessione();
        }


        // Zero is the "no title" value, the same one HandleSelectedTitolo writes on clear.
        if (Model.TitoloStudio != 0)
        {
            await GetTitoloStudio();
        }

        // Only null skips seeding; an empty string, which HandleSelectedCapello writes on clear,
        // still produces a selection object with empty text.
        if (Model.Capelli != null)
        {
            SelectedCapelli = new()
            {
                Capelli = Model.Capelli
            };
        }

        // Same rule as for Capelli: null skips, an empty string still seeds an empty selection.
        if (Model.Occhi != null)
        {
            SelectedOcchi = new()
            {
                Occhi = Model.Occhi
            };
        }

        // Cleared only after both awaited lookups have finished.
        this.IsLoading = false;
        await base.OnInitializedAsync();
    }

    /// <summary>
    /// Receives the images emitted by FotoFirma through its SendImmagini callback and stores them
    /// on Model for submission.
    /// </summary>
    protected void HandlePhotoSignature(ImmaginiDTO immagini)
    {
        Model.Immagini = immagini;
    }

    #region Get, Set Professione e Titolo di Studio
    /// <summary>
    /// Builds SelectedProfessione from the code in Model plus the description returned by the API,
    /// so the combo box can show the text without loading the whole list.
    /// </summary>
    private async Task GetProfessione()
    {
        // The code is put into the URL path; the response body is used as the description as
        // returned.
        string description = await Apis.GetString($"api/Professioni/Description/{Model.Professione}");
        // The code is cast to short to fit Codice, the type HandleSelectedProfessione later copies
        // back into Model.
        SelectedProfessione = new()
        {
            Codice = (short)Model.Professione,
            Descrizione = description
        };
    }

    /// <summary>
    /// Same pattern as GetProfessione, for the study title.
    /// </summary>
    private async Task GetTitoloStudio()
    {
        var description = await Apis.GetString($"api/TitoliStudio/Description/{Model.TitoloStudio}");
        // Replaces the selection object rather than changing it, so TitoliStudioComboBox receives
        // a new SelectedTitolo instance.
        SelectedTitolo = new()
        {
            Codice = (short)Model.TitoloStudio,
            Descrizione = description
        };
    }


    /// <summary>
    /// Called when any of the three donation radios changes; it stores the choice and then rebuilds
    /// the donation text in NoteDiQuarta.
    /// </summary>
    private void HandleDonazioneOrganiEditValue(TipoDichiarazioneDonazioneOrgani? value)
    {
        Model.DichiarazioneDonazioneOrgani = value;

        // A null choice also counts as not NonDichiarato here, so both flags become true, but
        // HandleRiportaVolontaDonazioneCheck then writes no marker because it also requires a
        // non-null value.
        CheckRiportaDichiarazioneOrgani = Model.DichiarazioneDonazioneOrgani != TipoDichiarazioneDonazioneOrgani.NonDichiarato;
        // Choosing NonDichiarato unchecks and disables the report checkbox, so the card text loses
        // its donation marker.
        IsRiportaDichiarazioneOrganiEnabled = Model.DichiarazioneDonazioneOrgani != TipoDichiarazioneDonazioneOrgani.NonDichiarato;

        // Called with the value just computed, so picking Consenso or Negazione at once writes the
        // matching marker into NoteDiQuarta.
        HandleRiportaVolontaDonazioneCheck(CheckRiportaDichiarazioneOrgani);
    }
    #endregion

    #region Handle Checkbox Functions

    /// <summary>
    /// Rebuilds the donation marker inside NoteDiQuarta: both known markers are removed first, and
    /// the one matching the current choice is added again only when reporting is on.
    /// </summary>
    private void HandleRiportaVolontaDonazioneCheck(bool isChecked)
    {
        CheckRiportaDichiarazioneOrgani = isChecked;
        // The note memo is editable only while the donation is being reported.
        IsNoteDiQuartaEnabled = CheckRiportaDichiarazioneOrgani;

        const string assensoTesto = "Assenso alla Donazione organi/tessuti";
        const string diniegoTesto = "Diniego alla Donazione organi/tessuti";

        // Removing both markers first means switching from Consenso to Negazione never leaves the
        // two texts side by side.
        if (Model.NoteDiQuarta != null)
        {
            Model.NoteDiQuarta = Model.NoteDiQuarta?.Replace(assensoTesto, "");
            Model.NoteDiQuarta = Model.NoteDiQuarta?.Replace(diniegoTesto, "");
        }

        var textToAppend = "";

        // A marker is chosen only when reporting is checked and the choice is Consenso or
        // Negazione; any other case leaves textToAppend empty.
        if (CheckRiportaDichiarazioneOrgani && Model.DichiarazioneDonazioneOrgani != null && Model.DichiarazioneDonazioneOrgani != TipoDichiarazioneDonazioneOrgani.NonDichiarato)
        {
            textToAppend = Model.DichiarazioneDonazioneOrgani switch
            {
                TipoDichiarazioneDonazioneOrgani.Consenso => assensoTesto,
                TipoDichiarazioneDonazioneOrgani.Negazione => diniegoTesto,
                _ => textToAppend,
            };
        }

        // When nothing but whitespace is left after removing markers, the marker becomes the whole
        // text; for example an empty note with Consenso becomes exactly "Assenso alla Donazione
        // organi/tessuti".
        if (string.IsNullOrWhiteSpace(Model.NoteDiQuarta))
        {
            Model.NoteDiQuarta = textToAppend;
            return;
        }

        // Other text is kept and the marker goes after a space, a line break and a space; for
        // example "Nota" with Negazione becomes "Nota", space, line break, space, "Diniego alla
        // Donazione organi/tessuti".
        Model.NoteDiQuarta = $"{Model.NoteDiQuarta} {Environment.NewLine} {textToAppend}";
    }

    /// <summary>
    /// Stores the expatriation flag; when parental consent is required, the consent and parents'
    /// names checkboxes appear or disappear with it.
    /// </summary>
    private void HandleEspatrioCheck(bool isChecked)
    {
        Model.ValidaEspatrio = isChecked;

        // When consent is not required, the two visibility flags are left as the parent set them.
        if (IsNecessarioAssenso)
        {
            // Hiding the checkboxes here leaves CheckAssensoGenitori and CheckRiportaGenitori at
            // their last values.
            IsAssensoGenitoriVisible = Model.ValidaEspatrio;
            IsRiportaGenitoriVisible = Model.ValidaEspatrio;
        }
    }

    /// <summary>
    /// Keeps the local checkbox state and forwards the new value to the parent through
    /// HandleAssensoGenitori.
    /// </summary>
    private async void HandleAssensoGenitoriCheck(bool isChecked)
    {
        CheckAssensoGenitori = isChecked;

        await HandleAssensoGenitori.InvokeAsync(CheckAssensoGenitori);
    }

    /// <summary>
    /// Replaces the whole of NoteDiQuarta, any donation marker included, with a parents template or
    /// with an empty string.
    /// </summary>
    private void HandleRiportaGenitoriCheck(bool isChecked)
    {
        CheckRiportaGenitori = isChecked;

        if (CheckRiportaGenitori)
        {
            // The template lists father and mother as surname then name, each on its own line, and
            // ends with an empty "Tutore:" line for the user to complete.
            Model.NoteDiQuarta = $"Nome dei Genitori o di chi ne fa le veci: {System.Environment.NewLine} Padre: {CittadinoAnagrafe.PadreCognome} {CittadinoAnagrafe.PadreNome}{System.Environment.NewLine}Madre: {CittadinoAnagrafe.MadreCognome} {CittadinoAnagrafe.MadreNome}{System.Environment.NewLine}Tutore:";
        }
        else
        {
            // Unchecking clears every note, not only the parents block.
            Model.NoteDiQuarta = "";
        }

        // Checked makes the memo editable so the guardian can be filled in; unchecked locks it.
        IsNoteDiQuartaReadonly = !isChecked;
    }
    #endregion

    #region Handle Combobox Functions
    /// <summary>
    /// Copies the chosen eye colour into Model; a null selection clears Model.Occhi to an empty
    /// string and resets the selection to a fresh empty object.
    /// </summary>
    private void HandleSelectedOcchi(CarteIdentitaOcchiRowDTO occhi)
    {
        if (occhi != null)
        {
            SelectedOcchi = occhi;
            Model.Occhi = occhi.Occhi;

        }
        else
        {
            Model.Occhi = "";
            SelectedOcchi = new();
        }
    }

    /// <summary>
    /// Same pattern as HandleSelectedOcchi, for hair colour.
    /// </summary>
    private void HandleSelectedCapello(CarteIdentitaCapelliRowDTO capelli)
    {
        if (capelli != null)
        {
            SelectedCapelli = capelli;
            Model.Capelli = capelli.Capelli;
        }
        else
        {
            SelectedCapelli = new();
            Model.Capelli = "";
        }
    }

    /// <summary>
    /// The card number is taken from the lot's Prima value; the number text box is disabled, so
    /// choosing a lot is the only way the form sets Numero.
    /// </summary>
    private void HandleSelectedLotto(DocumentiLottiDisponibiliRowDTO lotto)
    {
        if (lotto != null)
        {
            SelectedLotto = lotto;
            Model.Numero = lotto.Prima;
        }
        else
        {
            // Clearing the lot empties the number, which the required-field validation message
            // under the number box can then report.
            Model.Numero = "";
            SelectedLotto = new();
        }
    }

    /// <summary>
    /// Stores the profession code; a null selection resets it to 0, the value OnInitializedAsync
    /// treats as "none".
    /// </summary>
    private void HandleSelectedProfessione(ProfessioniSimpleRowDTO professione)
    {
        if (professione != null)
        {
            SelectedProfessione = professione;
            Model.Professione = professione.Codice;
        }
        else
        {
            Model.Professione = 0;
            SelectedProfessione = new();
        }
    }

    /// <summary>
    /// Stores the study title code; a null selection resets it to 0, the value OnInitializedAsync
    /// treats as "none".
    /// </summary>
    private void HandleSelectedTitolo(TitoliStudioSimpleRowDTO titolo)
    {
        if (titolo != null)
        {
            SelectedTitolo = titolo;
            Model.TitoloStudio = titolo.Codice;
        }
        else
        {
            Model.TitoloStudio = 0;
            SelectedTitolo = new();
        }
    }
    #endregion

    #region Layout
    /// <summary>
    /// Emits the loader, then an EditForm bound to Model whose content is a grid with one row and
    /// three columns holding the three section fragments.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The loader is rendered first and shows or hides itself from IsLoading.
        builder.OpenComponent<Loader.Loader>(0);
        builder.AddAttribute(1, "IsLoading", IsLoading);
        builder.CloseComponent();

        builder.OpenComponent<EditForm>(2);
        // Wraps the parent's OnGenera so a valid submit calls it; the EditContext is not passed
        // on.
        builder.AddAttribute(3, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, OnGenera));
        builder.AddAttribute(4, "id", FormId);
        builder.AddAttribute(5, "Model", Model);
        // The EditContext argument of the child content is not used; fields bind straight to Model
        // through their expressions.
        builder.AddAttribute(6, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
        {
            // Enables the data annotation rules on Model that the ValidationMessage components
            // display.
            form.OpenComponent<DataAnnotationsValidator>(0);
            form.CloseComponent();

            // Grid with 20px spacing between rows and columns; its rows, columns and items are
            // given as render fragments.
            form.OpenComponent<DxGridLayout>(1);
            form.AddAttribute(2, "RowSpacing", "20px");
            form.AddAttribute(3, "ColumnSpacing", "20px");
            form.AddAttribute(4, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddAttribute(1, "Height", "auto");
                rows.CloseComponent();
            }));
            // Column widths 45%, 25% and 30% add up to the full width.
            form.AddAttribute(5, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(0);
                columns.AddAttribute(1, "Width", "45%");
                columns.CloseComponent();

                columns.OpenComponent<DxGridLayoutColumn>(2);
                columns.AddAttribute(3, "Width", "25%");
                columns.CloseComponent();

                columns.OpenComponent<DxGridLayoutColumn>(4);
                columns.AddAttribute(5, "Width", "30%");
                columns.CloseComponent();
            }));
            // All three items sit in row 0 and span one column each: document data, options, and
            // photo and signature.
            form.AddAttribute(6, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddAttribute(1, "Row", 0);
                items.AddAttribute(2, "Column", 0);
                items.AddAttribute(3, "ColumnSpan", 1);
                items.AddAttribute(4, "Template", (RenderFragment)RenderDatiDocumento);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(5);
                items.AddAttribute(6, "Row", 0);
                items.AddAttribute(7, "Column", 1);
                items.AddAttribute(8, "ColumnSpan", 1);
                items.AddAttribute(9, "Template", (RenderFragment)RenderOpzioni);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(10);
                items.AddAttribute(11, "Row", 0);
                items.AddAttribute(12, "Column", 2);
                items.AddAttribute(13, "ColumnSpan", 1);
                // Bootstrap margin-end class that leaves a right margin next to the photo column.
                items.AddAttribute(14, "CssClass", "me-3");
                items.AddAttribute(15, "Template", (RenderFragment)RenderFotoFirma);
                items.CloseComponent();
            }));
            form.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Document data section: lot filter, lot, number, dates, physical traits, profession, study
    /// title, notes and distinguishing marks.
    /// </summary>
    private void RenderDatiDocumento(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxFormLayout>(0);
        // Captions go above fields by default; single items override this with captionPosition.
        builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Vertical);
        builder.AddAttribute(2, "CssClass", "w-100");
        builder.AddAttribute(3, "Data", Model);
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(layout =>
        {
            // Sequence numbers step by 10 because AddFormItem uses sequence plus 1 to 6 for its
            // attributes; the gaps keep the numbers distinct within this layout.
            AddFormItem(layout, 0, 12, "Visualizza solo i Lotti assegnati al mio utente", content =>
            {
                content.OpenComponent<DxCheckBox<bool>>(0);
                content.AddAttribute(1, "AllowIndeterminateState", false);
                content.AddAttribute(2, "InputId", "filtraLottiUtente");
                content.AddAttribute(3, "Checked", FiltraLottiUtente);
                // The filter is kept in this component's FiltraLottiUtente, so the lot combo box
                // below gets the new filter on the next render.
                content.AddAttribute(4, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => FiltraLottiUtente = value));
                content.AddAttribute(5, "CheckedExpression", (Expression<Func<bool>>)(() => FiltraLottiUtente));
                content.CloseComponent();
            }, cssClass: "FormItemCaption", captionPosition: CaptionPosition.Horizontal);

            AddFormItem(layout, 10, 8, "Lotto *", content =>
            {
                // The lot combo box gets no selected value, only the filter flag; its choice flows
                // back through HandleSelectedLotto.
                content.OpenComponent<DocumentiLottiComboBox>(0);
                content.AddAttribute(1, "IsEnabled", true);
                content.AddAttribute(2, "IsFilteredByUtente", FiltraLottiUtente);
                content.AddAttribute(3, "HandleSelect", EventCallback.Factory.Create<DocumentiLottiDisponibiliRowDTO>(this, lotto => HandleSelectedLotto(lotto)));
                content.CloseComponent();
            }, cssClass: "FormItemCaption");

            // The caption is CustomUtils.GetDisplayName for the named CartaIdentitaDTO property
            // with " *" appended to mark a required field.
            AddFormItem(layout, 20, 4, CustomUtils.GetDisplayName<CartaIdentitaDTO>("Numero") + " *", content =>
            {
                content.OpenComponent<DxTextBox>(0);
                content.AddAttribute(1, "NullText", "");
                // Disabled because the number comes from the selected lot in HandleSelectedLotto.
                content.AddAttribute(2, "Enabled", false);
                content.AddAttribute(3, "InputId", "numeroCI");
                content.AddAttribute(4, "Text", Model.Numero);
                content.AddAttribute(5, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Numero = value));
                content.AddAttribute(6, "TextExpression", (Expression<Func<string>>)(() => Model.Numero));
                content.CloseComponent();

                // Shows the validation errors for Model.Numero found by the
                // DataAnnotationsValidator.
                content.OpenComponent<ValidationMessage<string>>(7);
                content.AddAttribute(8, "For", (Expression<Func<string>>)(() => Model.Numero));
                content.CloseComponent();
            }, field: "Numero", cssClass: "FormItemCaption");

            AddFormItem(layout, 30, 6, CustomUtils.GetDisplayName<CartaIdentitaDTO>("DataEmissione") + " *", content =>
            {
                content.OpenComponent<DxDateEdit<DateTime>>(0);
                content.AddAttribute(1, "ReadOnly", false);
                // Calendar dates before the year 1800 are disabled; for example 1799-12-31 cannot
                // be picked, 1800-01-01 can.
                content.AddAttribute(2, "CustomDisabledDate", (Action<CalendarCustomDisabledDateEventArgs>)(args => args.IsDisabled = args.Date.Year < 1800));
                content.AddAttribute(3, "Mask", DateTimeMask.ShortDateTime);
                content.AddAttribute(4, "NullText", "");
                content.AddAttribute(5, "ShowValidationIcon", false);
                content.AddAttribute(6, "InputId", "dataEmissione");
                content.AddAttribute(7, "Date", Model.DataEmissione);
                content.AddAttribute(8, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => Model.DataEmissione = value));
                content.AddAttribute(9, "DateExpression", (Expression<Func<DateTime>>)(() => Model.DataEmissione));
                content.CloseComponent();

                content.OpenComponent<ValidationMessage<DateTime>>(10);
                content.AddAttribute(11, "For", (Expression<Func<DateTime>>)(() => Model.DataEmissione));
                content.CloseComponent();
            }, field: "DataEmissione", cssClass: "FormItemCaption");

            AddFormItem(layout, 40, 6, CustomUtils.GetDisplayName<CartaIdentitaDTO>("DataScadenza") + " *", content =>
            {
                content.OpenComponent<DxDateEdit<DateTime>>(0);
                content.AddAttribute(1, "ReadOnly", false);
                // Same year-1800 limit as the issue date.
                content.AddAttribute(2, "CustomDisabledDate", (Action<CalendarCustomDisabledDateEventArgs>)(args => args.IsDisabled = args.Date.Year < 1800));
                content.AddAttribute(3, "Mask", DateTimeMask.ShortDateTime);
                content.AddAttribute(4, "NullText", "");
                content.AddAttribute(5, "ShowValidationIcon", false);
                content.AddAttribute(6, "InputId", "dataScadenza");
                content.AddAttribute(7, "Date", Model.DataScadenza);
                content.AddAttribute(8, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => Model.DataScadenza = value));
                content.AddAttribute(9, "DateExpression", (Expression<Func<DateTime>>)(() => Model.DataScadenza));
                content.CloseComponent();

                content.OpenComponent<ValidationMessage<DateTime>>(10);
                content.AddAttribute(11, "For", (Expression<Func<DateTime>>)(() => Model.DataScadenza));
                content.CloseComponent();
            }, field: "DataScadenza", cssClass: "FormItemCaption");

            AddFormItem(layout, 50, 4, CustomUtils.GetDisplayName<CartaIdentitaDTO>("Statura") + " ", content =>
            {
                // Height entered as a whole number through a numeric mask, bound to a short in
                // Model.Statura.
                content.OpenComponent<DxMaskedInput<short>>(0);
                content.AddAttribute(1, "NullText", "");
                content.AddAttribute(2, "InputId", "statura");
                content.AddAttribute(3, "MaskMode", MaskMode.Numeric);
                content.AddAttribute(4, "Mask", NumericMask.WholeNumber);
                content.AddAttribute(5, "Value", Model.Statura);
                content.AddAttribute(6, "ValueChanged", EventCallback.Factory.Create<short>(this, value => Model.Statura = value));
                content.AddAttribute(7, "ValueExpression", (Expression<Func<short>>)(() => Model.Statura));
                content.CloseComponent();

                content.OpenComponent<ValidationMessage<short>>(8);
                content.AddAttribute(9, "For", (Expression<Func<short>>)(() => Model.Statura));
                content.CloseComponent();
            }, field: "Statura", cssClass: "FormItemCaption");

            AddFormItem(layout, 60, 4, CustomUtils.GetDisplayName<CartaIdentitaDTO>("Capelli") + " *", content =>
            {
                // Gets SelectedCapelli so the value seeded in OnInitializedAsync shows up when the
                // form opens.
                content.OpenComponent<CapelliComboBox>(0);
                content.AddAttribute(1, "SelectedCapello", SelectedCapelli);
                content.AddAttribute(2, "IsEnabled", true);
                content.AddAttribute(3, "HandleSelect", EventCallback.Factory.Create<CarteIdentitaCapelliRowDTO>(this, capelli => HandleSelectedCapello(capelli)));
                content.CloseComponent();

                content.OpenComponent<ValidationMessage<string>>(4);
                content.AddAttribute(5, "For", (Expression<Func<string>>)(() => Model.Capelli));
                content.CloseComponent();
            }, field: "Capelli", cssClass: "FormItemCaption");

            AddFormItem(layout, 70, 4, CustomUtils.GetDisplayName<CartaIdentitaDTO>("Occhi") + " *", content =>
            {
                // Gets SelectedOcchi, seeded in OnInitializedAsync or set by HandleSelectedOcchi.
                content.OpenComponent<OcchiComboBox>(0);
                content.AddAttribute(1, "SelectedOcchi", SelectedOcchi);
                content.AddAttribute(2, "IsEnabled", true);
                content.AddAttribute(3, "HandleSelect", EventCallback.Factory.Create<CarteIdentitaOcchiRowDTO>(this, occhi => HandleSelectedOcchi(occhi)));
                content.CloseComponent();

                content.OpenComponent<ValidationMessage<string>>(4);
                content.AddAttribute(5, "For", (Expression<Func<string>>)(() => Model.Occhi));
                content.CloseComponent();
            }, field: "Occhi", cssClass: "FormItemCaption");

            AddFormItem(layout, 80, 12, CustomUtils.GetDisplayName<CartaIdentitaDTO>("Professione") + " ", content =>
            {
                // Gets SelectedProfessione, whose description GetProfessione fetched from the API.
                content.OpenComponent<ProfessioneComboBox>(0);
                content.AddAttribute(1, "IsEnabled", true);
                content.AddAttribute(2, "SelectedProfessione", SelectedProfessione);
                content.AddAttribute(3, "HandleSelect", EventCallback.Factory.Create<ProfessioniSimpleRowDTO>(this, professione => HandleSelectedProfessione(professione)));
                content.CloseComponent();
            }, field: "Professione");

            AddFormItem(layout, 90, 12, CustomUtils.GetDisplayName<CartaIdentitaDTO>("TitoloStudio") + " ", content =>
            {
                // Gets SelectedTitolo, whose description GetTitoloStudio fetched from the API.
                content.OpenComponent<TitoliStudioComboBox>(0);
                content.AddAttribute(1, "IsEnabled", true);
                content.AddAttribute(2, "SelectedTitolo", SelectedTitolo);
                content.AddAttribute(3, "HandleSelect", EventCallback.Factory.Create<TitoliStudioSimpleRowDTO>(this, titolo => HandleSelectedTitolo(titolo)));
                content.CloseComponent();
            }, field: "TitoloStudio");

            AddFormItem(layout, 100, 12, CustomUtils.GetDisplayName<CartaIdentitaDTO>("Note") + " ", content =>
            {
                content.OpenComponent<DxTextBox>(0);
                content.AddAttribute(1, "NullText", "");
                content.AddAttribute(2, "InputId", "note");
                content.AddAttribute(3, "Text", Model.Note);
                content.AddAttribute(4, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Note = value));
                content.AddAttribute(5, "TextExpression", (Expression<Func<string>>)(() => Model.Note));
                content.CloseComponent();
            }, field: "Note");

            AddFormItem(layout, 110, 12, CustomUtils.GetDisplayName<CartaIdentitaDTO>("Segni") + " ", content =>
            {
                // Five-row memo for distinguishing marks, bound to Model.Segni.
                content.OpenComponent<DxMemo>(0);
                content.AddAttribute(1, "NullText", "");
                content.AddAttribute(2, "Rows", 5);
                content.AddAttribute(3, "InputId", "segniParticolari");
                content.AddAttribute(4, "Text", Model.Segni);
                content.AddAttribute(5, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Segni = value));
                content.AddAttribute(6, "TextExpression", (Expression<Func<string>>)(() => Model.Segni));
                content.CloseComponent();
            }, field: "Segni");
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Options section: a group of option checkboxes, a group for the organ donation choice, and
    /// the NoteDiQuarta memo that some of those options write into.
    /// </summary>
    private void RenderOpzioni(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxFormLayout>(0);
        builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Vertical);
        builder.AddAttribute(2, "CssClass", "w-100");
        builder.AddAttribute(3, "Data", Model);
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(layout =>
        {
            // First group, holding the option checkboxes at sequences 0 to 50 within the group.
            layout.OpenComponent<DxFormLayoutGroup>(0);
            layout.AddAttribute(1, "CaptionPosition", CaptionPosition.Vertical);
            layout.AddAttribute(2, "Caption", "Opzioni");
            layout.AddAttribute(3, "ColSpanMd", 12);
            layout.AddAttribute(4, "ChildContent", (RenderFragment)(group =>
            {
                AddFormItem(group, 0, 12, "Usa Diritti Doppi", content =>
                {
                    content.OpenComponent<DxCheckBox<bool>>(0);
                    content.AddAttribute(1, "InputId", "checkDuplicato");
                    content.AddAttribute(2, "Checked", Model.Duplicato);
                    content.AddAttribute(3, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.Duplicato = value));
                    content.AddAttribute(4, "CheckedExpression", (Expression<Func<bool>>)(() => Model.Duplicato));
                    content.CloseComponent();
                }, captionPosition: CaptionPosition.Horizontal);

                AddFormItem(group, 10, 12, "Valida per l'Espatrio", content =>
                {
                    content.OpenComponent<DxCheckBox<bool>>(0);
                    content.AddAttribute(1, "CheckedExpression", (Expression<Func<bool>>)(() => Model.ValidaEspatrio));
                    content.AddAttribute(2, "Checked", Model.ValidaEspatrio);
                    content.AddAttribute(3, "Enabled", IsCheckEspatrioEnabled);
                    // Routed through HandleEspatrioCheck so the consent and parents' names
                    // checkboxes can show or hide along with it.
                    content.AddAttribute(4, "CheckedChanged", EventCallback.Factory.Create<bool>(this, isChecked => HandleEspatrioCheck(isChecked)));
                    content.AddAttribute(5, "InputId", "checkEspatrio");
                    content.CloseComponent();
                }, captionPosition: CaptionPosition.Horizontal);

                // Shown only while the flag is true, which HandleEspatrioCheck changes when
                // consent is required.
                if (IsAssensoGenitoriVisible)
                {
                    AddFormItem(group, 20, 12, "Assenso Genitori *", content =>
                    {
                        content.OpenComponent<DxCheckBox<bool>>(0);
                        content.AddAttribute(1, "CheckedExpression", (Expression<Func<bool>>)(() => CheckAssensoGenitori));
                        content.AddAttribute(2, "Checked", CheckAssensoGenitori);
                        content.AddAttribute(3, "CheckedChanged", EventCallback.Factory.Create<bool>(this, isChecked => HandleAssensoGenitoriCheck(isChecked)));
                        content.AddAttribute(4, "InputId", "checkAssenso");
                        content.CloseComponent();
                    }, cssClass: "FormItemCaption", captionPosition: CaptionPosition.Horizontal);
                }

                // Shown only while the flag is true, which HandleEspatrioCheck sets together with
                // the consent visibility.
                if (IsRiportaGenitoriVisible)
                {
                    AddFormItem(group, 30, 12, "Riporta Nomi Genitori", content =>
                    {
                        content.OpenComponent<DxCheckBox<bool>>(0);
                        content.AddAttribute(1, "CheckedExpression", (Expression<Func<bool>>)(() => CheckRiportaGenitori));
                        content.AddAttribute(2, "Checked", CheckRiportaGenitori);
                        content.AddAttribute(3, "CheckedChanged", EventCallback.Factory.Create<bool>(this, isChecked => HandleRiportaGenitoriCheck(isChecked)));
                        content.AddAttribute(4, "InputId", "checkRiportaGenitori");
                        content.CloseComponent();
                    }, captionPosition: CaptionPosition.Horizontal);
                }

                AddFormItem(group, 40, 12, "Riporta Stato Civile", content =>
                {
                    content.OpenComponent<DxCheckBox<bool>>(0);
                    content.AddAttribute(1, "InputId", "checkRiportaStatoCivile");
                    // Enabled state comes only from the parent's IsRiportaStatoCivileEnabled
                    // parameter.
                    content.AddAttribute(2, "Enabled", IsRiportaStatoCivileEnabled);
                    content.AddAttribute(3, "Checked", Model.RiportaStatoCivile);
                    content.AddAttribute(4, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.RiportaStatoCivile = value));
                    content.AddAttribute(5, "CheckedExpression", (Expression<Func<bool>>)(() => Model.RiportaStatoCivile));
                    content.CloseComponent();
                }, captionPosition: CaptionPosition.Horizontal);

                AddFormItem(group, 50, 12, "Riporta Cognome Marito", content =>
                {
                    content.OpenComponent<DxCheckBox<bool>>(0);
                    content.AddAttribute(1, "InputId", "checkRiportaCognomeMarito");
                    // Enabled state comes only from the parent's IsRiportaCognomeMaritoEnabled
                    // parameter.
                    content.AddAttribute(2, "Enabled", IsRiportaCognomeMaritoEnabled);
                    content.AddAttribute(3, "Checked", Model.RiportaCognomeMarito);
                    content.AddAttribute(4, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.RiportaCognomeMarito = value));
                    content.AddAttribute(5, "CheckedExpression", (Expression<Func<bool>>)(() => Model.RiportaCognomeMarito));
                    content.CloseComponent();
                }, captionPosition: CaptionPosition.Horizontal);
            }));
            layout.CloseComponent();

            // Second group, for the donation choice, at sequence 5 so it does not clash with the
            // first group's 0 to 4.
            layout.OpenComponent<DxFormLayoutGroup>(5);
            layout.AddAttribute(6, "CaptionPosition", CaptionPosition.Vertical);
            layout.AddAttribute(7, "Caption", "Dichiarazione Donazione Organi");
            layout.AddAttribute(8, "ColSpanMd", 12);
            layout.AddAttribute(9, "ChildContent", (RenderFragment)(group =>
            {
                // A null caption means AddFormItem adds no Caption attribute, so the three radios
                // appear without a label above them.
                AddFormItem(group, 0, 12, null, content =>
                {
                    // Radio sequences 0, 10 and 20 leave room for the six attribute slots
                    // AddDonazioneRadio uses after each one.
                    AddDonazioneRadio(content, 0, TipoDichiarazioneDonazioneOrgani.NonDichiarato, "Non Dichiarato");
                    AddDonazioneRadio(content, 10, TipoDichiarazioneDonazioneOrgani.Negazione, "Negazione");
                    AddDonazioneRadio(content, 20, TipoDichiarazioneDonazioneOrgani.Consenso, "Consenso");
                }, field: "DichiarazioneDonazioneOrgani", cssClass: "FormItemCaption");

                AddFormItem(group, 10, 12, "Riporta Dichiarazione sulla Carta d'Identità'", content =>
                {
                    content.OpenComponent<DxCheckBox<bool>>(0);
                    content.AddAttribute(1, "CheckedExpression", (Expression<Func<bool>>)(() => CheckRiportaDichiarazioneOrgani));
                    content.AddAttribute(2, "Checked", CheckRiportaDichiarazioneOrgani);
                    // Enabled only when the parent allows donation and the current choice is not
                    // NonDichiarato, which HandleDonazioneOrganiEditValue tracks.
                    content.AddAttribute(3, "Enabled", isDonazioneOrganiEnabled && IsRiportaDichiarazioneOrganiEnabled);
                    content.AddAttribute(4, "CheckedChanged", EventCallback.Factory.Create<bool>(this, isChecked => HandleRiportaVolontaDonazioneCheck(isChecked)));
                    content.AddAttribute(5, "InputId", "checkRiportaDichiarazioneOrgani");
                    content.CloseComponent();
                }, captionPosition: CaptionPosition.Horizontal);
            }));
            layout.CloseComponent();

            // Placed in the layout after both groups; sequence 10 keeps its slots 11 to 16 clear
            // of the groups at 0 and 5.
            AddFormItem(layout, 10, 12, CustomUtils.GetDisplayName<CartaIdentitaDTO>("NoteDiQuarta") + " ", content =>
            {
                content.OpenComponent<DxMemo>(0);
                content.AddAttribute(1, "NullText", "");
                // Enabled only while the donation declaration is being reported.
                content.AddAttribute(2, "Enabled", IsNoteDiQuartaEnabled);
                // Read-only while the parents' names option is unchecked; both flags are set by
                // separate handlers.
                content.AddAttribute(3, "ReadOnly", IsNoteDiQuartaReadonly);
                content.AddAttribute(4, "Rows", 5);
                content.AddAttribute(5, "InputId", "noteDiQuarta");
                content.AddAttribute(6, "Text", Model.NoteDiQuarta);
                content.AddAttribute(7, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.NoteDiQuarta = value));
                content.AddAttribute(8, "TextExpression", (Expression<Func<string>>)(() => Model.NoteDiQuarta));
                content.CloseComponent();
            }, field: "NoteDiQuarta");
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Hosts FotoFirma with the files loaded by the parent and receives its images through
    /// HandlePhotoSignature.
    /// </summary>
    private void RenderFotoFirma(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FotoFirma>(0);
        builder.AddAttribute(1, "LoadedPhoto", LoadedPhoto);
        builder.AddAttribute(2, "LoadedSignature", LoadedSignature);
        builder.AddAttribute(3, "SendImmagini", EventCallback.Factory.Create<ImmaginiDTO>(this, HandlePhotoSignature));
        builder.CloseComponent();
    }

    /// <summary>
    /// Emits one radio of the donation group with sequence numbers from sequence to sequence plus
    /// 6.
    /// </summary>
    private void AddDonazioneRadio(RenderTreeBuilder builder, int sequence, TipoDichiarazioneDonazioneOrgani value, string label)
    {
        builder.OpenComponent<DxRadio<TipoDichiarazioneDonazioneOrgani?>>(sequence);
        // All radios are enabled together by the parent's isDonazioneOrganiEnabled; the choice made
        // here only enables or disables the "report on card" checkbox.
        builder.AddAttribute(sequence + 1, "Enabled", isDonazioneOrganiEnabled);
        // A shared group name makes the three radios one exclusive choice.
        builder.AddAttribute(sequence + 2, "GroupName", "ricevutaRadioGroup");
        // All radios bind to the same Model property, which shows as selected the radio whose
        // Value matches it.
        builder.AddAttribute(sequence + 3, "GroupValueExpression", (Expression<Func<TipoDichiarazioneDonazioneOrgani?>>)(() => Model.DichiarazioneDonazioneOrgani));
        // Cast to the nullable enum to match the radio's generic type and the nullable Model
        // property.
        builder.AddAttribute(sequence + 4, "Value", (TipoDichiarazioneDonazioneOrgani?)value);
        // Changes go through HandleDonazioneOrganiEditValue so the report checkbox and
        // NoteDiQuarta are updated along with Model.
        builder.AddAttribute(sequence + 5, "GroupValueChanged", EventCallback.Factory.Create<TipoDichiarazioneDonazioneOrgani?>(this, tipo => HandleDonazioneOrganiEditValue(tipo)));
        // The label text is rendered as the radio's child content.
        builder.AddAttribute(sequence + 6, "ChildContent", (RenderFragment)(text => text.AddContent(0, label)));
        builder.CloseComponent();
    }

    /// <summary>
    /// Emits one form layout item. Optional attributes are added only when given, but each keeps a
    /// fixed offset from sequence, so callers must space their calls at least 7 apart.
    /// </summary>
    private static void AddFormItem(RenderTreeBuilder builder, int sequence, int colSpanMd, string? caption, RenderFragment content, string? field = null, string? cssClass = null, CaptionPosition? captionPosition = null)
    {
        builder.OpenComponent<DxFormLayoutItem>(sequence);
        // Without a value the item keeps the layout's own caption position, vertical in both
        // sections here.
        if (captionPosition != null)
        {
            builder.AddAttribute(sequence + 1, "CaptionPosition", captionPosition.Value);
        }
        if (cssClass != null)
        {
            builder.AddAttribute(sequence + 2, "CssClass", cssClass);
        }
        if (field != null)
        {
            builder.AddAttribute(sequence + 3, "Field", field);
        }
        // The column span is always set; 12 fills the row, while smaller values such as 6 for the
        // two dates put items side by side.
        builder.AddAttribute(sequence + 4, "ColSpanMd", colSpanMd);
        if (caption != null)
        {
            builder.AddAttribute(sequence + 5, "Caption", caption);
        }
        // The item's child content is a fragment that takes a context object; the context is
        // ignored and the given content is returned.
        builder.AddAttribute(sequence + 6, "ChildContent", (RenderFragment<object>)(_ => content));
        builder.CloseComponent();
    }
    #endregion
}
