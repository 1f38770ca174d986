/*
 * A Blazor component, built with RenderTreeBuilder calls instead of markup, shows one
 * RegistroCertificatiDTO entry in a full-width DevExpress window and lets the user edit its
 * Diritto, PagoPA and BolloVirtuale fields. With a nonzero ID it fetches the entry, the linked
 * certificate's description and up to three DirittoDTO records from the REST service. It keeps a
 * field-by-field snapshot in Element and binds every editor to Model. With ID 0 it opens in edit
 * mode on an empty Model. HandleEdit moves between read-only mode, edit mode and cancel, and a
 * valid submit hands Model to SaveData and then raises Close. The render methods nest window,
 * layout, header, body, form, Diritti group and BolloVirtuale group, and they read IsEditing and
 * Model on every render so enabled states and required markers follow the current mode.
 */
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.RegistriCertificati;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Certificati;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Diritti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Forms.RegistroCertificati;

/// <summary>
/// State sits in two RegistroCertificatiDTO objects, Model and Element. Every editor reads and
/// writes Model, and cancel restores Model from Element. Parameters come from the parent, and the
/// remaining properties are internal state that the render methods read each time they run.
/// </summary>
public class RegistroCertificatoDetail : ComponentBase
{
    /// <summary>
    /// Used only by GetRegistroCertificato for its GET requests; the null! initializer relies on
    /// Blazor injecting the service before OnInitializedAsync runs.
    /// </summary>
    [Inject]
    private RestAPI Apis { get; set; } = null!;

    /// <summary>
    /// Zero marks a new entry: OnInitializedAsync skips loading and enters edit mode, and
    /// cancelling in HandleEdit closes the window instead of restoring a snapshot. Any other value
    /// is put into the api/RegistriCertificati/{ID} request.
    /// </summary>
    [Parameter]
    public int ID { get; set; }

    /// <summary>
    /// Bound to the DxWindow's Visible parameter; the VisibleChanged callback in BuildRenderTree
    /// writes the window's own change back into this property.
    /// </summary>
    [Parameter]
    public bool IsVisible { get; set; }

    /// <summary>
    /// Shown only in the first, disabled text box; it lives on the component rather than on Model,
    /// so it is not part of what SaveData receives.
    /// </summary>
    [Parameter]
    public string RegistroDiRiferimento { get; set; } = string.Empty;

    [Parameter]
    public List<RegistriCertificatiRowDTO> OrderedData { get; set; } = [];

    /// <summary>
    /// Raised from Save with the Model instance itself, after the EditForm has reported a valid
    /// submit.
    /// </summary>
    [Parameter]
    public EventCallback<RegistroCertificatiDTO> SaveData { get; set; }

    public TipoDiritto TipoDiritto { get; set; }

    /// <summary>
    /// Raised by the back button, by Save after SaveData, and by cancel while a new entry (ID 0) is
    /// being edited.
    /// </summary>
    [Parameter]
    public EventCallback Close { get; set; }

    /// <summary>
    /// True while GetRegistroCertificato runs; passed to the Loader in the header.
    /// </summary>
    public bool IsLoading { get; set; }

    /// <summary>
    /// The three rows handed to the Diritto combo boxes as their current selection. They start as
    /// empty rows, are filled from /api/Diritti lookups during loading, and are replaced by the
    /// matching HandleSelectedDiritto method.
    /// </summary>
    public DirittoRowDTO SelectedDiritto1 { get; set; } = new DirittoRowDTO();
    public DirittoRowDTO SelectedDiritto2 { get; set; } = new DirittoRowDTO();
    public DirittoRowDTO SelectedDiritto3 { get; set; } = new DirittoRowDTO();

    /// <summary>
    /// Passed unchanged to DetailViewHeader for both new and existing entries.
    /// </summary>
    protected string Title { get; set; } = "Dettaglio Registro Certificato";

    /// <summary>
    /// Snapshot of the loaded entry, built with Copia so it shares no object with Model; HandleEdit
    /// copies it back into Model on cancel. For a new entry it stays an empty DTO.
    /// </summary>
    private RegistroCertificatiDTO Element { get; set; } = new RegistroCertificatiDTO();
    /// <summary>
    /// The object given to the EditForm, to both DxFormLayouts and to every editor's value and
    /// setter. After loading it is the DTO returned by the API, and SaveData receives this same
    /// instance.
    /// </summary>
    private RegistroCertificatiDTO Model { get; set; } = new RegistroCertificatiDTO();
    /// <summary>
    /// Text for the Certificato box, taken from the Descrizione of the certificate fetched by
    /// IDCertificato. Nothing assigns it for a new entry, so it stays null there.
    /// </summary>
    public string CertificatoDescription { get; set; } = null!;
    /// <summary>
    /// Given to the numeric mask of BolloVirtualeValore, so the amount uses Italian number
    /// formatting; with the n2 mask, 16.5 shows as 16,50.
    /// </summary>
    private System.Globalization.CultureInfo Culture = CultureInfo.GetCultureInfo("it-IT");

    /// <summary>
    /// Controls most of the form: it enables the Diritto combos, amount inputs and Tipo diritto
    /// combo, adds the Required caption class and asterisks, adds the DataAnnotationsValidator,
    /// shows the confirm and cancel buttons and sets the overlay classes in RenderContent.
    /// </summary>
    public bool IsEditing { get; set; } = false;

    /// <summary>
    /// Runs once with parameters already set. If the first request does not complete at once,
    /// Blazor renders while it is awaited, and that render shows the empty initial Model with
    /// IsLoading already true.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        if (ID != 0)
        {
            await GetRegistroCertificato();
        }
        else
        {
            // A new entry has nothing to load, so the form opens ready for input.
            IsEditing = true;
        }
    }

    /// <summary>
    /// Wired to the EditForm's OnValidSubmit, so it runs only after the form reports Model as
    /// valid; the EditContext argument is not used. The parent receives the live bound object, not
    /// a copy.
    /// </summary>
    public void Save(EditContext context)
    {
        SaveData.InvokeAsync(Model);
        Close.InvokeAsync();
    }

    /// <summary>
    /// Replaces Model with a copy of the given value, so later form edits no longer touch the source.
    /// </summary>
    void SetModel(RegistroCertificatiDTO value)
    {
        Model = Copia(value);
    }

    /// <summary>
    /// A new object built field by field from the given value. A field left out of this list comes
    /// back at its default in the copy.
    /// </summary>
    private static RegistroCertificatiDTO Copia(RegistroCertificatiDTO value)
    {
        return new RegistroCertificatiDTO()
        {
            NrCartaIdentita = value.NrCartaIdentita,
            CertificatoANPR = value.CertificatoANPR,
            CertificatoANPRId = value.CertificatoANPRId,
            CertificatoANPRDefinizione = value.CertificatoANPRDefinizione,
            Utente = value.Utente,
            Annullato = value.Annullato,
            Progressivo = value.Progressivo,
            DataOra = value.DataOra,
            RichiedenteModalitaRiconoscimento = value.RichiedenteModalitaRiconoscimento,
            PagoPA = value.PagoPA,
            Modulo = value.Modulo,
            IDAttoStatoCivile = value.IDAttoStatoCivile,
            DataRiferimento = value.DataRiferimento,
            Registro = value.Registro,
            Richiedente = value.Richiedente,
            IDCittadino = value.IDCittadino,
            IntestatarioCognome = value.IntestatarioCognome,
            IntestatarioNome = value.IntestatarioNome,
            IDPraticaCertificazione = value.IDPraticaCertificazione,
            IDCertificato = value.IDCertificato,
            Diritto = value.Diritto,
            BolloVirtuale = value.BolloVirtuale,
            BolloVirtualeValore = value.BolloVirtualeValore,
            IDMotivoEmissione = value.IDMotivoEmissione,
            NrCopie = value.NrCopie,
            Diritto1_Codice = value.Diritto1_Codice,
            Diritto1_Valore = value.Diritto1_Valore,
            Diritto1_ValoreBollo = value.Diritto1_ValoreBollo,
            Diritto2_Codice = value.Diritto2_Codice,
            Diritto2_Valore = value.Diritto2_Valore,
            Diritto2_ValoreBollo = value.Diritto2_ValoreBollo,
            Diritto3_Codice = value.Diritto3_Codice,
            Diritto3_Valore = value.Diritto3_Valore,
            Diritto3_ValoreBollo = value.Diritto3_ValoreBollo,
        };
    }

    /// <summary>
    /// Called both by the header's edit action and by the cancel button, so one method covers three
    /// cases. When not editing it starts editing. When editing a loaded entry (ID not 0) it
    /// restores Model from Element and leaves edit mode. When editing a new entry it asks the
    /// parent to close.
    /// </summary>
    public void HandleEdit()
    {
        if (!IsEditing)
        {
            IsEditing = true;
        }
        else if (ID != 0)
        {
            // Element holds the loaded values, so after a cancel every field on Model is back to
            // its loaded value.
            SetModel(Element);
            IsEditing = false;
        }
        else
        {
            // A new entry has no snapshot to return to, so cancelling closes the window instead.
            Close.InvokeAsync();
        }
        // Re-renders so that enabled states, captions and button visibility follow the new
        // IsEditing value.
        StateHasChanged();
    }

    /// <summary>
    /// Handler of the header's back button; it raises Close only and leaves Model and IsEditing as
    /// they are.
    /// </summary>
    public void CloseModal()
    {
        Close.InvokeAsync();
    }

    /// <summary>
    /// Loads in a fixed order. The entry comes first, because its IDCertificato is needed for the
    /// certificate request. The certificate description comes next, then one request for each
    /// non-blank Diritto code. Each request is awaited before the next starts, so an entry with all
    /// three codes makes five calls in sequence.
    /// </summary>
    private async Task GetRegistroCertificato()
    {
        IsLoading = true;
        var result = await Apis.Get<RegistroCertificatiDTO>($"api/RegistriCertificati/{ID}");
        // Depends on the first result; the description is kept apart from Model and is only
        // displayed.
        var certificatoResult = await Apis.Get<CertificatoDTO>($"api/Certificati/{result.IDCertificato}");
        CertificatoDescription = certificatoResult.Descrizione;

        // The loaded fields are copied into the snapshot used by cancel.
        Element = Copia(result);

        // Model becomes the fetched object itself, while Element is an independent copy, so later
        // edits to Model leave the snapshot untouched.
        Model = result;

        // A null, empty or whitespace code skips the lookup and leaves SelectedDiritto1 as the
        // empty row it already holds. The selection is built from the /api/Diritti record, while
        // the amount inputs show Model's stored Diritto1 amounts, so the two can hold different
        // numbers.
        if (!string.IsNullOrWhiteSpace(Element.Diritto1_Codice))
        {
            var diritto1 = await Apis.Get<DirittoDTO>("/api/Diritti/" + Element.Diritto1_Codice);

            // The fetched amounts are cast to decimal for DirittoRowDTO; HandleSelectedDiritto1
            // casts them back to double when it writes Model.
            SelectedDiritto1 = new DirittoRowDTO()
            {
                Codice = diritto1.Codice,
                Descrizione = diritto1.Descrizione,
                DescrAbbreviata = diritto1.DescrizioneAbbreviata,
                Valore = (decimal)diritto1.Valore,
                ValoreB = (decimal)diritto1.ValoreBollo,
            };
        }

        // Same lookup as for Diritto1, keyed by the second code and stored in SelectedDiritto2.
        if (!string.IsNullOrWhiteSpace(Element.Diritto2_Codice))
        {
            var diritto2 = await Apis.Get<DirittoDTO>("/api/Diritti/" + Element.Diritto2_Codice);

            SelectedDiritto2 = new DirittoRowDTO()
            {
                Codice = diritto2.Codice,
                Descrizione = diritto2.Descrizione,
                DescrAbbreviata = diritto2.DescrizioneAbbreviata,
                Valore = (decimal)diritto2.Valore,
                ValoreB = (decimal)diritto2.ValoreBollo,
            };
        }

        // Same lookup again for the third code, stored in SelectedDiritto3.
        if (!string.IsNullOrWhiteSpace(Element.Diritto3_Codice))
        {
            var diritto3 = await Apis.Get<DirittoDTO>("/api/Diritti/" + Element.Diritto3_Codice);

            SelectedDiritto3 = new DirittoRowDTO()
            {
                Codice = diritto3.Codice,
                Descrizione = diritto3.Descrizione,
                DescrAbbreviata = diritto3.DescrizioneAbbreviata,
                Valore = (decimal)diritto3.Valore,
                ValoreB = (decimal)diritto3.ValoreBollo
            };
        }

        // Ends loading and re-renders, so the Loader hides and the editors show the loaded values.
        IsLoading = false;
        StateHasChanged();
    }

    /// <summary>
    /// Runs through the combo box's HandleSelect callback. A non-null row replaces the selection
    /// and writes its code and both amounts into Model's Diritto1 fields, so a row with Valore 0.52
    /// sets Diritto1_Valore to 0.52 and overwrites whatever was typed in that input. A null
    /// argument resets the selection to an empty row, sets the code to null and zeroes both
    /// amounts. No StateHasChanged call is needed, because the callback is created with this
    /// component as receiver and Blazor re-renders after it runs.
    /// </summary>
    public void HandleSelectedDiritto1(DirittoRowDTO diritto)
    {
        if (diritto != null)
        {
            SelectedDiritto1 = diritto;
            Model.Diritto1_Codice = diritto.Codice;
            Model.Diritto1_Valore = (double)diritto.Valore;
            Model.Diritto1_ValoreBollo = (double)diritto.ValoreB;
        }
        else
        {
            SelectedDiritto1 = new DirittoRowDTO();
            Model.Diritto1_Codice = null;
            Model.Diritto1_Valore = 0;
            Model.Diritto1_ValoreBollo = 0;
        }
    }

    /// <summary>
    /// Same rules as HandleSelectedDiritto1, applied to SelectedDiritto2 and Model's Diritto2
    /// fields.
    /// </summary>
    public void HandleSelectedDiritto2(DirittoRowDTO diritto)
    {
        if (diritto != null)
        {
            SelectedDiritto2 = diritto;
            Model.Diritto2_Codice = diritto.Codice;
            Model.Diritto2_Valore = (double)diritto.Valore;
            Model.Diritto2_ValoreBollo = (double)diritto.ValoreB;
        }
        else
        {
            SelectedDiritto2 = new DirittoRowDTO();
            Model.Diritto2_Codice = null;
            Model.Diritto2_Valore = 0;
            Model.Diritto2_ValoreBollo = 0;
        }
    }

    /// <summary>
    /// Same rules as HandleSelectedDiritto1, applied to SelectedDiritto3 and Model's Diritto3
    /// fields.
    /// </summary>
    public void HandleSelectedDiritto3(DirittoRowDTO diritto)
    {
        if (diritto != null)
        {
            SelectedDiritto3 = diritto;
            Model.Diritto3_Codice = diritto.Codice;
            Model.Diritto3_Valore = (double)diritto.Valore;
            Model.Diritto3_ValoreBollo = (double)diritto.ValoreB;
        }
        else
        {
            SelectedDiritto3 = new DirittoRowDTO();
            Model.Diritto3_Codice = null;
            Model.Diritto3_Valore = 0;
            Model.Diritto3_ValoreBollo = 0;
        }
    }

    /// <summary>
    /// Root of the tree: a top-aligned DevExpress window spanning the viewport width, with its own
    /// header and footer turned off so that RenderLayout supplies them. Each call site uses fixed
    /// sequence numbers, which is what Blazor's diffing relies on.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxWindow>(0);
        builder.AddComponentParameter(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
        builder.AddComponentParameter(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
        builder.AddComponentParameter(3, "Width", "100vw");
        builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
        builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
        builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
        builder.AddComponentParameter(7, "ShowFooter", false);
        builder.AddComponentParameter(8, "ShowHeader", false);
        builder.AddComponentParameter(9, "Visible", IsVisible);
        // Lets the window change its visibility by writing IsVisible locally; only the Close
        // callback reaches the parent.
        builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
        // A method group cast to RenderFragment, so it runs on every render and always reads the
        // current fields.
        builder.AddAttribute(11, "ChildContent", (RenderFragment)RenderLayout);
        builder.CloseComponent();
    }

    /// <summary>
    /// Three-row grid. The header row and body row are sized to their content, and the last row
    /// takes the remaining height and holds an empty footer item.
    /// </summary>
    private void RenderLayout(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGridLayout>(0);
        builder.AddComponentParameter(1, "CssClass", "DetailView");
        builder.AddComponentParameter(2, "RowSpacing", "20px");
        builder.AddAttribute(3, "Rows", (RenderFragment)(rows =>
        {
            rows.OpenComponent<DxGridLayoutRow>(0);
            rows.AddComponentParameter(1, "Height", "auto");
            rows.CloseComponent();
            rows.OpenComponent<DxGridLayoutRow>(2);
            rows.AddComponentParameter(3, "Height", "auto");
            rows.CloseComponent();
            rows.OpenComponent<DxGridLayoutRow>(4);
            rows.AddComponentParameter(5, "Height", "minmax(0, 1fr)");
            rows.CloseComponent();
        }));
        builder.AddAttribute(4, "Items", (RenderFragment)(items =>
        {
            items.OpenComponent<DxGridLayoutItem>(0);
            items.AddComponentParameter(1, "Row", 0);
            items.AddAttribute(2, "Template", (RenderFragment)RenderHeader);
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(3);
            items.AddComponentParameter(4, "Row", 1);
            items.AddAttribute(5, "Template", (RenderFragment)RenderBody);
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(6);
            items.AddComponentParameter(7, "Row", 2);
            items.AddComponentParameter(8, "Area", "footer");
            items.AddComponentParameter(9, "CssClass", "TablesDetailViewContent");
            // The footer item renders nothing; it only occupies the stretching third row.
            items.AddAttribute(10, "Template", (RenderFragment)(_ => { }));
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Header strip with three parts: the loading indicator, a back button that closes without
    /// saving, and the shared detail header that receives HandleEdit as its edit action.
    /// </summary>
    private void RenderHeader(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Loader.Loader>(0);
        builder.AddComponentParameter(1, "IsLoading", IsLoading);
        builder.CloseComponent();

        builder.OpenComponent<DxButton>(2);
        builder.AddComponentParameter(3, "RenderStyle", ButtonRenderStyle.Secondary);
        builder.AddComponentParameter(4, "CssClass", "back-button");
        builder.AddComponentParameter(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
        builder.AddComponentParameter(6, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
        builder.CloseComponent();

        builder.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(7);
        builder.AddComponentParameter(8, "Title", Title);
        builder.AddComponentParameter(9, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
        // Whether the entry counts as new is decided here from Model.IDCertificato, not from the
        // ID parameter.
        builder.AddComponentParameter(10, "IsNew", Model.IDCertificato == 0);
        builder.CloseComponent();
    }

    /// <summary>
    /// Body grid with three columns of 150px, flexible width and 150px. Only the middle cell has
    /// content; the side cells render empty navigation areas, and no item is placed in the second
    /// declared row.
    /// </summary>
    private void RenderBody(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGridLayout>(0);
        builder.AddAttribute(1, "Rows", (RenderFragment)(rows =>
        {
            rows.OpenComponent<DxGridLayoutRow>(0);
            rows.AddComponentParameter(1, "Height", "minmax(0, 1fr)");
            rows.CloseComponent();
            rows.OpenComponent<DxGridLayoutRow>(2);
            rows.AddComponentParameter(3, "Height", "minmax(0, 1fr)");
            rows.CloseComponent();
        }));
        builder.AddAttribute(2, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxGridLayoutColumn>(0);
            columns.AddComponentParameter(1, "Width", "150px");
            columns.CloseComponent();
            columns.OpenComponent<DxGridLayoutColumn>(2);
            columns.AddComponentParameter(3, "Width", "minmax(0,1fr)");
            columns.CloseComponent();
            columns.OpenComponent<DxGridLayoutColumn>(4);
            columns.AddComponentParameter(5, "Width", "150px");
            columns.CloseComponent();
        }));
        builder.AddAttribute(3, "Items", (RenderFragment)(items =>
        {
            items.OpenComponent<DxGridLayoutItem>(0);
            items.AddComponentParameter(1, "Row", 0);
            items.AddComponentParameter(2, "Column", 0);
            items.AddComponentParameter(3, "CssClass", "DetailViewNavigation");
            items.AddAttribute(4, "Template", (RenderFragment)(_ => { }));
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(5);
            items.AddComponentParameter(6, "Row", 0);
            items.AddComponentParameter(7, "Column", 1);
            items.AddComponentParameter(8, "CssClass", "DetailViewModelContent");
            items.AddAttribute(9, "Template", (RenderFragment)RenderContent);
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(10);
            items.AddComponentParameter(11, "Row", 0);
            items.AddComponentParameter(12, "Column", 2);
            items.AddComponentParameter(13, "CssClass", "DetailViewNavigation");
            items.AddAttribute(14, "Template", (RenderFragment)(_ => { }));
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The backdrop and the container get their classes from IsEditing, so edit mode can be styled
    /// apart from read-only mode. The EditForm encloses every field and the buttons, so a submit
    /// from CancelConfirmButtons reaches Save.
    /// </summary>
    private void RenderContent(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
        builder.CloseElement();

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
        builder.OpenComponent<EditForm>(4);
        builder.AddComponentParameter(5, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
        // EditForm builds its EditContext from this object. When HandleEdit replaces Model, the
        // next render passes a different model, and the form starts a new context.
        builder.AddComponentParameter(6, "Model", Model);
        // The EditContext passed to ChildContent is ignored; RenderForm reads Model directly.
        builder.AddAttribute(7, "ChildContent", (RenderFragment<EditContext>)(editContext => RenderForm));
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// The validation attributes on the DTO are checked only in edit mode, because the
    /// DataAnnotationsValidator is added to the tree only while IsEditing is true.
    /// </summary>
    private void RenderForm(RenderTreeBuilder builder)
    {
        if (IsEditing)
        {
            builder.OpenComponent<DataAnnotationsValidator>(0);
            builder.CloseComponent();
        }

        builder.OpenComponent<DxFormLayout>(1);
        builder.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Horizontal);
        builder.AddComponentParameter(3, "CssClass", "w-100");
        builder.AddComponentParameter(4, "Data", Model);
        builder.AddAttribute(5, "ChildContent", (RenderFragment)RenderFormItems);
        builder.CloseComponent();
    }

    /// <summary>
    /// Top section of the form. The six identification editors here (Registro, date, time,
    /// Progressivo, Certificato and Richiedente) are all built with Enabled false, so they only
    /// display values even in edit mode, although most still show the Required class or an asterisk
    /// while IsEditing is true.
    /// </summary>
    private void RenderFormItems(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxFormLayoutItem>(0);
        builder.AddComponentParameter(1, "BeginRow", true);
        builder.AddComponentParameter(2, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(3, "ColSpanMd", 6);
        builder.AddComponentParameter(4, "CaptionCssClass", IsEditing ? "Required" : "");
        // The caption text is the display name of Registro on RegistriCertificatiRowDTO, with an
        // asterisk appended in edit mode.
        builder.AddComponentParameter(5, "Caption", CustomUtils.GetDisplayName<RegistriCertificatiRowDTO>("Registro") + (IsEditing ? "*" : string.Empty));
        builder.AddAttribute(6, "ChildContent", (RenderFragment<object>)(context => content =>
        {
            content.OpenComponent<DxTextBox>(0);
            content.AddComponentParameter(1, "Enabled", false);
            content.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            content.AddComponentParameter(3, "InputId", "RegistroDiRiferimento");
            content.AddComponentParameter(4, "Text", RegistroDiRiferimento);
            content.AddComponentParameter(5, "TextChanged", EventCallback.Factory.Create<string>(this, value => RegistroDiRiferimento = value));
            content.AddComponentParameter(6, "TextExpression", (Expression<Func<string>>)(() => RegistroDiRiferimento));
            content.CloseComponent();
            // The validation message takes sequences 7 and 8 inside this fragment.
            AddValidationMessage(content, 7, () => RegistroDiRiferimento);
        }));
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayoutItem>(10);
        builder.AddComponentParameter(11, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(12, "Field", "DataOra");
        builder.AddComponentParameter(13, "ColSpanMd", 2);
        builder.AddComponentParameter(14, "Caption", CustomUtils.GetDisplayName<RegistroCertificatiDTO>("DataOra") + " " + (IsEditing ? "*" : ""));
        builder.AddAttribute(15, "ChildContent", (RenderFragment<object>)(context => content =>
        {
            content.OpenComponent<DxDateEdit<DateTime>>(0);
            content.AddComponentParameter(1, "Enabled", false);
            // The calendar marks dates before year 1800 as disabled; for example, 31/12/1799
            // cannot be picked, while 01/01/1800 can.
            content.AddComponentParameter(2, "CustomDisabledDate", (Action<CalendarCustomDisabledDateEventArgs>)(args => args.IsDisabled = args.Date.Year < 1800));
            content.AddComponentParameter(3, "NullText", "");
            content.AddComponentParameter(4, "ReadOnly", false);
            content.AddComponentParameter(5, "InputId", "annotazioneData");
            content.AddComponentParameter(6, "Date", Model.DataOra);
            content.AddComponentParameter(7, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => Model.DataOra = value));
            content.AddComponentParameter(8, "DateExpression", (Expression<Func<DateTime>>)(() => Model.DataOra));
            content.CloseComponent();
            // Takes sequences 9 and 10, after the editor's parameters.
            AddValidationMessage(content, 9, () => Model.DataOra);
        }));
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayoutItem>(20);
        builder.AddComponentParameter(21, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(22, "Field", "DataOra");
        builder.AddComponentParameter(23, "ColSpanMd", 2);
        builder.AddComponentParameter(24, "Caption", "Ora");
        builder.AddComponentParameter(25, "CaptionCssClass", IsEditing ? "Required" : "");
        builder.AddAttribute(26, "ChildContent", (RenderFragment<object>)(context => content =>
        {
            // A second editor on the same DataOra value, masked to show only the short time, so
            // the date part and the time part of one DateTime appear in two boxes.
            content.OpenComponent<DxMaskedInput<DateTime>>(0);
            content.AddComponentParameter(1, "Enabled", false);
            content.AddComponentParameter(2, "Mask", DateTimeMask.ShortTime);
            content.AddComponentParameter(3, "Value", Model.DataOra);
            content.AddComponentParameter(4, "ValueChanged", EventCallback.Factory.Create<DateTime>(this, value => Model.DataOra = value));
            content.AddComponentParameter(5, "ValueExpression", (Expression<Func<DateTime>>)(() => Model.DataOra));
            content.AddAttribute(6, "ChildContent", (RenderFragment)(mask =>
            {
                mask.OpenComponent<DxDateTimeMaskProperties>(0);
                mask.AddComponentParameter(1, "CaretMode", MaskCaretMode.Advancing);
                mask.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayoutItem>(30);
        builder.AddComponentParameter(31, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(32, "Field", "Progressivo");
        builder.AddComponentParameter(33, "ColSpanMd", 2);
        builder.AddComponentParameter(34, "CaptionCssClass", IsEditing ? "Required" : "");
        builder.AddComponentParameter(35, "Caption", CustomUtils.GetDisplayName<RegistroCertificatiDTO>("Progressivo") + " " + (IsEditing ? "*" : string.Empty));
        builder.AddAttribute(36, "ChildContent", (RenderFragment<object>)(context => content =>
        {
            // Integer masked input for Progressivo; its validation message uses sequences 8 and 9.
            content.OpenComponent<DxMaskedInput<int>>(0);
            content.AddComponentParameter(1, "NullText", "");
            content.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            content.AddComponentParameter(3, "Enabled", false);
            content.AddComponentParameter(4, "InputId", "progressivo");
            content.AddComponentParameter(5, "Value", Model.Progressivo);
            content.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<int>(this, value => Model.Progressivo = value));
            content.AddComponentParameter(7, "ValueExpression", (Expression<Func<int>>)(() => Model.Progressivo));
            content.CloseComponent();
            AddValidationMessage(content, 8, () => Model.Progressivo);
        }));
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayoutItem>(40);
        builder.AddComponentParameter(41, "BeginRow", true);
        builder.AddComponentParameter(42, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(43, "ColSpanMd", 6);
        builder.AddComponentParameter(44, "CaptionCssClass", IsEditing ? "Required" : "");
        builder.AddComponentParameter(45, "Caption", "Certificato");
        builder.AddAttribute(46, "ChildContent", (RenderFragment<object>)(context => content =>
        {
            content.OpenComponent<DxTextBox>(0);
            content.AddComponentParameter(1, "Enabled", false);
            content.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            content.AddComponentParameter(3, "InputId", "CertificatoDescription");
            // Bound to CertificatoDescription rather than to Model, so this text never reaches
            // SaveData.
            content.AddComponentParameter(4, "Text", CertificatoDescription);
            content.AddComponentParameter(5, "TextChanged", EventCallback.Factory.Create<string>(this, value => CertificatoDescription = value));
            content.AddComponentParameter(6, "TextExpression", (Expression<Func<string>>)(() => CertificatoDescription));
            content.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayoutItem>(50);
        builder.AddComponentParameter(51, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(52, "ColSpanMd", 6);
        builder.AddComponentParameter(53, "CaptionCssClass", IsEditing ? "Required" : "");
        builder.AddComponentParameter(54, "Caption", CustomUtils.GetDisplayName<RegistroCertificatiDTO>("Richiedente"));
        builder.AddAttribute(55, "ChildContent", (RenderFragment<object>)(context => content =>
        {
            content.OpenComponent<DxTextBox>(0);
            content.AddComponentParameter(1, "Enabled", false);
            content.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            content.AddComponentParameter(3, "InputId", "cittadino");
            // Richiedente comes from Model; unlike its neighbours, its caption never gets an
            // asterisk.
            content.AddComponentParameter(4, "Text", Model.Richiedente);
            content.AddComponentParameter(5, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Richiedente = value));
            content.AddComponentParameter(6, "TextExpression", (Expression<Func<string>>)(() => Model.Richiedente));
            content.CloseComponent();
        }));
        builder.CloseComponent();

        // A second DxFormLayout on the same Model, placed below with a 20px top margin, holding
        // the group that RenderDiritti fills.
        builder.OpenComponent<DxFormLayout>(60);
        builder.AddComponentParameter(61, "style", "margin-top:20px");
        builder.AddComponentParameter(62, "CaptionPosition", CaptionPosition.Horizontal);
        builder.AddComponentParameter(63, "CssClass", "w-100");
        builder.AddComponentParameter(64, "Data", Model);
        builder.AddAttribute(65, "ChildContent", (RenderFragment)(layout =>
        {
            layout.OpenComponent<DxFormLayoutGroup>(0);
            layout.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Horizontal);
            layout.AddComponentParameter(2, "CssClass", "w-100");
            layout.AddComponentParameter(3, "ColSpanMd", 6);
            layout.AddComponentParameter(4, "Caption", "Dettaglio / Manutenzione Diritti");
            layout.AddAttribute(5, "ChildContent", (RenderFragment)RenderDiritti);
            layout.CloseComponent();
        }));
        builder.CloseComponent();

        // Confirm and cancel buttons, shown only in edit mode. SubmitOnClick makes confirm submit
        // the enclosing EditForm, which reaches Save through OnValidSubmit, while cancel runs
        // HandleEdit.
        builder.OpenComponent<Generics.CancelConfirmButtons>(70);
        Dictionary<string, object>? buttonAttributes = null;
        // For an entry whose IDCertificato is not 0, the confirm button's label is overridden to
        // Salva Modifiche; otherwise the dictionary stays null and no extra attribute is added.
        if (Model.IDCertificato != 0)
        {
            buttonAttributes = new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" };
        }
        builder.AddMultipleAttributes(71, buttonAttributes!);
        builder.AddComponentParameter(72, "SubmitOnClick", true);
        builder.AddComponentParameter(73, "FirstButtonVisible", IsEditing);
        builder.AddComponentParameter(74, "SecondButtonVisible", IsEditing);
        builder.AddComponentParameter(75, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
        builder.CloseComponent();
    }

    /// <summary>
    /// Section for the Diritto fields: for each of Diritto 1 to 3, a combo box and two amount
    /// inputs, followed by Tipo diritto, PagoPA and the Bollo Virtuale group. Only the third combo
    /// starts a new row. Each amount input gets Model's current value, a setter and an expression
    /// for the same property. A later combo selection overwrites amounts typed by hand.
    /// </summary>
    private void RenderDiritti(RenderTreeBuilder builder)
    {
        AddDirittoComboItem(builder, false, "Diritto 1", SelectedDiritto1, HandleSelectedDiritto1);
        AddImportoItem(builder, "Diritto1_Valore", "Valore", "dirittoValore1", Model.Diritto1_Valore, value => Model.Diritto1_Valore = value, () => Model.Diritto1_Valore);
        AddImportoItem(builder, "Diritto1_ValoreBollo", "Valore Bollo", "dirittoValoreBollo1", Model.Diritto1_ValoreBollo, value => Model.Diritto1_ValoreBollo = value, () => Model.Diritto1_ValoreBollo);

        AddDirittoComboItem(builder, false, "Diritto 2", SelectedDiritto2, HandleSelectedDiritto2);
        AddImportoItem(builder, "Diritto2_Valore", "Valore", "dirittoValore2", Model.Diritto2_Valore, value => Model.Diritto2_Valore = value, () => Model.Diritto2_Valore);
        AddImportoItem(builder, "Diritto2_ValoreBollo", "Valore Bollo", "dirittoValoreBollo2", Model.Diritto2_ValoreBollo, value => Model.Diritto2_ValoreBollo = value, () => Model.Diritto2_ValoreBollo);

        AddDirittoComboItem(builder, true, "Diritto 3", SelectedDiritto3, HandleSelectedDiritto3);
        AddImportoItem(builder, "Diritto3_Valore", "Valore", "dirittoValore3", Model.Diritto3_Valore, value => Model.Diritto3_Valore = value, () => Model.Diritto3_Valore);
        AddImportoItem(builder, "Diritto3_ValoreBollo", "Valore Bollo", "dirittoValoreBollo3", Model.Diritto3_ValoreBollo, value => Model.Diritto3_ValoreBollo = value, () => Model.Diritto3_ValoreBollo);

        builder.OpenComponent<DxFormLayoutItem>(100);
        builder.AddComponentParameter(101, "CaptionPosition", CaptionPosition.Horizontal);
        builder.AddComponentParameter(102, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(103, "ColSpanMd", 6);
        builder.AddComponentParameter(104, "Caption", "Tipo diritto");
        builder.AddAttribute(105, "ChildContent", (RenderFragment<object>)(context => content =>
        {
            // Options come from the TipoDirittoRegistri values through CustomUtils, shown by
            // DisplayName and bound by Value; choosing Bollo also enables the BolloVirtuale
            // checkbox on the next render.
            content.OpenComponent<DxComboBox<EnumMapper<TipoDirittoRegistri>, TipoDirittoRegistri>>(0);
            content.AddComponentParameter(1, "Data", CustomUtils.GetEnumsDataForComboBox<TipoDirittoRegistri>());
            content.AddComponentParameter(2, "TextFieldName", "DisplayName");
            content.AddComponentParameter(3, "ValueFieldName", "Value");
            content.AddComponentParameter(4, "NullText", "Scegli Tipo Diritto");
            content.AddComponentParameter(5, "Enabled", IsEditing);
            content.AddComponentParameter(6, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            content.AddComponentParameter(7, "InputId", "diritto");
            content.AddComponentParameter(8, "Value", Model.Diritto);
            content.AddComponentParameter(9, "ValueChanged", EventCallback.Factory.Create<TipoDirittoRegistri>(this, value => Model.Diritto = value));
            content.AddComponentParameter(10, "ValueExpression", (Expression<Func<TipoDirittoRegistri>>)(() => Model.Diritto));
            content.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayoutItem>(110);
        builder.AddComponentParameter(111, "CaptionPosition", CaptionPosition.Horizontal);
        builder.AddComponentParameter(112, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(113, "Field", "PagoPA");
        builder.AddComponentParameter(114, "ColSpanMd", 2);
        builder.AddComponentParameter(115, "Caption", CustomUtils.GetDisplayName<RegistroCertificatiDTO>("PagoPA") + " ");
        builder.AddAttribute(116, "ChildContent", (RenderFragment<object>)(context => content =>
        {
            content.OpenComponent<DxCheckBox<bool>>(0);
            // Unlike the other editable fields, PagoPA stays enabled in both modes, so toggling it
            // outside edit mode still changes Model.
            content.AddComponentParameter(1, "Enabled", true);
            content.AddComponentParameter(2, "InputId", "PagoPA");
            content.AddComponentParameter(3, "Checked", Model.PagoPA);
            content.AddComponentParameter(4, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.PagoPA = value));
            content.AddComponentParameter(5, "CheckedExpression", (Expression<Func<bool>>)(() => Model.PagoPA));
            content.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayoutGroup>(120);
        builder.AddComponentParameter(121, "BeginRow", true);
        builder.AddComponentParameter(122, "CaptionPosition", CaptionPosition.Horizontal);
        builder.AddComponentParameter(123, "ColSpanMd", 6);
        builder.AddComponentParameter(124, "Caption", "Bollo Virtuale");
        builder.AddAttribute(125, "ChildContent", (RenderFragment)RenderBolloVirtuale);
        builder.CloseComponent();
    }

    /// <summary>
    /// Enabling works in two steps that do not check IsEditing. The checkbox is enabled only when
    /// Model.Diritto is Bollo, and the amount only when BolloVirtuale is checked. For example, if
    /// Diritto moves away from Bollo while BolloVirtuale is true, the checkbox becomes disabled but
    /// the amount stays editable, because that input reads only BolloVirtuale.
    /// </summary>
    private void RenderBolloVirtuale(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxFormLayoutItem>(0);
        builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Vertical);
        builder.AddComponentParameter(2, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(3, "Field", "BolloVirtuale");
        builder.AddComponentParameter(4, "ColSpanMd", 12);
        builder.AddComponentParameter(5, "Caption", CustomUtils.GetDisplayName<RegistroCertificatiDTO>("BolloVirtuale") + " ");
        builder.AddAttribute(6, "ChildContent", (RenderFragment<object>)(context => content =>
        {
            content.OpenComponent<DxCheckBox<bool>>(0);
            content.AddComponentParameter(1, "Enabled", Model.Diritto == TipoDirittoRegistri.Bollo);
            content.AddComponentParameter(2, "InputId", "bolloVirtuale");
            content.AddComponentParameter(3, "Checked", Model.BolloVirtuale);
            content.AddComponentParameter(4, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.BolloVirtuale = value));
            content.AddComponentParameter(5, "CheckedExpression", (Expression<Func<bool>>)(() => Model.BolloVirtuale));
            content.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayoutItem>(10);
        builder.AddComponentParameter(11, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(12, "Field", "BolloVirtualeValore");
        builder.AddComponentParameter(13, "ColSpanMd", 2);
        builder.AddComponentParameter(14, "CaptionCssClass", IsEditing ? "Required" : "");
        builder.AddComponentParameter(15, "Caption", CustomUtils.GetDisplayName<RegistroCertificatiDTO>("BolloVirtualeValore") + " " + (IsEditing ? "*" : string.Empty));
        builder.AddAttribute(16, "ChildContent", (RenderFragment<object>)(context => content =>
        {
            content.OpenComponent<DxMaskedInput<double>>(0);
            content.AddComponentParameter(1, "Enabled", Model.BolloVirtuale);
            content.AddComponentParameter(2, "MaskMode", MaskMode.Numeric);
            // Numeric mask mode with n2 shows two decimal places, formatted by Culture.
            content.AddComponentParameter(3, "Mask", "n2");
            content.AddComponentParameter(4, "NullText", "");
            content.AddComponentParameter(5, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            content.AddComponentParameter(6, "InputId", "BolloVirtualeValore");
            content.AddComponentParameter(7, "Value", Model.BolloVirtualeValore);
            content.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<double>(this, value => Model.BolloVirtualeValore = value));
            content.AddComponentParameter(9, "ValueExpression", (Expression<Func<double>>)(() => Model.BolloVirtualeValore));
            content.AddAttribute(10, "ChildContent", (RenderFragment)(mask =>
            {
                mask.OpenComponent<DxNumericMaskProperties>(0);
                mask.AddComponentParameter(1, "Culture", Culture);
                mask.CloseComponent();
            }));
            content.CloseComponent();
            // The validation message takes sequences 11 and 12.
            AddValidationMessage(content, 11, () => Model.BolloVirtualeValore);
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Shared builder for the three Diritto combo boxes, so each call opens its form item at
    /// sequence 0. The fragment captures the selected row and the handler, so the combo shows the
    /// SelectedDiritto value from the time of rendering and reports changes to the matching
    /// HandleSelectedDiritto method.
    /// </summary>
    private void AddDirittoComboItem(RenderTreeBuilder builder, bool beginRow, string caption, DirittoRowDTO selected, Action<DirittoRowDTO> onSelect)
    {
        builder.OpenComponent<DxFormLayoutItem>(0);
        builder.AddComponentParameter(1, "BeginRow", beginRow);
        builder.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Horizontal);
        builder.AddComponentParameter(3, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(4, "ColSpanMd", 6);
        builder.AddComponentParameter(5, "Caption", caption);
        builder.AddAttribute(6, "ChildContent", (RenderFragment<object>)(context => content =>
        {
            content.OpenComponent<Inputs.DirittiRegistroCertificatiComboBox>(0);
            // Wraps the Action in an EventCallback with this component as receiver, so the
            // component re-renders after the handler runs.
            content.AddComponentParameter(1, "HandleSelect", EventCallback.Factory.Create<DirittoRowDTO>(this, onSelect));
            content.AddComponentParameter(2, "IsEnabled", IsEditing);
            content.AddComponentParameter(3, "SelectedDiritto", selected);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Shared builder for the six amount inputs. value is read when RenderDiritti runs, so the
    /// input shows Model's amount as of that render. setValue writes edits back into Model, and
    /// valueExpression names the same property for both the editor and its validation message. The
    /// inputs are enabled only while editing.
    /// </summary>
    private void AddImportoItem(RenderTreeBuilder builder, string field, string caption, string inputId, double value, Action<double> setValue, Expression<Func<double>> valueExpression)
    {
        builder.OpenComponent<DxFormLayoutItem>(0);
        builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(2, "Field", field);
        builder.AddComponentParameter(3, "ColSpanMd", 2);
        builder.AddComponentParameter(4, "CaptionCssClass", IsEditing ? "Required" : "");
        builder.AddComponentParameter(5, "Caption", caption);
        builder.AddAttribute(6, "ChildContent", (RenderFragment<object>)(context => content =>
        {
            content.OpenComponent<DxMaskedInput<double>>(0);
            content.AddComponentParameter(1, "NullText", "");
            content.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            content.AddComponentParameter(3, "Enabled", IsEditing);
            content.AddComponentParameter(4, "InputId", inputId);
            content.AddComponentParameter(5, "Value", value);
            content.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<double>(this, setValue));
            content.AddComponentParameter(7, "ValueExpression", valueExpression);
            content.CloseComponent();
            AddValidationMessage(content, 8, valueExpression);
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Adds a ValidationMessage for the given field, using sequence for the component and sequence
    /// + 1 for its For parameter, so each caller must keep the next number free; 8 uses 8 and 9.
    /// Messages appear only for errors recorded by a validator, and RenderForm adds one only in
    /// edit mode.
    /// </summary>
    private static void AddValidationMessage<T>(RenderTreeBuilder builder, int sequence, Expression<Func<T>> field)
    {
        builder.OpenComponent<ValidationMessage<T>>(sequence);
        builder.AddComponentParameter(sequence + 1, "For", field);
        builder.CloseComponent();
    }
}
