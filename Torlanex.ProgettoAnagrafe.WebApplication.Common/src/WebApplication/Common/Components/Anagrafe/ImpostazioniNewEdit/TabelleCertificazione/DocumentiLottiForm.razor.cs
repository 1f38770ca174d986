/*
 * A Blazor component, rendered by hand through BuildRenderTree, that shows a full-screen window to
 * create a new batch of numbered documents or to view an existing batch and its user assignments.
 * On initialization, a Selected row with a nonzero ID makes GetData load the batch and its
 * assignment list from the REST API; otherwise the form opens in new mode. In new mode the user
 * edits three linked numbers (count, first, last), and their change handlers keep count = last −
 * first + 1. Submitting the form runs ValidateModel, which shows either an error popup or a
 * confirmation popup whose Confirm calls Save to post the batch. In existing mode the fields are
 * read-only, and a grid lists assignments that can be opened in AssegnazioneUtenti or deleted;
 * both paths reload through GetData.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.DocumentiLotti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleCertificazione
{
	public class DocumentiLottiForm : ComponentBase
	{
		[Inject]
		private RestAPI Apis { get; set; }
		/// <summary>
		/// The batch being shown or created; GetData replaces it as a whole, and its NrIniziale and
		/// NrFinale are strings that are only written from the int fields below in Save.
		/// </summary>
		protected DocumentiLottoDTO Model { get; set; } = new DocumentiLottoDTO();
		[Parameter]
		public DocumentiLottiRowDTO? Selected { get; set; }
		[Parameter]
		public EventCallback SaveData { get; set; }
		[Parameter]
		public bool IsWindowVisible { get; set; }
		[Parameter]
		public EventCallback Close { get; set; }
		[Parameter]
		public List<DocumentiLottiRowDTO> OrderedData { get; set; } = new List<DocumentiLottiRowDTO>();

		/// <summary>
		/// Working copies of the range as ints, bound to the three numeric editors; NumeroDocumenti
		/// is never stored on Model and exists only to derive the other two.
		/// </summary>
		protected int? NumeroDocumenti { get; set; }
		protected int? NumeroIniziale { get; set; }
		protected int? NumeroFinale { get; set; }
		/// <summary>
		/// Decides Model.Tipo at save time: checked gives CIE, unchecked gives CartaIdentita.
		/// </summary>
		protected bool IsCIE { get; set; }

		private string Title => "Manutenzione Lotti";
		private bool IsLoading { get; set; }
		/// <summary>
		/// Set only during initialization; it switches the whole layout between the editable create
		/// form and the read-only view with the assignment grid.
		/// </summary>
		private bool IsNew { get; set; }
		private bool IsAssegnazioneUtentiWindowVisible { get; set; }
		/// <summary>
		/// Both popups show the shared PopUpTitle and PopUpMessage, so whichever flag is set
		/// displays the text last written by ValidateModel.
		/// </summary>
		private bool IsPopUpVisible { get; set; }
		private bool IsPopUpTwoWayVisible { get; set; }
		private string PopUpMessage { get; set; }
		private string PopUpTitle { get; set; }
		protected List<DettaglioAssegnazioneDTO> DettagliAssegnazioneList { get; set; } = new List<DettaglioAssegnazioneDTO>();
		/// <summary>
		/// Passed to AssegnazioneUtenti as SelectedDettaglio together with Model as SelectedLotto.
		/// </summary>
		protected DettaglioAssegnazioneDTO SelectedAssegnazione { get; set; } = new DettaglioAssegnazioneDTO();

		protected override async Task OnInitializedAsync()
		{
			IsLoading = true;
			// A missing selection or ID 0 means a new batch; any other ID is loaded from the API.
			if (Selected != null && Selected.ID != 0)
			{
				await GetData();
			}
			else
			{
				// New batches start with the current date and time as load date.
				Model.DataCarico = DateTime.Now;
				IsNew = true;
			}

			IsLoading = false;
			await base.OnInitializedAsync();
		}

		/// <summary>
		/// Loads the batch, then its assignments, with two sequential GETs keyed by Selected.ID; it
		/// is also reused as the refresh after a delete or after the assignment window saves.
		/// </summary>
		private async Task GetData()
		{
			var response = await Apis.Get<DocumentiLottoDTO>($"/api/DocumentiLotti/{Selected?.ID}");
			// A null response falls back to an empty DTO so later property reads do not hit null.
			Model = response ?? new DocumentiLottoDTO();
			// Empty or non-numeric stored numbers become null rather than failing.
			NumeroIniziale = int.TryParse(Model.NrIniziale, out int iniziale) ? iniziale : null;
			NumeroFinale = int.TryParse(Model.NrFinale, out int finale) ? finale : null;
			// Count is derived only when both ends are positive, e.g. "101" and "150" give 150 −
			// 101 + 1 = 50; if either is null the comparison is false and the count stays null.
			NumeroDocumenti = NumeroIniziale > 0 && NumeroFinale > 0 ? NumeroFinale - NumeroIniziale + 1 : null;

			var responseDettagli = await Apis.Get<List<DettaglioAssegnazioneDTO>>($"/api/DocumentiLotti/Assegnazioni/{Selected?.ID}");
			DettagliAssegnazioneList = responseDettagli ?? new List<DettaglioAssegnazioneDTO>();
		}

		/// <summary>
		/// Acts only in new mode; the view mode has no confirm button, so nothing reaches here
		/// except through the confirmation popup.
		/// </summary>
		private async Task Save()
		{
			if (IsNew)
			{
				IsLoading = true;
				// A null int? turns into an empty string here, because ToString on a value-less
				// Nullable returns an empty string.
				Model.NrIniziale = NumeroIniziale.ToString() ?? string.Empty;
				Model.NrFinale = NumeroFinale.ToString() ?? string.Empty;
				Model.Tipo = IsCIE ? TipoDocumentoRiconoscimento.CIE : TipoDocumentoRiconoscimento.CartaIdentita;
				// The API response is not read back into Model.
				await Apis.Post<DocumentiLottoDTO, DocumentiLottoDTO>("/api/DocumentiLotti", Model);
				IsLoading = false;
				// Close is raised before SaveData, so the parent hides the window and then
				// refreshes its own data.
				await Close.InvokeAsync();
				await SaveData.InvokeAsync();
			}
		}

		/// <summary>
		/// Runs as the form's OnValidSubmit, so in new mode the data-annotation checks must pass
		/// first; the checks run in order, and the first failure opens the info popup and stops.
		/// </summary>
		private void ValidateModel()
		{
			// A null count means the range is incomplete, since the handlers clear all three
			// together or derive the count from the two ends.
			if (NumeroDocumenti == null)
			{
				PopUpMessage = "Numeri Iniziale e Finale non validi";
				PopUpTitle = "Errore";
				IsPopUpVisible = true;
				return;
			}

			if (NumeroDocumenti < 1)
			{
				PopUpMessage = "Nessun Documento da Caricare";
				PopUpTitle = "Errore";
				IsPopUpVisible = true;
				return;
			}

			// The prefix is the only field of Model checked here; the dates and numbers are
			// checked through the int fields.
			if (string.IsNullOrWhiteSpace(Model.Prefisso))
			{
				PopUpMessage = "Il prefisso è obbligatorio";
				PopUpTitle = "Attenzione";
				IsPopUpVisible = true;
				return;
			}

			// Success does not save; it opens the two-button popup, e.g. "dal Nr. 101 al Nr. 150.
			// Totale Documenti: 50", and Save runs only on Confirm.
			PopUpMessage = $"Carico Lotti Documenti dal Nr. {NumeroIniziale} al Nr. {NumeroFinale}. Totale Documenti: {NumeroDocumenti}. Continuare?";
			PopUpTitle = "Confermare";
			IsPopUpTwoWayVisible = true;
		}

		/// <summary>
		/// Builds a fresh DTO that carries only the row's ID instead of handing the grid row itself
		/// to the assignment window.
		/// </summary>
		private void OpenAssegnazioneUtentiWindow(DettaglioAssegnazioneDTO item)
		{
			SelectedAssegnazione = new DettaglioAssegnazioneDTO
			{
				ID = item.ID,
			};

			IsAssegnazioneUtentiWindowVisible = true;
		}

		/// <summary>
		/// Called when the count editor changes; entering a count fills in whichever end is
		/// missing, but once both ends are known the count is always recomputed from them.
		/// </summary>
		private void OnSetNumeroDocumenti(int? numero)
		{
			// Clearing the field or entering a value below 1 resets the whole range, so the three
			// numbers never hold a partial inconsistent state.
			if (numero == null || numero.Value < 1)
			{
				NumeroDocumenti = null;
				NumeroIniziale = null;
				NumeroFinale = null;
				return;
			}

			// Caps the count so a derived first number cannot drop below 1, e.g. last 10 and count
			// 15 give 10 − 15 + 1 = −4, so the count becomes 10.
			if (NumeroFinale != null && NumeroFinale > 0 && (NumeroFinale - numero + 1) < 1)
			{
				numero = NumeroFinale;
			}
			NumeroDocumenti = numero;

			// With a known first number and no last, last = first + count − 1, e.g. 101 and 50
			// give 150; if last is also known, the typed count is overridden by last − first + 1.
			if (NumeroIniziale != null && NumeroIniziale > 0)//viene calcolato NumeroFinale
			{
				if (NumeroFinale != null && NumeroFinale > 0)
				{
					NumeroDocumenti = NumeroFinale - NumeroIniziale + 1;
				}
				else
				{
					NumeroFinale = NumeroIniziale + NumeroDocumenti - 1;
				}
				return;
			}

			// With only the last number known, first = last − count + 1, e.g. 150 and 50 give 101;
			// if neither end is known, the count is just stored.
			if (NumeroFinale != null && NumeroFinale > 0)//viene calcolato NumeroIniziale
			{
				NumeroIniziale = NumeroFinale - NumeroDocumenti + 1;
				return;
			}
		}

		/// <summary>
		/// Called when the first-number editor changes; it mirrors OnSetNumeroDocumenti with the
		/// count and the first number swapping roles.
		/// </summary>
		private void OnSetNumeroIniziale(int? numero)
		{
			if (numero == null || numero.Value < 1)
			{
				NumeroDocumenti = null;
				NumeroIniziale = null;
				NumeroFinale = null;
				return;
			}

			// A first number above a known last is lowered to the last, which keeps the count at 1
			// or more.
			if (NumeroFinale != null && NumeroFinale > 0)
			{
				if (numero > NumeroFinale)
				{
					numero = NumeroFinale;
				}
			}
			NumeroIniziale = numero;

			// With a known count and no last, last = first + count − 1; when last is known, the
			// count is recomputed instead and the last number is kept.
			if (NumeroDocumenti != null && NumeroDocumenti > 0)//viene calcolato NumeroFinale
			{
				if (NumeroFinale != null && NumeroFinale > 0)
				{
					NumeroDocumenti = NumeroFinale - NumeroIniziale + 1;
				}
				else
				{
					NumeroFinale = NumeroIniziale + NumeroDocumenti - 1;
				}
				return;
			}

			// With only the last number known, the count follows from the range, e.g. first 101
			// and last 150 give 50.
			if (NumeroFinale != null && NumeroFinale > 0)//viene calcolato NumeroDocumenti
			{
				NumeroDocumenti = NumeroFinale - NumeroIniziale + 1;
				return;
			}
		}

		/// <summary>
		/// Called when the last-number editor changes; it clamps the input so neither a derived
		/// first number nor the count can fall below 1, then fills the missing value.
		/// </summary>
		private void OnSetNumeroFinale(int? numero)
		{
			if (numero == null || numero.Value < 1)
			{
				NumeroDocumenti = null;
				NumeroIniziale = null;
				NumeroFinale = null;
				return;
			}

			// With a known count, a last number that would make first < 1 is raised to the count,
			// e.g. count 50 and last 20 give 20 − 50 + 1 = −29, so last becomes 50.
			if (NumeroDocumenti != null && NumeroDocumenti > 0)
			{
				if ((numero - NumeroDocumenti + 1) < 1)
				{
					numero = NumeroDocumenti;
				}
			}
			// This clamp runs second and can raise the value again, e.g. first 101 and typed 90
			// give 90 − 101 + 1 = −10, so last becomes 101.
			if (NumeroIniziale != null && NumeroIniziale > 0)
			{
				if ((numero - NumeroIniziale + 1) < 1)
				{
					numero = NumeroIniziale;
				}
			}
			NumeroFinale = numero;

			// If both count and first are known, the count is recomputed and first is kept;
			// otherwise first = last − count + 1.
			if (NumeroDocumenti != null && NumeroDocumenti > 0)//viene calcolato NumeroIniziale
			{
				if (NumeroIniziale != null && NumeroIniziale > 0)
				{
					NumeroDocumenti = NumeroFinale - NumeroIniziale + 1;
				}
				else
				{
					NumeroIniziale = NumeroFinale - NumeroDocumenti + 1;
				}
				return;
			}

			if (NumeroIniziale != null && NumeroIniziale > 0)//viene calcolato NumeroDocumenti
			{
				NumeroDocumenti = NumeroFinale - NumeroIniziale + 1;
			}
		}

		/// <summary>
		/// Deletes one assignment by ID, then reloads both the batch and the list through GetData,
		/// so the grid shows what the server holds.
		/// </summary>
		private async Task DeleteElement(DettaglioAssegnazioneDTO element)
		{
			IsLoading = true;
			await Apis.Delete("/api/DocumentiLotti/Assegnazione", element.ID.ToString());
			// The loader is hidden before the reload starts, so it is not shown during GetData.
			IsLoading = false;
			await GetData();
		}

		private async Task CloseWindow()
		{
			await Close.InvokeAsync();
		}

		/// <summary>
		/// Hand-written render tree: the sequence numbers passed to the builder must stay unique
		/// and fixed within each method so that Blazor's diffing matches elements between renders.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DxWindow>(0);
			builder.AddAttribute(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
			builder.AddAttribute(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
			builder.AddAttribute(3, "Width", "100vw");
			builder.AddAttribute(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
			builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
			builder.AddAttribute(6, "CssClass", "ModuleBaseWindow");
			builder.AddAttribute(7, "ShowFooter", false);
			builder.AddAttribute(8, "ShowHeader", false);
			builder.AddAttribute(9, "Visible", IsWindowVisible);
			// Keeps IsWindowVisible in step when the window itself changes visibility.
			builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => { IsWindowVisible = value; }));
			builder.AddAttribute(11, "ChildContent", (RenderFragment)BuildLayout);
			builder.CloseComponent();
		}

		/// <summary>
		/// A grid of four rows (header, form, subtitle, assignments) and three columns; the form
		/// and the grid sit in the middle column between two 150px margins.
		/// </summary>
		private void BuildLayout(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DxGridLayout>(12);
			builder.AddAttribute(13, "CssClass", "DetailView");
			builder.AddAttribute(14, "RowSpacing", "20px");
			builder.AddAttribute(15, "Rows", (RenderFragment)(rows =>
			{
				rows.OpenComponent<DxGridLayoutRow>(16);
				rows.AddAttribute(17, "Height", "5%");
				rows.CloseComponent();
				rows.OpenComponent<DxGridLayoutRow>(19);
				rows.AddAttribute(20, "Height", "auto");
				rows.CloseComponent();
				rows.OpenComponent<DxGridLayoutRow>(22);
				rows.AddAttribute(23, "Height", "5%");
				rows.CloseComponent();
				rows.OpenComponent<DxGridLayoutRow>(25);
				rows.AddAttribute(26, "Height", "60%");
				rows.CloseComponent();
			}));
			builder.AddAttribute(27, "Columns", (RenderFragment)(columns =>
			{
				columns.OpenComponent<DxGridLayoutColumn>(28);
				columns.AddAttribute(29, "Width", "150px");
				columns.CloseComponent();
				columns.OpenComponent<DxGridLayoutColumn>(31);
				columns.AddAttribute(32, "Width", "minmax(0, 1fr)");
				columns.CloseComponent();
				columns.OpenComponent<DxGridLayoutColumn>(34);
				columns.AddAttribute(35, "Width", "150px");
				columns.CloseComponent();
			}));
			builder.AddAttribute(36, "Items", (RenderFragment)BuildItems);
			builder.CloseComponent();
		}

		/// <summary>
		/// Places the four row items: the header with loader and back button, the edit form, the
		/// assignment subtitle in existing mode, and the assignment area.
		/// </summary>
		private void BuildItems(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DxGridLayoutItem>(37);
			builder.AddAttribute(38, "Row", 0);
			builder.AddAttribute(39, "Column", 0);
			builder.AddAttribute(40, "ColumnSpan", 3);
			builder.AddAttribute(41, "Template", (RenderFragment)(header =>
			{
				header.OpenComponent<Components.Loader.Loader>(42);
				header.AddAttribute(43, "IsLoading", IsLoading);
				header.CloseComponent();
				header.OpenComponent<DxButton>(45);
				header.AddAttribute(46, "RenderStyle", ButtonRenderStyle.Primary);
				header.AddAttribute(47, "CssClass", "back-button");
				header.AddAttribute(48, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseWindow));
				header.AddAttribute(49, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
				header.CloseComponent();
				// IsNew is passed as constant true, independent of this component's own IsNew.
				header.OpenComponent<Components.Modal.DetailViewHeader.DetailViewHeader>(51);
				header.AddAttribute(52, "Title", Title);
				header.AddAttribute(53, "IsNew", true);
				header.CloseComponent();
			}));
			builder.CloseComponent();

			builder.OpenComponent<DxGridLayoutItem>(55);
			builder.AddAttribute(56, "Row", 1);
			builder.AddAttribute(57, "Column", 1);
			builder.AddAttribute(58, "Template", (RenderFragment)BuildEditForm);
			builder.CloseComponent();

			builder.OpenComponent<DxGridLayoutItem>(215);
			builder.AddAttribute(216, "Row", 2);
			builder.AddAttribute(217, "Column", 0);
			builder.AddAttribute(218, "ColumnSpan", 3);
			builder.AddAttribute(219, "Template", (RenderFragment)(header =>
			{
				// The subtitle row is rendered only in existing mode, but its grid slot is always
				// created.
				if (!IsNew)
				{
					header.OpenComponent<Components.Modal.DetailViewHeader.DetailViewHeader>(220);
					header.AddAttribute(221, "Title", "Assegnazione Utenti");
					header.AddAttribute(222, "IsNew", true);
					header.CloseComponent();
				}
			}));
			builder.CloseComponent();

			// Row 3 hosts the popups as well as the grid, which is why BuildAssegnazioni is
			// rendered even for a new batch.
			builder.OpenComponent<DxGridLayoutItem>(224);
			builder.AddAttribute(225, "Row", 3);
			builder.AddAttribute(226, "Column", 1);
			builder.AddAttribute(227, "Template", (RenderFragment)BuildAssegnazioni);
			builder.CloseComponent();
		}

		/// <summary>
		/// In new mode the backdrop is made visible and the form container gets the overlay class,
		/// so the create form sits above the rest of the page.
		/// </summary>
		private void BuildEditForm(RenderTreeBuilder builder)
		{
			builder.OpenElement(59, "div");
			builder.AddAttribute(60, "class", "EditOverlayerBackdrop  " + (IsNew ? "visible" : "hidden"));
			builder.CloseElement();
			builder.OpenElement(62, "div");
			builder.AddAttribute(63, "class", "EditOverlayerContainer " + (IsNew ? "overlayed" : ""));
			builder.OpenComponent<EditForm>(64);
			// Submitting validates first; ValidateModel decides whether the confirmation popup
			// appears, and only that popup calls Save.
			builder.AddAttribute(65, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, ValidateModel));
			builder.AddAttribute(66, "Model", Model);
			// CancelConfirmButtons refers to this id through FormId to submit this form.
			builder.AddAttribute(67, "id", "formId");
			// The EditContext passed in is ignored; the same layout method is used for every
			// render.
			builder.AddAttribute(68, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildFormLayout));
			builder.CloseComponent();
			builder.CloseElement();
		}

		private void BuildFormLayout(RenderTreeBuilder builder)
		{
			// Data-annotation validation is attached only in new mode, so the read-only view never
			// runs those checks on submit.
			if (IsNew)
			{
				builder.OpenComponent<DataAnnotationsValidator>(69);
				builder.CloseComponent();
			}
			builder.OpenComponent<DxFormLayout>(70);
			builder.AddAttribute(71, "CaptionPosition", CaptionPosition.Horizontal);
			builder.AddAttribute(72, "CssClass", "w-100");
			builder.AddAttribute(73, "Data", Model);
			builder.AddAttribute(74, "ChildContent", (RenderFragment)BuildFormItems);
			builder.CloseComponent();
		}

		/// <summary>
		/// Existing mode shows only a disabled ID field; new mode shows load date, count, an empty
		/// spacer and the CIE checkbox; prefix, first, last and the buttons are shared by both.
		/// </summary>
		private void BuildFormItems(RenderTreeBuilder builder)
		{
			if (!IsNew)
			{
				builder.OpenComponent<DxFormLayoutItem>(75);
				builder.AddAttribute(76, "CssClass", "FormItemCaption");
				builder.AddAttribute(77, "Visible", !IsNew);
				builder.AddAttribute(78, "Field", "ID");
				builder.AddAttribute(79, "ColSpanMd", 2);
				builder.AddAttribute(80, "CaptionCssClass", IsNew ? "Required" : "");
				builder.AddAttribute(81, "Caption", "ID " + (IsNew ? "*" : ""));
				builder.AddAttribute(82, "ChildContent", (RenderFragment<object>)(context => item =>
				{
					item.OpenComponent<DxMaskedInput<int>>(83);
					item.AddAttribute(84, "NullText", "");
					item.AddAttribute(85, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
					item.AddAttribute(86, "Enabled", false);
					item.AddAttribute(87, "InputId", "lottoDocumentiID");
					item.AddAttribute(88, "Value", Model.ID);
					item.AddAttribute(89, "ValueChanged", EventCallback.Factory.Create<int>(this, value => { Model.ID = value; }));
					item.AddAttribute(90, "ValueExpression", (Expression<Func<int>>)(() => Model.ID));
					item.CloseComponent();
					item.OpenComponent<ValidationMessage<int>>(92);
					item.AddAttribute(93, "For", (Expression<Func<int>>)(() => Model.ID));
					item.CloseComponent();
				}));
				builder.CloseComponent();
			}
			else
			{
				builder.OpenComponent<DxFormLayoutItem>(94);
				builder.AddAttribute(95, "CssClass", "FormItemCaption");
				builder.AddAttribute(96, "Visible", IsNew);
				builder.AddAttribute(97, "Field", "DataCarico");
				builder.AddAttribute(98, "ColSpanMd", 2);
				builder.AddAttribute(99, "CaptionCssClass", IsNew ? "Required" : "");
				builder.AddAttribute(100, "Caption", "Data Carico *");
				builder.AddAttribute(101, "ChildContent", (RenderFragment<object>)(context => item =>
				{
					item.OpenComponent<DxDateEdit<DateTime>>(102);
					item.AddAttribute(103, "NullText", "");
					item.AddAttribute(104, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
					item.AddAttribute(105, "Enabled", true);
					item.AddAttribute(106, "InputId", "lottoDocumentiDataCarico");
					item.AddAttribute(107, "Date", Model.DataCarico);
					item.AddAttribute(108, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => { Model.DataCarico = value; }));
					item.AddAttribute(109, "DateExpression", (Expression<Func<DateTime>>)(() => Model.DataCarico));
					item.CloseComponent();
					item.OpenComponent<ValidationMessage<DateTime>>(111);
					item.AddAttribute(112, "For", (Expression<Func<DateTime>>)(() => Model.DataCarico));
					item.CloseComponent();
				}));
				builder.CloseComponent();

				builder.OpenComponent<DxFormLayoutItem>(114);
				builder.AddAttribute(115, "CssClass", "FormItemCaption");
				builder.AddAttribute(116, "Visible", IsNew);
				builder.AddAttribute(117, "ColSpanMd", 2);
				builder.AddAttribute(118, "CaptionCssClass", IsNew ? "Required" : "");
				builder.AddAttribute(119, "Caption", "Nr. Documenti");
				builder.AddAttribute(120, "ChildContent", (RenderFragment<object>)(context => item =>
				{
					item.OpenComponent<DxMaskedInput<int?>>(121);
					item.AddAttribute(122, "MaskMode", MaskMode.Numeric);
					item.AddAttribute(123, "NullText", "");
					item.AddAttribute(124, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
					item.AddAttribute(125, "Enabled", true);
					item.AddAttribute(126, "InputId", "lottoDocumentiNumDocumenti");
					// The count editor is not bound directly; its changes go through
					// OnSetNumeroDocumenti, which may store a different value or change the other
					// two fields.
					item.AddAttribute(127, "Value", NumeroDocumenti);
					item.AddAttribute(128, "ValueExpression", (Expression<Func<int?>>)(() => NumeroDocumenti));
					item.AddAttribute(129, "ValueChanged", EventCallback.Factory.Create<int?>(this, numero => { OnSetNumeroDocumenti(numero); }));
					item.CloseComponent();
					item.OpenComponent<ValidationMessage<int?>>(131);
					item.AddAttribute(132, "For", (Expression<Func<int?>>)(() => NumeroDocumenti));
					item.CloseComponent();
				}));
				builder.CloseComponent();

				// Empty item used only to fill the row's layout space.
				builder.OpenComponent<DxFormLayoutItem>(134);
				builder.AddAttribute(135, "ColSpanMd", 2);
				builder.CloseComponent();

				builder.OpenComponent<DxFormLayoutItem>(137);
				builder.AddAttribute(138, "CssClass", "FormItemCaption");
				builder.AddAttribute(139, "Visible", IsNew);
				builder.AddAttribute(140, "Field", "ID");
				builder.AddAttribute(141, "ColSpanMd", 2);
				builder.AddAttribute(142, "ChildContent", (RenderFragment<object>)(context => item =>
				{
					item.OpenComponent<DxCheckBox<bool>>(143);
					item.AddAttribute(144, "Enabled", true);
					item.AddAttribute(145, "InputId", "lottoDocumentiCIE");
					item.AddAttribute(146, "Checked", IsCIE);
					item.AddAttribute(147, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => { IsCIE = value; }));
					item.AddAttribute(148, "CheckedExpression", (Expression<Func<bool>>)(() => IsCIE));
					item.AddAttribute(149, "ChildContent", (RenderFragment)(label =>
					{
						label.AddMarkupContent(150, "CIE");
					}));
					item.CloseComponent();
					item.OpenComponent<ValidationMessage<bool>>(152);
					item.AddAttribute(153, "For", (Expression<Func<bool>>)(() => IsCIE));
					item.CloseComponent();
				}));
				builder.CloseComponent();
			}

			builder.OpenComponent<DxFormLayoutItem>(154);
			builder.AddAttribute(155, "BeginRow", true);
			builder.AddAttribute(156, "CssClass", "FormItemCaption");
			builder.AddAttribute(157, "ColSpanMd", 4);
			builder.AddAttribute(158, "CaptionCssClass", IsNew ? "Required" : "");
			builder.AddAttribute(159, "Caption", "Prefisso");
			builder.AddAttribute(160, "ChildContent", (RenderFragment<object>)(context => item =>
			{
				item.OpenComponent<DxTextBox>(161);
				// Prefix, first and last are editable only in new mode.
				item.AddAttribute(162, "Enabled", IsNew);
				item.AddAttribute(163, "InputId", "lottoDocumentiPrefisso");
				item.AddAttribute(164, "Text", Model.Prefisso);
				item.AddAttribute(165, "TextChanged", EventCallback.Factory.Create<string>(this, value => { Model.Prefisso = value; }));
				item.AddAttribute(166, "TextExpression", (Expression<Func<string>>)(() => Model.Prefisso));
				item.CloseComponent();
				item.OpenComponent<ValidationMessage<string>>(168);
				item.AddAttribute(169, "For", (Expression<Func<string>>)(() => Model.Prefisso));
				item.CloseComponent();
			}));
			builder.CloseComponent();

			builder.OpenComponent<DxFormLayoutItem>(171);
			builder.AddAttribute(172, "CssClass", "FormItemCaption");
			builder.AddAttribute(173, "ColSpanMd", 4);
			builder.AddAttribute(174, "CaptionCssClass", IsNew ? "Required" : "");
			builder.AddAttribute(175, "Caption", "Nr. Iniziale");
			builder.AddAttribute(176, "ChildContent", (RenderFragment<object>)(context => item =>
			{
				item.OpenComponent<DxMaskedInput<int?>>(177);
				item.AddAttribute(178, "MaskMode", MaskMode.Numeric);
				item.AddAttribute(179, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
				item.AddAttribute(180, "Enabled", IsNew);
				item.AddAttribute(181, "InputId", "lottoDocumentiNrIniziale");
				item.AddAttribute(182, "Value", NumeroIniziale);
				item.AddAttribute(183, "ValueExpression", (Expression<Func<int?>>)(() => NumeroIniziale));
				// Edits go through OnSetNumeroIniziale, so the stored value can differ from what
				// was typed after clamping.
				item.AddAttribute(184, "ValueChanged", EventCallback.Factory.Create<int?>(this, numero => { OnSetNumeroIniziale(numero); }));
				item.CloseComponent();
				// The message shows errors for Model.NrIniziale, the string that is filled from
				// NumeroIniziale only in Save.
				item.OpenComponent<ValidationMessage<string>>(186);
				item.AddAttribute(187, "For", (Expression<Func<string>>)(() => Model.NrIniziale));
				item.CloseComponent();
			}));
			builder.CloseComponent();

			builder.OpenComponent<DxFormLayoutItem>(189);
			builder.AddAttribute(190, "CssClass", "FormItemCaption");
			builder.AddAttribute(191, "ColSpanMd", 4);
			builder.AddAttribute(192, "CaptionCssClass", IsNew ? "Required" : "");
			builder.AddAttribute(193, "Caption", "Nr. Finale");
			builder.AddAttribute(194, "ChildContent", (RenderFragment<object>)(context => item =>
			{
				item.OpenComponent<DxMaskedInput<int?>>(195);
				item.AddAttribute(196, "MaskMode", MaskMode.Numeric);
				item.AddAttribute(197, "NullText", "");
				item.AddAttribute(198, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
				item.AddAttribute(199, "Enabled", IsNew);
				item.AddAttribute(200, "InputId", "lottoDocumentiNrFinale");
				item.AddAttribute(201, "Value", NumeroFinale);
				item.AddAttribute(202, "ValueExpression", (Expression<Func<int?>>)(() => NumeroFinale));
				// Edits go through OnSetNumeroFinale, which can raise the typed value to keep the
				// range valid.
				item.AddAttribute(203, "ValueChanged", EventCallback.Factory.Create<int?>(this, numero => { OnSetNumeroFinale(numero); }));
				item.CloseComponent();
				item.OpenComponent<ValidationMessage<string>>(205);
				item.AddAttribute(206, "For", (Expression<Func<string>>)(() => Model.NrFinale));
				item.CloseComponent();
			}));
			builder.CloseComponent();

			// Confirm and cancel are shown only in new mode; cancel closes the window without
			// saving.
			builder.OpenComponent<CancelConfirmButtons>(208);
			builder.AddAttribute(209, "SubmitOnClick", true);
			builder.AddAttribute(210, "FormId", "formId");
			builder.AddAttribute(211, "FirstButtonVisible", IsNew);
			builder.AddAttribute(212, "SecondButtonVisible", IsNew);
			builder.AddAttribute(213, "CancelButtonAction", EventCallback.Factory.Create(this, CloseWindow));
			builder.CloseComponent();
		}

		/// <summary>
		/// Renders whichever popups and child windows are flagged, then the assignment grid for an
		/// existing batch.
		/// </summary>
		private void BuildAssegnazioni(RenderTreeBuilder builder)
		{
			if (IsPopUpVisible)
			{
				builder.OpenComponent<InfoPopUp>(228);
				builder.AddAttribute(229, "Title", PopUpTitle);
				builder.AddAttribute(230, "Text", PopUpMessage);
				// Confirming the info popup only hides it, and the form stays editable for another
				// submit.
				builder.AddAttribute(231, "Confirm", EventCallback.Factory.Create(this, () => { IsPopUpVisible = false; }));
				builder.AddAttribute(232, "PopupVisible", IsPopUpVisible);
				builder.CloseComponent();
			}
			if (IsPopUpTwoWayVisible)
			{
				builder.OpenComponent<CloseConfirmPopup>(233);
				builder.AddAttribute(234, "Title", PopUpTitle);
				builder.AddAttribute(235, "Text", PopUpMessage);
				// Confirm triggers the actual save; Cancel only hides the popup.
				builder.AddAttribute(236, "Confirm", EventCallback.Factory.Create(this, Save));
				builder.AddAttribute(237, "PopupVisible", IsPopUpTwoWayVisible);
				builder.AddAttribute(238, "Cancel", EventCallback.Factory.Create(this, () => { IsPopUpTwoWayVisible = false; }));
				builder.CloseComponent();
			}
			if (IsAssegnazioneUtentiWindowVisible)
			{
				builder.OpenComponent<AssegnazioneUtenti>(239);
				builder.AddAttribute(240, "IsWindowVisible", IsAssegnazioneUtentiWindowVisible);
				builder.AddAttribute(241, "SelectedLotto", Model);
				builder.AddAttribute(242, "SelectedDettaglio", SelectedAssegnazione);
				// After the assignment window saves, the batch and its assignment list are
				// reloaded.
				builder.AddAttribute(243, "SaveData", EventCallback.Factory.Create(this, GetData));
				builder.AddAttribute(244, "Close", EventCallback.Factory.Create(this, () => { IsAssegnazioneUtentiWindowVisible = false; }));
				builder.CloseComponent();
			}
			// The grid is shown only for an existing batch, since a new one has no assignments to
			// list yet.
			if (!IsNew)
			{
				builder.OpenComponent<GenericGrid<DettaglioAssegnazioneDTO>>(245);
				builder.AddAttribute(246, "DataSource", DettagliAssegnazioneList);
				builder.AddAttribute(247, "HasDelete", true);
				builder.AddAttribute(248, "HasNew", true);
				builder.AddAttribute(249, "HasOpen", true);
				builder.AddAttribute(250, "HasDoubleClick", true);
				builder.AddAttribute(251, "OpenWindow", EventCallback.Factory.Create<DettaglioAssegnazioneDTO>(this, OpenAssegnazioneUtentiWindow));
				builder.AddAttribute(252, "Delete", EventCallback.Factory.Create<DettaglioAssegnazioneDTO>(this, DeleteElement));
				// ID and IDLotto are hidden from the grid's generated columns.
				builder.AddAttribute(253, "ExcludedColumns", new List<string> { "ID", "IDLotto" });
				builder.CloseComponent();
			}
		}
	}
}
