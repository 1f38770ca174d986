/*
 * Shows a modal form for adding a civil-status attachment, with its markup built in code through
 * nested render fragments: modal, EditForm, grid layout, form layout, then four form items. On
 * init, a non-empty Codice copies type, subject and notes from the matching DocumentiAllegati
 * entry into Model. Choosing a type in the combo fills Model, picking a file stores it in
 * LoadedFile, and a valid submit reads that file into memory, posts Model plus the bytes to the
 * API, and passes the returned code to CloseAndUpdate. Model, LoadedFile and the enable flags are
 * the state shared between the render methods and the handlers.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Microsoft.AspNetCore.Components.Routing;
using Torlanex.ProgettoAnagrafe.Common.Models.Allegati;
using System.Linq.Expressions;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls;

public class AllegatiStatoCivileForm : ComponentBase
{
    /// <summary>
    /// The same id goes to the modal as FormID and to the EditForm as its id, which ties the two
    /// together.
    /// </summary>
    public const string FormId = "AllegatoForm";
    /// <summary>
    /// Serves as the InputFile accept filter, as the string tested in LoadFiles and as a case label
    /// in GetTipoFile, so changing it affects all three.
    /// </summary>
    private const string AllowedFiles = "application/pdf";

    [Parameter]
    public List<DocumentoAllegatoDatiDTO> DocumentiAllegati { get; set; } = new List<DocumentoAllegatoDatiDTO>();

    [Inject]
    public RestAPI Apis { get; set; }

    [Inject]
    public NavigationManager NavManager { get; set; }

    [Parameter]
    public bool IsVisible { get; set; }

    [Parameter]
    public EventCallback OnCancel { get; set; }

    [Parameter]
    public EventCallback<int> CloseAndUpdate { get; set; }

    [Parameter]
    public string Codice { get; set; }

    /// <summary>
    /// One instance is bound to both the EditForm and the DxFormLayout, and it is also the Allegato
    /// that gets posted. Handlers change it in place rather than replacing it, so the EditForm
    /// keeps the same model reference.
    /// </summary>
    public AllegatoDTO Model { get; set; } = new AllegatoDTO();
    public TipoAllegatoRowDTO SelectedTipoAllegato { get; set; } = new TipoAllegatoRowDTO();
    protected bool IsEditing { get; set; } = true;
    /// <summary>
    /// Set only by LoadFiles when the content type passes. While it is null, OnSaveForm returns
    /// without posting.
    /// </summary>
    private IBrowserFile LoadedFile { get; set; }
    private bool FormatError { get; set; }
    private bool IsCaricaFileEnabled {  get; set; } = true;
    private bool IsAnteprimaFileEnabled { get; set; }

    /// <summary>
    /// Runs once before the first render. With no Codice, or no entry whose Key matches, Model
    /// keeps its defaults and the flags keep their initial values (upload on, preview off).
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        if (!string.IsNullOrEmpty(Codice))
        {
            DocumentoAllegatoDatiDTO documentoAlleg = DocumentiAllegati.Find(x => x.Key == Codice);

            if (documentoAlleg != null)
            {
                Model.IDStatoCivileTipoAllegato = documentoAlleg.IdTipoFile;
                Model.Oggetto = documentoAlleg.Oggetto;
                Model.Note = documentoAlleg.Note;

                // Preview is enabled only when the stored entry has a non-empty buffer. Upload,
                // enabled for a new attachment, is disabled in that case.
                if (documentoAlleg.Buffer != null && documentoAlleg.Buffer.Length > 0)
                {
                    IsAnteprimaFileEnabled = true;
                    IsCaricaFileEnabled = false;
                }
            }
        }
    }

    /// <summary>
    /// Sequence numbers are literals so Blazor's diff can match frames across renders. Each nested
    /// fragment gets its own builder, so numbering restarts at 0 inside it.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<SmallFormModal>(0);
        builder.AddAttribute(1, "IsVisible", IsVisible);
        builder.AddAttribute(2, "Title", "Allegato");
        builder.AddAttribute(3, "CancelAction", EventCallback.Factory.Create(this, OnCancel));
        builder.AddAttribute(4, "Height", "600");
        builder.AddAttribute(5, "Width", "800");
        builder.AddAttribute(6, "FormID", FormId);
        builder.AddAttribute(7, "ChildContent", (RenderFragment)RenderEditForm);
        builder.CloseComponent();
    }

    private void RenderEditForm(RenderTreeBuilder builder)
    {
        builder.OpenComponent<EditForm>(0);
        builder.AddAttribute(1, "Model", (object)Model);
        // OnSaveForm runs only when the EditContext validates, so an invalid form never reaches
        // the file check or the post.
        builder.AddAttribute(2, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, OnSaveForm));
        builder.AddAttribute(3, "id", FormId);
        // The EditContext argument is ignored; the nested fragments read Model directly.
        builder.AddAttribute(4, "ChildContent", (RenderFragment<EditContext>)(editContext => RenderGridLayout));
        builder.CloseComponent();
    }

    private void RenderGridLayout(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGridLayout>(0);
        builder.AddAttribute(1, "RowSpacing", "20px");
        builder.AddAttribute(2, "ColumnSpacing", "20px");
        // One auto-height row with a single item at row 0, column 0 holds the whole form layout.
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
            items.AddAttribute(2, "Column", 0);
            items.AddAttribute(3, "ColumnSpan", 1);
            items.AddAttribute(4, "Template", (RenderFragment)RenderFormLayout);
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderFormLayout(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxFormLayout>(0);
        builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Horizontal);
        builder.AddAttribute(2, "CssClass", "w-100");
        builder.AddAttribute(3, "Data", (object)Model);
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(layout =>
        {
            // The call order sets the on-screen order: type, subject, file, notes.
            RenderTipoAllegatoItem(layout);
            RenderOggettoItem(layout);
            RenderFileItem(layout);
            RenderNoteItem(layout);
        }));
        builder.CloseComponent();
    }

    private void RenderTipoAllegatoItem(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxFormLayoutItem>(0);
        builder.AddAttribute(1, "CssClass", "FormItemCaption");
        builder.AddAttribute(2, "Field", "IDStatoCivileTipoAllegato");
        builder.AddAttribute(3, "ColSpanMd", 12);
        // If no display name is found, the caption falls back to an empty string.
        builder.AddAttribute(4, "Caption", CustomUtils.GetDisplayName<AllegatoDTO>("IDStatoCivileTipoAllegato") ?? "");
        builder.AddAttribute(5, "ChildContent", (RenderFragment<object>)(context => content =>
        {
            content.OpenComponent<TipoAllegatoComboBox>(0);
            content.AddAttribute(1, "IsEnabled", IsEditing);
            // A selection in the combo goes through HandleSelectedTipoAllegato, which may also
            // overwrite Oggetto.
            content.AddAttribute(2, "HandleSelect", EventCallback.Factory.Create<TipoAllegatoRowDTO>(this, HandleSelectedTipoAllegato));
            content.AddAttribute(3, "SelectedAllegato", SelectedTipoAllegato);
            content.CloseComponent();

            // Numbering continues at 4 because this component sits in the same fragment as the
            // combo.
            content.OpenComponent<ValidationMessage<int?>>(4);
            content.AddAttribute(5, "For", (Expression<Func<int?>>)(() => Model.IDStatoCivileTipoAllegato));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderOggettoItem(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxFormLayoutItem>(0);
        builder.AddAttribute(1, "CssClass", "FormItemCaption");
        builder.AddAttribute(2, "Field", "Oggetto");
        builder.AddAttribute(3, "ColSpanMd", 12);
        // A space is always appended; the asterisk is added only while IsEditing is true.
        builder.AddAttribute(4, "Caption", CustomUtils.GetDisplayName<AllegatoDTO>("Oggetto") + " " + (IsEditing ? "*" : ""));
        builder.AddAttribute(5, "ChildContent", (RenderFragment<object>)(context => content =>
        {
            content.OpenComponent<DxTextBox>(0);
            content.AddAttribute(1, "Enabled", IsEditing);
            content.AddAttribute(2, "InputId", "allegatoOggetto");
            content.AddAttribute(3, "Text", Model.Oggetto);
            // This is manual two-way binding: TextChanged writes the value back to Model, and
            // TextExpression gives the validation system the field identity that ValidationMessage
            // uses.
            content.AddAttribute(4, "TextChanged", EventCallback.Factory.Create<string>(this, (string value) => { Model.Oggetto = value; }));
            content.AddAttribute(5, "TextExpression", (Expression<Func<string>>)(() => Model.Oggetto));
            content.CloseComponent();

            content.OpenComponent<ValidationMessage<string>>(6);
            content.AddAttribute(7, "For", (Expression<Func<string>>)(() => Model.Oggetto));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderFileItem(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxFormLayoutItem>(0);
        // False when the existing entry already has a stored buffer, which blocks a new upload in
        // edit mode.
        builder.AddAttribute(1, "Enabled", IsCaricaFileEnabled);
        builder.AddAttribute(2, "CssClass", "FormItemCaption");
        builder.AddAttribute(3, "ColSpanMd", 12);
        builder.AddAttribute(4, "Caption", "File da Caricare *");
        builder.AddAttribute(5, "ChildContent", (RenderFragment<object>)(context => content =>
        {
            content.OpenComponent<InputFile>(0);
            content.AddAttribute(1, "id", "fileInput");
            // Single selection only, so LoadFiles reads only e.File.
            content.AddAttribute(2, "multiple", false);
            content.AddAttribute(3, "OnChange", EventCallback.Factory.Create<InputFileChangeEventArgs>(this, LoadFiles));
            content.AddAttribute(4, "accept", AllowedFiles);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderNoteItem(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxFormLayoutItem>(0);
        builder.AddAttribute(1, "CssClass", "FormItemCaption");
        builder.AddAttribute(2, "Field", "Note");
        builder.AddAttribute(3, "ColSpanMd", 12);
        // Unlike Oggetto, this item has no asterisk and no ValidationMessage.
        builder.AddAttribute(4, "Caption", CustomUtils.GetDisplayName<AllegatoDTO>("Note") + " ");
        builder.AddAttribute(5, "ChildContent", (RenderFragment<object>)(context => content =>
        {
            content.OpenComponent<DxMemo>(0);
            content.AddAttribute(1, "Enabled", IsEditing);
            content.AddAttribute(2, "NullText", "");
            content.AddAttribute(3, "Rows", 5);
            content.AddAttribute(4, "InputId", "allegatoNote");
            content.AddAttribute(5, "Text", Model.Note);
            content.AddAttribute(6, "TextChanged", EventCallback.Factory.Create<string>(this, (string value) => { Model.Note = value; }));
            content.AddAttribute(7, "TextExpression", (Expression<Func<string>>)(() => Model.Note));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void LoadFiles(InputFileChangeEventArgs e)
    {
        FormatError = false;
        // The test is whether the browser-reported type occurs within "application/pdf". On
        // failure LoadedFile is left unchanged, so a file accepted earlier stays selected.
        FormatError = !AllowedFiles.Contains(e.File.ContentType);

        if (!FormatError)
        {
            LoadedFile = e.File;
        }
    }

    private async Task OnSaveForm()
    {
        // Without an accepted file the submit ends silently: nothing is posted and CloseAndUpdate
        // is not invoked.
        if (LoadedFile == null)
        {
            return;
        }

        // Both name fields take the browser-supplied file name.
        Model.FileNome = LoadedFile.Name;
        Model.Data = DateTime.Now;
        Model.FileNomeOriginale = LoadedFile.Name;
        Model.FileTipo = GetTipoFile(LoadedFile.ContentType);

        // A missing type is posted as -1, the same value HandleSelectedTipoAllegato uses when the
        // selection is cleared.
        if (Model.IDStatoCivileTipoAllegato == null)
        {
            Model.IDStatoCivileTipoAllegato = -1;
        }

        MemoryStream ms;

        // The read is capped at 512000 bytes (500 KB). A larger file is skipped before reading
        // instead of being truncated, and the post is never sent.
        if (LoadedFile.Size > 512000)
        {
            return;
        }

        // The limit passed to OpenReadStream matches the size check above. The whole file is
        // copied into memory, and ToArray copies it again into Documento.
        using (var stream = LoadedFile.OpenReadStream(512000))
        {
            using (ms = new MemoryStream())
            {
                await stream.CopyToAsync(ms);

                InsertAllegatoDTO insertAlleg = new InsertAllegatoDTO()
                {
                    Allegato = Model,
                    DuplicatiAmmessi = true,
                    Documento = ms.ToArray()
                };

                ResponseInfoDTO response = await Apis.Post<InsertAllegatoDTO, ResponseInfoDTO>("api/Allegati", insertAlleg);

                // When Eseguito is false or Bloccate is true, nothing further happens and the
                // modal stays open.
                if (response.Eseguito && !response.Bloccate)
                {
                    try
                    {
                        // Unboxing to short succeeds only when ReturnCode holds a boxed short.
                        // Other content, such as a JsonElement from deserialization, throws here
                        // and sends control to the catch.
                        short retCode = (short)response.ReturnCode;

                        int returnCode = Convert.ToInt32(response.ReturnCode);

                        await CloseAndUpdate.InvokeAsync(returnCode);
                    }
                    catch
                    {
                        // This path expects a JsonElement holding an int. Anything else throws out
                        // of OnSaveForm from this cast or from GetInt32.
                        int returnCode = ((System.Text.Json.JsonElement)response.ReturnCode).GetInt32();
                        await CloseAndUpdate.InvokeAsync(returnCode);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Maps a browser content type to a TipoFile. For example, "image/png" gives Immagine and
    /// "application/pkcs7-mime" gives P7M, while an unlisted type such as "application/zip" falls
    /// to the default, PDF. The ".eml" label is an extension, so it matches only if the content
    /// type is literally that string.
    /// </summary>
    private TipoFile GetTipoFile(string contentType)
    {
        switch (contentType)
        {
            case "text/plain":
            case "application/rtf":
            case "application/msword":
            case "application/vnd.openxmlformats-officedocument.wordprocessingml.document":
                return TipoFile.RTF_DOC;

            case "image/tiff":
            case "image/jpeg":
            case "image/bmp":
            case "image/jpg":
            case "image/gif":
            case "image/png":
                return TipoFile.Immagine;

            case AllowedFiles:
                return TipoFile.PDF;

            case "application/pkcs7-mime":
                return TipoFile.P7M;

            case ".eml":
                return TipoFile.EMail;

            default:
                return TipoFile.PDF;
        }
    }

    /// <summary>
    /// A null argument means the selection was cleared: the type resets to -1, Oggetto to an empty
    /// string, and SelectedTipoAllegato to a fresh empty row. A real selection overwrites any
    /// subject already typed with the type's description.
    /// </summary>
    public void HandleSelectedTipoAllegato(TipoAllegatoRowDTO tipoAllegato)
    {
        if (tipoAllegato != null)
        {
            SelectedTipoAllegato = tipoAllegato;
            Model.IDStatoCivileTipoAllegato = tipoAllegato.ID;
            Model.Oggetto = tipoAllegato.Descrizione;
        }
        else
        {
            SelectedTipoAllegato = new TipoAllegatoRowDTO();
            Model.IDStatoCivileTipoAllegato = -1;
            Model.Oggetto = "";
        }
    }
}
