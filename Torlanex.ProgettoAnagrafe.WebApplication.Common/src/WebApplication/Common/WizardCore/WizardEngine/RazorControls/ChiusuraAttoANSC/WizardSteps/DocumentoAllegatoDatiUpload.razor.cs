/*
 * Shows a modal form for adding one attachment to a list supplied by the parent, or replacing an
 * entry in it. The user picks an attachment type, writes a subject and notes, and chooses a single
 * file. When SelectedAllegato is passed in, initialization copies its fields into a new Model and
 * fetches its type row so the combo box starts on that type. LoadFiles keeps the chosen file only
 * if its type passes a check. A valid submit runs OnSaveForm, which reads the file bytes into
 * Model, replaces the entry with the same Key or appends Model, and then asks the parent to close
 * the uploader.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Allegati;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC.WizardSteps;

public class DocumentoAllegatoDatiUpload : ComponentBase
{
	/// <summary>
	/// Shared with the parent by reference. OnSaveForm adds to this list or replaces an item in
	/// place, so the parent sees the result without any data passing through CloseUploader.
	/// </summary>
	[Parameter]
	public List<DocumentoAllegatoDatiDTO> AllegatiList { get; set; } = new List<DocumentoAllegatoDatiDTO>();

	/// <summary>
	/// The working copy that every input edits. In edit mode it is a new object, so changes made in
	/// the form reach the list only when OnSaveForm stores Model there.
	/// </summary>
	public DocumentoAllegatoDatiDTO Model { get; set; } = new DocumentoAllegatoDatiDTO();

	/// <summary>
	/// The row shown by the type combo box. It is reset to an empty row when the selection is
	/// cleared.
	/// </summary>
	public TipoAllegatoRowDTO SelectedTipoAllegato { get; set; } = new TipoAllegatoRowDTO();

	/// <summary>
	/// Enables the combo box, text box and memo, and adds an asterisk to the subject caption.
	/// </summary>
	protected bool IsEditing { get; set; } = true;

	[Inject]
	public RestAPI Apis { get; set; }

	[Inject]
	public NavigationManager NavManager { get; set; }

	[Parameter]
	public bool IsUploaderVisible { get; set; }

	[Parameter]
	public EventCallback CloseUploader { get; set; }

	/// <summary>
	/// A non-null value switches the component to edit mode, and its Key decides which list entry a
	/// save replaces.
	/// </summary>
	[Parameter]
	public DocumentoAllegatoDatiDTO SelectedAllegato { get; set; }

	/// <summary>
	/// The same value goes to the modal as FormID and to the EditForm as its id, which links the
	/// two.
	/// </summary>
	public const string FormId = "AllegatoDatiForm";

	/// <summary>
	/// Passed to the file input as its accept attribute, so the picker offers these MIME types and
	/// the .p7m and .eml extensions.
	/// </summary>
	private const string AllowedFiles = "image/png,image/gif,image/jpeg,image/jpg,image/tiff,image/bmp,application/rtf,application/msword,application/vnd.openxmlformats-officedocument.wordprocessingml.document,text/plain,application/pdf,.p7m,.eml";

	/// <summary>
	/// Receives the user-facing message whenever a save cannot go ahead.
	/// </summary>
	[Parameter]
	public EventCallback<string> PopUpInvoke { get; set; }

	/// <summary>
	/// The last file that passed the check in LoadFiles. It stays null until the first accepted
	/// file.
	/// </summary>
	private IBrowserFile LoadedFile { get; set; }

	private bool FormatError { get; set; }

	protected override async Task OnInitializedAsync()
	{
		// Without a selected attachment, Model stays an empty DTO and the combo box starts on an
		// empty row.
		if (SelectedAllegato != null)
		{
			Model = new DocumentoAllegatoDatiDTO
			{
				ANSCHash = SelectedAllegato.ANSCHash,
				ANSCIdAllegato = SelectedAllegato.ANSCIdAllegato,
				ANSCIdStatoAllegato = SelectedAllegato.ANSCIdStatoAllegato,
				ANSCStatoAllegato = SelectedAllegato.ANSCStatoAllegato,
				AllegatoPresente = SelectedAllegato.AllegatoPresente,
				Buffer = SelectedAllegato.Buffer,
				FileNome = SelectedAllegato.FileNome,
				FileNomeOriginale = SelectedAllegato.FileNomeOriginale,
				FileTipo = SelectedAllegato.FileTipo,
				FileTipoDescrizione = SelectedAllegato.FileTipoDescrizione,
				IdTipoFile = SelectedAllegato.IdTipoFile,
				InErrore = SelectedAllegato.InErrore,
				Key = SelectedAllegato.Key,
				Note = SelectedAllegato.Note,
				Obbligatorio = SelectedAllegato.Obbligatorio,
				Oggetto = SelectedAllegato.Oggetto,
				TipoAllegatoDescrizione = SelectedAllegato.TipoAllegatoDescrizione
			};
			// Builds the path from the type id; for example, IdTipoFile 3 gives
			// "/api/TipiAllegati/3".
			TipoAllegatoRowDTO selectedTipoAllegato = await Apis.Get<TipoAllegatoRowDTO>($"{"/api/TipiAllegati"}/{SelectedAllegato.IdTipoFile}");
			SelectedTipoAllegato = selectedTipoAllegato;
		}
		await base.OnInitializedAsync();
	}

	/// <summary>
	/// Handles the change event of the file input and looks only at e.File. For example, a file
	/// named "atto.p7m" passes by its name whatever content type the browser reports.
	/// </summary>
	private void LoadFiles(InputFileChangeEventArgs e)
	{
		FormatError = false;
		// The file is kept only when its content type appears in the allowed list text, or its
		// name ends in .p7m or .eml. On a mismatch the previously loaded file, if any, stays in
		// place and is what a later save uses.
		FormatError = !"image/png,image/gif,image/jpeg,image/jpg,image/tiff,image/bmp,application/rtf,application/msword,application/vnd.openxmlformats-officedocument.wordprocessingml.document,text/plain,application/pdf,.p7m,.eml".Contains(e.File.ContentType)
			&& !e.File.Name.EndsWith(".p7m", StringComparison.OrdinalIgnoreCase)
			&& !e.File.Name.EndsWith(".eml", StringComparison.OrdinalIgnoreCase);
		if (!FormatError)
		{
			LoadedFile = e.File;
		}
	}

	/// <summary>
	/// Runs only when the EditForm submits with a valid model. It fills in the file fields, reads
	/// the bytes, stores Model in the list, and then asks the parent to close.
	/// </summary>
	private async Task OnSaveForm()
	{
		// No accepted file, or an empty one, produces a message and leaves the modal open with the
		// list unchanged.
		if (LoadedFile == null || LoadedFile.Size == 0L || string.IsNullOrWhiteSpace(LoadedFile.Name))
		{
			await PopUpInvoke.InvokeAsync("Selezionare un file da caricare");
		}
		else
		{
			// The stored name and the original name both take the uploaded file's name.
			Model.FileNome = LoadedFile.Name;
			Model.FileNomeOriginale = LoadedFile.Name;
			Model.FileTipo = GetTipoFile(LoadedFile.ContentType);
			// A new attachment gets a GUID as its Key, so a later edit can find it with FindIndex.
			// In edit mode Model already holds the Key of the selected entry.
			if (string.IsNullOrWhiteSpace(Model.Key))
			{
				Model.Key = Guid.NewGuid().ToString();
			}
			using MemoryStream ms = new MemoryStream();
			try
			{
				using Stream stream = LoadedFile.OpenReadStream(5242880L);
				// The read above is capped at 5,242,880 bytes (5 × 1024 × 1024). A larger file makes
				// the read throw, before the list is touched.
				await stream.CopyToAsync(ms);
			}
			catch (IOException)
			{
				// Returning here skips the list update and the close, so the modal stays open. The
				// name and type fields of Model have already been overwritten at this point.
				await PopUpInvoke.InvokeAsync("Il file supera la dimensione massima consentita di 5 MB");
				return;
			}
			Model.Buffer = ms.ToArray();
			// Set from the number of bytes actually read.
			Model.AllegatoPresente = Model.Buffer.Length != 0;
			if (SelectedAllegato != null)
			{
				// In edit mode the entry is found by Key. If no entry matches, nothing is stored,
				// but the uploader still closes below.
				int index = AllegatiList.FindIndex((DocumentoAllegatoDatiDTO x) => x.Key.Equals(SelectedAllegato.Key));
				if (index != -1)
				{
					AllegatiList[index] = Model;
				}
			}
			else
			{
				AllegatiList.Add(Model);
			}
			await CloseUploader.InvokeAsync();
		}
	}

	/// <summary>
	/// Maps the browser's content type to a TipoFile category. Any content type not listed, an
	/// empty one included, gives TipoFile.PDF.
	/// </summary>
	private TipoFile GetTipoFile(string contentType)
	{
		return contentType switch
		{
			"text/plain" => TipoFile.RTF_DOC, 
			"application/rtf" => TipoFile.RTF_DOC, 
			"application/msword" => TipoFile.RTF_DOC, 
			"application/vnd.openxmlformats-officedocument.wordprocessingml.document" => TipoFile.RTF_DOC, 
			"image/tiff" => TipoFile.Immagine, 
			"image/jpeg" => TipoFile.Immagine, 
			"image/bmp" => TipoFile.Immagine, 
			"image/jpg" => TipoFile.Immagine, 
			"image/gif" => TipoFile.Immagine, 
			"image/png" => TipoFile.Immagine, 
			"application/pdf" => TipoFile.PDF, 
			"application/pkcs7-mime" => TipoFile.P7M, 
			".eml" => TipoFile.EMail, 
			_ => TipoFile.PDF, 
		};
	}

	/// <summary>
	/// Callback from the type combo box. A chosen row sets IdTipoFile and the type description, and
	/// it also overwrites Oggetto with that description, which prefills the subject. Clearing the
	/// box sets IdTipoFile to -1 and leaves the subject as it is.
	/// </summary>
	public void HandleSelectedTipoAllegato(TipoAllegatoRowDTO tipoAllegato)
	{
		if (tipoAllegato != null)
		{
			SelectedTipoAllegato = tipoAllegato;
			Model.IdTipoFile = tipoAllegato.ID;
			Model.TipoAllegatoDescrizione = tipoAllegato.Descrizione;
			Model.Oggetto = tipoAllegato.Descrizione;
		}
		else
		{
			SelectedTipoAllegato = new TipoAllegatoRowDTO();
			Model.IdTipoFile = -1;
		}
	}

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenComponent<SmallFormModal>(0);
		builder.AddComponentParameter(1, "IsVisible", IsUploaderVisible);
		builder.AddComponentParameter(2, "Title", "Allegato");
		// Cancelling the modal calls the same CloseUploader callback that a successful save calls.
		builder.AddComponentParameter(3, "CancelAction", EventCallback.Factory.Create(this, CloseUploader));
		builder.AddComponentParameter(4, "Height", "600");
		builder.AddComponentParameter(5, "Width", "800");
		builder.AddComponentParameter(6, "FormID", FormId);
		builder.AddComponentParameter(7, "ChildContent", (RenderFragment)RenderEditForm);
		builder.CloseComponent();
	}

	private void RenderEditForm(RenderTreeBuilder builder)
	{
		builder.OpenComponent<EditForm>(0);
		builder.AddComponentParameter(1, "Model", Model);
		// EditContext validation has to pass before OnSaveForm runs.
		builder.AddComponentParameter(2, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, OnSaveForm));
		builder.AddComponentParameter(3, "id", FormId);
		// The edit context is not used; the grid layout renders the same way each time.
		builder.AddComponentParameter(4, "ChildContent", (RenderFragment<EditContext>)(editContext => RenderGridLayout));
		builder.CloseComponent();
	}

	/// <summary>
	/// A grid with one row and one column whose only cell holds the form layout.
	/// </summary>
	private void RenderGridLayout(RenderTreeBuilder builder)
	{
		builder.OpenComponent<DxGridLayout>(0);
		builder.AddComponentParameter(1, "RowSpacing", "20px");
		builder.AddComponentParameter(2, "ColumnSpacing", "20px");
		builder.AddComponentParameter(3, "Rows", (RenderFragment)(rows =>
		{
			rows.OpenComponent<DxGridLayoutRow>(0);
			rows.AddComponentParameter(1, "Height", "auto");
			rows.CloseComponent();
		}));
		builder.AddComponentParameter(4, "Items", (RenderFragment)(items =>
		{
			items.OpenComponent<DxGridLayoutItem>(0);
			items.AddComponentParameter(1, "Row", 0);
			items.AddComponentParameter(2, "Column", 0);
			items.AddComponentParameter(3, "ColumnSpan", 1);
			items.AddComponentParameter(4, "Template", (RenderFragment)RenderFormLayout);
			items.CloseComponent();
		}));
		builder.CloseComponent();
	}

	private void RenderFormLayout(RenderTreeBuilder builder)
	{
		builder.OpenComponent<DxFormLayout>(0);
		builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Horizontal);
		builder.AddComponentParameter(2, "CssClass", "w-100");
		builder.AddComponentParameter(3, "Data", Model);
		builder.AddComponentParameter(4, "ChildContent", (RenderFragment)RenderFormItems);
		builder.CloseComponent();
	}

	/// <summary>
	/// Renders four items in order: type, subject, file and notes. Sequence numbers are grouped by
	/// tens so that each item has its own range.
	/// </summary>
	private void RenderFormItems(RenderTreeBuilder builder)
	{
		builder.OpenComponent<DxFormLayoutItem>(0);
		builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
		builder.AddComponentParameter(2, "Field", "IdTipoFile");
		builder.AddComponentParameter(3, "ColSpanMd", 12);
		// The caption comes from the display name of AllegatoDTO's IDStatoCivileTipoAllegato
		// property, with an empty string when there is none.
		builder.AddComponentParameter(4, "Caption", CustomUtils.GetDisplayName<AllegatoDTO>("IDStatoCivileTipoAllegato") ?? "");
		builder.AddComponentParameter(5, "ChildContent", (RenderFragment<object>)(context => item =>
		{
			item.OpenComponent<TipoAllegatoComboBox>(0);
			item.AddComponentParameter(1, "IsEnabled", IsEditing);
			item.AddComponentParameter(2, "HandleSelect", EventCallback.Factory.Create<TipoAllegatoRowDTO>(this, HandleSelectedTipoAllegato));
			// Passing SelectedTipoAllegato back in keeps the combo box in step with the value set
			// at initialization and by HandleSelectedTipoAllegato.
			item.AddComponentParameter(3, "SelectedAllegato", SelectedTipoAllegato);
			item.CloseComponent();
			// Shows the validation messages for Model.IdTipoFile under the combo box.
			item.OpenComponent<ValidationMessage<int>>(4);
			item.AddComponentParameter(5, "For", (Expression<Func<int>>)(() => Model.IdTipoFile));
			item.CloseComponent();
		}));
		builder.CloseComponent();

		builder.OpenComponent<DxFormLayoutItem>(10);
		builder.AddComponentParameter(11, "CssClass", "FormItemCaption");
		builder.AddComponentParameter(12, "Field", "Oggetto");
		builder.AddComponentParameter(13, "ColSpanMd", 12);
		// The space is always appended, and the asterisk only while IsEditing is true.
		builder.AddComponentParameter(14, "Caption", CustomUtils.GetDisplayName<AllegatoDTO>("Oggetto") + " " + (IsEditing ? "*" : ""));
		builder.AddComponentParameter(15, "ChildContent", (RenderFragment<object>)(context => item =>
		{
			item.OpenComponent<DxTextBox>(0);
			item.AddComponentParameter(1, "Enabled", IsEditing);
			item.AddComponentParameter(2, "InputId", "allegatoOggetto");
			item.AddComponentParameter(3, "Text", Model.Oggetto);
			// TextChanged writes the typed value into Model.Oggetto, and TextExpression names that
			// same field so validation can match it.
			item.AddComponentParameter(4, "TextChanged", EventCallback.Factory.Create<string>(this, (string value) => Model.Oggetto = value));
			item.AddComponentParameter(5, "TextExpression", (Expression<Func<string>>)(() => Model.Oggetto));
			item.CloseComponent();
			item.OpenComponent<ValidationMessage<string>>(6);
			item.AddComponentParameter(7, "For", (Expression<Func<string>>)(() => Model.Oggetto));
			item.CloseComponent();
		}));
		builder.CloseComponent();

		builder.OpenComponent<DxFormLayoutItem>(20);
		builder.AddComponentParameter(21, "CssClass", "FormItemCaption");
		builder.AddComponentParameter(22, "ColSpanMd", 12);
		builder.AddComponentParameter(23, "Caption", "File da Caricare *");
		builder.AddComponentParameter(24, "ChildContent", (RenderFragment<object>)(context => item =>
		{
			// The file input is not bound to Model. The chosen file lives only in LoadedFile until
			// OnSaveForm reads it.
			item.OpenComponent<InputFile>(0);
			item.AddComponentParameter(1, "id", "fileInput");
			item.AddComponentParameter(2, "multiple", "false");
			item.AddComponentParameter(3, "OnChange", EventCallback.Factory.Create<InputFileChangeEventArgs>(this, LoadFiles));
			// The picker filters by this list, and LoadFiles checks the chosen file again.
			item.AddComponentParameter(4, "accept", AllowedFiles);
			item.CloseComponent();
		}));
		builder.CloseComponent();

		builder.OpenComponent<DxFormLayoutItem>(30);
		builder.AddComponentParameter(31, "CssClass", "FormItemCaption");
		builder.AddComponentParameter(32, "Field", "Note");
		builder.AddComponentParameter(33, "ColSpanMd", 12);
		builder.AddComponentParameter(34, "Caption", CustomUtils.GetDisplayName<AllegatoDTO>("Note") + " ");
		builder.AddComponentParameter(35, "ChildContent", (RenderFragment<object>)(context => item =>
		{
			// The notes memo shows five rows, writes back through TextChanged and has no
			// validation message of its own.
			item.OpenComponent<DxMemo>(0);
			item.AddComponentParameter(1, "Enabled", IsEditing);
			item.AddComponentParameter(2, "NullText", "");
			item.AddComponentParameter(3, "Rows", 5);
			item.AddComponentParameter(4, "InputId", "allegatoNote");
			item.AddComponentParameter(5, "Text", Model.Note);
			item.AddComponentParameter(6, "TextChanged", EventCallback.Factory.Create<string>(this, (string value) => Model.Note = value));
			item.AddComponentParameter(7, "TextExpression", (Expression<Func<string>>)(() => Model.Note));
			item.CloseComponent();
		}));
		builder.CloseComponent();
	}
}
