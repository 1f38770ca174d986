/*
 * Shows one kinship relation in a full-size DevExpress window, where the user can view, edit,
 * create and step through entries, and saves changes through the REST service. On start it either
 * loads the selected entry or opens an empty model directly in edit mode. GetData keeps two
 * objects: Model, which the form binds to, and Element, a field-by-field copy that HandleEdit uses
 * to undo edits. Save posts or puts Model depending on whether Element carries a code, then raises
 * Close before SaveData. The render tree is built by hand in a chain of helper methods, each
 * passed as a RenderFragment to the layout component above it.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RelazioniParentela;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.InformazioniFamiglieECittadini
{
	/// <summary>
	/// Form di gestione delle relazioni di parentela
	/// </summary>
	public class RelazioniParentelaForm : ComponentBase
	{
		#region Injections

		/// <summary>
		/// Gets or sets the service for REST API operations.
		/// </summary>
		[Inject]
		private RestAPI Apis {  get; set; } = null!;

		#endregion

		#region Parameters

		/// <summary>
		/// Gets or sets the elements to show.
		/// </summary>
		[Parameter]
		public RelazioneParentelaRowDTO Selected { get; set; } = null!;

		/// <summary>
		/// Stabilisce se il modale deve essere visibile.
		/// </summary>
		[Parameter]
		public bool IsVisible { get; set; }

		/// <summary>
		/// Callback per la chiamata al metodo di salvataggio modifiche
		/// </summary>
		[Parameter]
		public EventCallback SaveData { get; set; }

		/// <summary>
		/// Callback per la chiamata al metodo di chiusura
		/// </summary>
		[Parameter]
		public EventCallback Close { get; set; }

		/// <summary>
		/// Gets the ordered list of data.
		/// </summary>
		[Parameter]
		public List<RelazioneParentelaRowDTO> OrderedData { get; set; } = new List<RelazioneParentelaRowDTO>();

		#endregion

		#region Local Variables

		/// <summary>
		/// Gets or sets the element.
		/// </summary>
		private RelazioneParentelaDTO Element { get; set; } = new RelazioneParentelaDTO();

		/// <summary>
		/// Stato del form
		/// </summary>
		public bool IsEditing { get; set; }

		/// <summary>
		/// Si applica la proprietà CSS "disabled" in fase di caricamento dati
		/// </summary>
		public bool IsLoading { get; set; }

		/// <summary>
		/// Stabilisce se l'elemento è nuovo e quindi stampare o meno il pulsante di navigazione
		/// </summary>
		public bool IsNew { get; set; }

		/// <summary>
		/// Definisce il modello da utilizzare dentro il form
		/// </summary>
		protected RelazioneParentelaDTO Model = new RelazioneParentelaDTO();

		/// <summary>
		/// Contiene il titolo da visualizzare nella pagina
		/// </summary>
		protected string Title = string.Empty;

		#endregion

		#region Events

		/// <summary>
		/// Gestisce l'inizializzazione del componente
		/// </summary>
		protected override async Task OnInitializedAsync()
		{
			// A Selected entry with code 0 counts as new, the same as a missing one. The same test
			// appears again in HandleEdit and in the header's IsNew parameter, so the three must
			// stay in step.
			if(Selected != null && Selected.Codice != 0)
			{
				// The entry is loaded here once per component instance, and later only through
				// Navigate. OnParametersSetAsync is not overridden, so parameter changes that
				// arrive afterwards do not reload the entry.
				await GetData();
			}
			else
			{
				// A new entry opens directly in edit mode with an empty model. Element stays the
				// empty DTO from its initializer, so its code is 0 and Save will choose POST.
				// Title stays empty because GetData never runs on this path.
				IsNew = true;
				IsEditing = true;
			}
		}

		/// <summary>
		/// Gestisce l'evento di aggiornamento dei dati nella DetailView
		/// </summary>
		/// <param name="pair">The pair containing the item to be updated.</param>
		private void OnItemUpdating(KeyValuePair<string, object?> pair)
		{
			// Fired by the DxFormLayout's ItemUpdating. The model returned by
			// CustomUtils.OnItemUpdating replaces Model, and the explicit StateHasChanged
			// rerenders the editors with it.
			Model = CustomUtils.OnItemUpdating<RelazioneParentelaDTO>(Model, pair);
			StateHasChanged();
		}

		/// <summary>
		/// Recupera il dettaglio di una relazione di parentela
		/// </summary>
		private async Task GetData()
		{
			// IsLoading drives the Loader in the header. Setting it before the await lets a render
			// that happens during the request show the loader.
			IsLoading = true;
			// The request targets the entry addressed by Selected.Codice, which Navigate rewrites
			// before calling this method.
			var provenienza = await Apis.Get<RelazioneParentelaDTO>($"/api/RelazioniParentela/{Selected.Codice}");
            // Element is built as a separate object, with each field copied one by one, so typing
            // into Model later does not reach it. HandleEdit copies these values back to undo an
            // edit. Any field added to the DTO must be added both here and in HandleEdit, or
            // cancelling an edit would leave that field's changed value in Model.
            Element = new()
			{
                Codice = provenienza.Codice,
                Descrizione = provenienza.Descrizione,
				Maschio = provenienza.Maschio,
				Femmina = provenienza.Femmina,
				AbbreviazioneFemmina = provenienza.AbbreviazioneFemmina,
				AbbreviazioneMaschio = provenienza.AbbreviazioneMaschio,
				CodiceISTAT = provenienza.CodiceISTAT,
				LAC = provenienza.LAC,
				NonEsporre = provenienza.NonEsporre,
				Ordinamento = provenienza.Ordinamento,
				Tipologia = provenienza.Tipologia,
            };
			// Model is the fetched object itself, not a copy, and it is the object the EditForm
			// and every editor bind to.
			Model = provenienza;
            // With a non-zero code the title is the prefix followed by the Descrizione just
            // loaded. With code 0 the title is left empty.
            Title = (Selected.Codice != 0 ? "Relazione Parentela - " + Model.Descrizione : string.Empty);
			IsLoading = false;
            // The explicit StateHasChanged renders the new values, the title and the cleared
            // loader together, whether GetData was awaited by OnInitializedAsync or by Navigate.
            StateHasChanged();
		}

		/// <summary>
		/// Emette l'evento di chiusura del form
		/// </summary>
		public void CloseModal()
		{
			// The Close callback is started but not awaited, so CloseModal returns before the
			// parent's handler finishes. The header's back button is wired to this method.
			Close.InvokeAsync();
		}

		/// <summary>
		/// Gestisce l'evento di edit dei dati del form
		/// </summary>
		public void HandleEdit()
		{
			// HandleEdit serves both the edit toggle in DetailViewHeader and the cancel action of
			// CancelConfirmButtons, so what it does depends on state. Outside edit mode it enters
			// edit mode; inside edit mode it cancels.
			if (!IsEditing)
			{
				IsEditing = true;
			}
			else if (Selected != null && Selected.Codice != 0)
			{
				// Cancelling an existing entry writes Element's saved values back into the same
				// Model instance rather than replacing it, so the EditForm keeps the model object
				// it was given. Every editor then shows the values from the last load. Example:
				// Descrizione loaded as "A" and overwritten with "B" goes back to "A", and the
				// form leaves edit mode.
				Model.Codice = Element.Codice;
				Model.Descrizione = Element.Descrizione;
				Model.Maschio = Element.Maschio;
				Model.Femmina = Element.Femmina;
				Model.AbbreviazioneFemmina = Element.AbbreviazioneFemmina;
				Model.AbbreviazioneMaschio = Element.AbbreviazioneMaschio;
				Model.CodiceISTAT = Element.CodiceISTAT;
				Model.LAC = Element.LAC;
				Model.NonEsporre = Element.NonEsporre;
				Model.Ordinamento = Element.Ordinamento;
				Model.Tipologia = Element.Tipologia;
				IsEditing = false;
			}
			else {
                // A new entry has nothing to restore, so cancelling it closes the window instead.
                // The Close callback is not awaited here either.
                Close.InvokeAsync();
            }
            // A single StateHasChanged covers all three branches, so the overlay, the enabled
            // state of the editors and the button visibility all change in the same render.
            StateHasChanged();
        }

		/// <summary>
		/// Gestisce il salvataggio dei dati
		/// </summary>
		/// <param name="context">The EditContext.</param>
		public async Task Save(EditContext context)
		{
			// Reached only through EditForm's OnValidSubmit, so Model has already passed
			// validation. In edit mode that validation includes the DataAnnotationsValidator.
			IsLoading = true;
			// The choice rests on Element, not Model. Element.Codice stays 0 for a new entry, from
			// its initializer, and holds the loaded code otherwise, while the Codice editor is
			// disabled. Example: an entry loaded with code 12 gives Element.Codice 12 and a PUT; a
			// new entry gives 0 and a POST.
			if (Element.Codice == 0)
			{
				// Both calls send the whole Model, and the DTO they return is not used.
				await Apis.Post<RelazioneParentelaDTO, RelazioneParentelaDTO>("/api/RelazioniParentela", Model!);
			}
			else
			{
				await Apis.Put<RelazioneParentelaDTO, RelazioneParentelaDTO>("/api/RelazioniParentela", Model!);
			}
			// Close is awaited before SaveData, so the parent's close handling finishes before its
			// save handling starts.
			IsLoading = false;
			await Close.InvokeAsync();
			await SaveData.InvokeAsync();
		}

		/// <summary>
		/// Gestisce la navigazione tra le pagine.
		/// </summary>
		/// <param name="nav">The navigation enumeration.</param>
		protected async Task Navigate(NavigationEnum nav)
		{
			// Selected belongs to the parent, and so does its Codice being rewritten below; the
			// parent's selected row follows the navigation. Each button is shown only when the
			// current entry is not at that end of OrderedData, so newIndex stays inside the list
			// whenever the user clicks it. A new entry, missing from the list, does not move.
			int index = OrderedData.FindIndex(d => d.Codice == Selected!.Codice);
			if (index < 0)
			{
				return;
			}
			// Example: with OrderedData codes 3, 7, 9 and Selected at 7, index is 1. NEXT gives
			// newIndex 2 and code 9; PREV gives newIndex 0 and code 3.
			int newIndex = nav == NavigationEnum.NEXT ? index + 1 : index - 1;
			Selected!.Codice= OrderedData[newIndex].Codice;
			// GetData replaces both Model and Element with the fetched entry and updates Title.
			// IsEditing is left as it was.
			await GetData();
			StateHasChanged();
		}

		/// <summary>
		/// Checks if is the last element.
		/// </summary>
		/// <returns>True if it is the last element, otherwise false.</returns>
		protected bool IsLast()
		{
			// Last() throws on an empty list. The render-tree callers run this only inside the
			// OrderedData.Count > 0 check.
			return OrderedData.Last().Codice == Selected!.Codice;
		}

		/// <summary>
		/// Checks if is the first element.
		/// </summary>
		/// <returns>True if it is the first element, otherwise false.</returns>
		protected bool IsFirst()
		{
			// Same precondition as IsLast: First() needs a non-empty OrderedData, which the
			// previous-button template checks first.
			return OrderedData.First().Codice == Selected!.Codice;
		}

		#endregion

		#region Rendering

		/// <summary>
		/// Costruisce la finestra del dettaglio con intestazione, navigazione e form
		/// </summary>
		/// <param name="builder">The render tree builder.</param>
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// Sequence numbers given to the builder must be fixed literals, one per call site.
			// Blazor diffs frames by these numbers, so they are not indexes and the gaps between
			// them carry no meaning. Reusing numbers or computing them at run time can make the
			// diff match the wrong frames.
			builder.OpenComponent<DxWindow>(0);
			builder.AddComponentParameter(1, "VerticalAlignment", VerticalAlignment.Top);
			builder.AddComponentParameter(2, "HorizontalAlignment", HorizontalAlignment.Center);
			builder.AddComponentParameter(3, "Width", "100vw");
			builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
			builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
			builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
			builder.AddComponentParameter(7, "ShowFooter", false);
			builder.AddComponentParameter(8, "ShowHeader", false);
			// Visible comes from the IsVisible parameter, and VisibleChanged only writes back the
			// local copy, so the parent is not told when the window hides itself. The next time
			// the parent renders and passes its own value, that value sets IsVisible again.
			builder.AddComponentParameter(9, "Visible", IsVisible);
			builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
			builder.AddAttribute(11, "ChildContent", (RenderFragment)(content =>
			{
				content.OpenComponent<DxGridLayout>(12);
				content.AddComponentParameter(13, "CssClass", "DetailView");
				content.AddComponentParameter(14, "RowSpacing", "20px");
				content.AddAttribute(15, "Rows", (RenderFragment)(rows =>
				{
					// Three grid rows: two auto-height rows for the header and the detail, then a
					// row that takes the remaining height for the footer item.
					rows.OpenComponent<DxGridLayoutRow>(16);
					rows.AddComponentParameter(17, "Height", "auto");
					rows.CloseComponent();
					rows.OpenComponent<DxGridLayoutRow>(19);
					rows.AddComponentParameter(20, "Height", "auto");
					rows.CloseComponent();
					rows.OpenComponent<DxGridLayoutRow>(22);
					rows.AddComponentParameter(23, "Height", "minmax(0, 1fr)");
					rows.CloseComponent();
				}));
				content.AddAttribute(24, "Items", (RenderFragment)(items =>
				{
					items.OpenComponent<DxGridLayoutItem>(25);
					items.AddComponentParameter(26, "Row", 0);
					items.AddAttribute(27, "Template", (RenderFragment)RenderHeaderTemplate);
					items.CloseComponent();

					items.OpenComponent<DxGridLayoutItem>(42);
					items.AddComponentParameter(43, "Row", 1);
					items.AddAttribute(44, "Template", (RenderFragment)RenderDetailTemplate);
					items.CloseComponent();

					items.OpenComponent<DxGridLayoutItem>(319);
					items.AddComponentParameter(320, "Row", 2);
					items.AddComponentParameter(321, "Area", "footer");
					items.AddComponentParameter(322, "CssClass", "TablesDetailViewContent");
					// The footer item renders an empty fragment and only occupies the last row.
					items.AddAttribute(323, "Template", (RenderFragment)(footer => { }));
					items.CloseComponent();
				}));
				content.CloseComponent();
			}));
			builder.CloseComponent();
		}

		/// <summary>
		/// Costruisce l'intestazione con caricamento, pulsante indietro e titolo
		/// </summary>
		/// <param name="builder">The render tree builder.</param>
		private void RenderHeaderTemplate(RenderTreeBuilder builder)
		{
			// The Loader is shown while IsLoading is true, which covers GetData's fetch and Save's
			// request.
			builder.OpenComponent<Loader.Loader>(28);
			builder.AddComponentParameter(29, "IsLoading", IsLoading);
			builder.CloseComponent();

			builder.OpenComponent<DxButton>(31);
			builder.AddComponentParameter(32, "RenderStyle", ButtonRenderStyle.Primary);
			builder.AddComponentParameter(33, "CssClass", "back-button");
			builder.AddComponentParameter(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
			builder.AddComponentParameter(35, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
			builder.CloseComponent();

			builder.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(37);
			builder.AddComponentParameter(38, "Title", Title);
			builder.AddComponentParameter(39, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
			// The header's IsNew is computed from Selected on every render rather than taken from
			// the IsNew property. It uses the same test as OnInitializedAsync.
			builder.AddComponentParameter(40, "IsNew", Selected == null || Selected.Codice == 0);
			builder.CloseComponent();
		}

		/// <summary>
		/// Costruisce la riga con i pulsanti di navigazione e il form di dettaglio
		/// </summary>
		/// <param name="builder">The render tree builder.</param>
		private void RenderDetailTemplate(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DxGridLayout>(45);
			builder.AddAttribute(46, "Rows", (RenderFragment)(rows =>
			{
				rows.OpenComponent<DxGridLayoutRow>(47);
				rows.AddComponentParameter(48, "Height", "minmax(0, 1fr)");
				rows.CloseComponent();
			}));
			// Three columns: fixed 150px sides for the previous and next buttons, and a flexible
			// middle column for the form.
			builder.AddAttribute(49, "Columns", (RenderFragment)(columns =>
			{
				columns.OpenComponent<DxGridLayoutColumn>(50);
				columns.AddComponentParameter(51, "Width", "150px");
				columns.CloseComponent();
				columns.OpenComponent<DxGridLayoutColumn>(53);
				columns.AddComponentParameter(54, "Width", "minmax(0,1fr)");
				columns.CloseComponent();
				columns.OpenComponent<DxGridLayoutColumn>(56);
				columns.AddComponentParameter(57, "Width", "150px");
				columns.CloseComponent();
			}));
			builder.AddAttribute(58, "Items", (RenderFragment)(items =>
			{
				items.OpenComponent<DxGridLayoutItem>(59);
				items.AddComponentParameter(60, "Row", 0);
				items.AddComponentParameter(61, "Column", 0);
				items.AddComponentParameter(62, "CssClass", "DetailViewNavigation");
				items.AddAttribute(63, "Template", (RenderFragment)(navigation =>
				{
					// IsFirst calls First(), which throws on an empty list, so the navigation
					// component is rendered only when OrderedData has entries. Show hides the
					// button on the first entry, which keeps Navigate's index - 1 at 0 or above.
					// Example: with codes 3, 7, 9 and Selected at 3, the previous button is
					// hidden.
					if (OrderedData.Count > 0)
					{
						navigation.OpenComponent<Modal.Navigation.DetailViewNavigation>(64);
						navigation.AddComponentParameter(65, "Show", !IsFirst());
						navigation.AddComponentParameter(66, "NavEnum", NavigationEnum.PREV);
						// Both navigation components call the same Navigate method; the NavEnum
						// passed with each tells it which way to move.
						navigation.AddComponentParameter(67, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
						navigation.AddComponentParameter(68, "CssClass", "previous-record-button");
						navigation.CloseComponent();
					}
				}));
				items.CloseComponent();

				items.OpenComponent<DxGridLayoutItem>(70);
				items.AddComponentParameter(71, "Row", 0);
				items.AddComponentParameter(72, "Column", 1);
				items.AddComponentParameter(73, "CssClass", "DetailViewModelContent");
				items.AddAttribute(74, "Template", (RenderFragment)RenderEditForm);
				items.CloseComponent();

				items.OpenComponent<DxGridLayoutItem>(308);
				items.AddComponentParameter(309, "Row", 0);
				items.AddComponentParameter(310, "Column", 2);
				items.AddComponentParameter(311, "CssClass", "DetailViewNavigation");
				items.AddAttribute(312, "Template", (RenderFragment)(navigation =>
				{
					if (OrderedData.Count > 0)
					{
						navigation.OpenComponent<Modal.Navigation.DetailViewNavigation>(313);
						// This mirrors the previous button: Show is false on the last entry, which
						// keeps index + 1 inside the list. With a single entry both buttons are
						// hidden, because it is both first and last.
						navigation.AddComponentParameter(314, "Show", !IsLast());
						navigation.AddComponentParameter(315, "NavEnum", NavigationEnum.NEXT);
						navigation.AddComponentParameter(316, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
						navigation.AddComponentParameter(317, "CssClass", "next-record-button");
						navigation.CloseComponent();
					}
				}));
				items.CloseComponent();
			}));
			builder.CloseComponent();
		}

		/// <summary>
		/// Costruisce il form di modifica con la sovrapposizione in fase di edit
		/// </summary>
		/// <param name="builder">The render tree builder.</param>
		private void RenderEditForm(RenderTreeBuilder builder)
		{
			builder.OpenElement(75, "div");
			// The backdrop class switches between "visible" and "hidden", and the container gains
			// "overlayed", as IsEditing changes. Only class names are set here, no inline style.
			builder.AddAttribute(76, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
			builder.CloseElement();

			builder.OpenElement(78, "div");
			builder.AddAttribute(79, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
			builder.OpenComponent<EditForm>(80);
			// EditForm validates Model and calls Save only when validation succeeds.
			builder.AddComponentParameter(81, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
			builder.AddComponentParameter(82, "Model", Model);
			builder.AddAttribute(83, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
			{
				// The DataAnnotationsValidator is mounted only in edit mode, so data-annotation
				// rules and their ValidationMessage output apply only while editing.
				if (IsEditing)
				{
					form.OpenComponent<DataAnnotationsValidator>(84);
					form.CloseComponent();
				}
				form.OpenComponent<DxFormLayout>(85);
				form.AddComponentParameter(86, "CaptionPosition", CaptionPosition.Horizontal);
				form.AddComponentParameter(87, "CssClass", "w-100");
				form.AddComponentParameter(88, "Data", Model);
				// The DxFormLayout receives Model as Data and reports item updates to
				// OnItemUpdating. The per-editor change handlers write into Model as well.
				form.AddComponentParameter(89, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object?>>(this, OnItemUpdating));
				form.AddAttribute(90, "ChildContent", (RenderFragment)RenderFormItems);
				form.CloseComponent();
			}));
			builder.CloseComponent();
			builder.CloseElement();
		}

		/// <summary>
		/// Costruisce i campi del form della relazione di parentela
		/// </summary>
		/// <param name="builder">The render tree builder.</param>
		private void RenderFormItems(RenderTreeBuilder builder)
		{
			// In view mode the items drop the "Required" caption class. In edit mode the Codice
			// and Descrizione captions also get an asterisk.
			builder.OpenComponent<DxFormLayoutItem>(91);
			builder.AddComponentParameter(92, "CssClass", "FormItemCaption");
			builder.AddComponentParameter(93, "Field", "Codice");
			builder.AddComponentParameter(94, "ColSpanMd", 2);
			builder.AddComponentParameter(95, "CaptionCssClass", IsEditing ? "Required" : "");
			builder.AddComponentParameter(96, "Caption", "Codice " + (IsEditing ? "*" : ""));
			builder.AddAttribute(97, "ChildContent", (RenderFragment<object>)(context => field =>
			{
				field.OpenComponent<DxMaskedInput<short>>(98);
				field.AddComponentParameter(99, "NullText", "");
				field.AddComponentParameter(100, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
				// The Codice editor is disabled in both modes, so the user never types a code. Its
				// ValueChanged still writes any change into Model.Codice.
				field.AddComponentParameter(101, "Enabled", false);
				field.AddComponentParameter(102, "InputId", "relazioneParentelaCodice");
				field.AddComponentParameter(103, "Value", Model.Codice);
				field.AddComponentParameter(104, "ValueChanged", EventCallback.Factory.Create<short>(this, value => Model.Codice = value));
				// Each editor pairs its value, its change handler and an expression on the same
				// Model property. The expression lets EditForm's validation identify the field and
				// lets the matching ValidationMessage show its errors.
				field.AddComponentParameter(105, "ValueExpression", (Expression<Func<short>>)(() => Model.Codice));
				field.CloseComponent();
				field.OpenComponent<ValidationMessage<short>>(107);
				field.AddComponentParameter(108, "For", (Expression<Func<short>>)(() => Model.Codice));
				field.CloseComponent();
			}));
			builder.CloseComponent();

			builder.OpenComponent<DxFormLayoutItem>(110);
			builder.AddComponentParameter(111, "CssClass", "FormItemCaption");
			builder.AddComponentParameter(112, "Field", "Descrizione");
			builder.AddComponentParameter(113, "ColSpanMd", 6);
			builder.AddComponentParameter(114, "CaptionCssClass", IsEditing ? "Required" : "");
			builder.AddComponentParameter(115, "Caption", "Descrizione " + (IsEditing ? "*" : ""));
			builder.AddAttribute(116, "ChildContent", (RenderFragment<object>)(context => field =>
			{
				field.OpenComponent<DxTextBox>(117);
				field.AddComponentParameter(118, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
				field.AddComponentParameter(119, "Enabled", IsEditing);
				field.AddComponentParameter(120, "InputId", "relazioneParentelaDescrizione");
				// Descrizione, Maschio and Femmina limit input to 50 characters through maxlength.
				// The abbreviations, the ISTAT code and LAC have no such limit set here.
				field.AddComponentParameter(121, "maxlength", "50");
				field.AddComponentParameter(122, "Text", Model.Descrizione);
				field.AddComponentParameter(123, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Descrizione = value));
				field.AddComponentParameter(124, "TextExpression", (Expression<Func<string>>)(() => Model.Descrizione));
				field.CloseComponent();
				field.OpenComponent<ValidationMessage<string>>(126);
				field.AddComponentParameter(127, "For", (Expression<Func<string>>)(() => Model.Descrizione));
				field.CloseComponent();
			}));
			builder.CloseComponent();

			// An empty spacer item. The first row adds up to 2 for Codice, 6 for Descrizione, 2
			// for this spacer and 2 for Non Esporre, which is 12 form-layout columns.
			builder.OpenComponent<DxFormLayoutItem>(129);
			builder.AddComponentParameter(130, "ColSpanMd", 2);
			builder.CloseComponent();

			builder.OpenComponent<DxFormLayoutItem>(132);
			builder.AddComponentParameter(133, "CssClass", "FormItemCaption");
			builder.AddComponentParameter(134, "Field", "NonEsporre");
			builder.AddComponentParameter(135, "ColSpanMd", 2);
			builder.AddComponentParameter(136, "CaptionCssClass", IsEditing ? "Required" : "");
			builder.AddComponentParameter(137, "Caption", "Non Esporre");
			builder.AddAttribute(138, "ChildContent", (RenderFragment<object>)(context => field =>
			{
				field.OpenComponent<DxCheckBox<bool>>(139);
				field.AddComponentParameter(140, "Enabled", IsEditing);
				field.AddComponentParameter(141, "InputId", "relazioneParentelaNonEsporre");
				field.AddComponentParameter(142, "Checked", Model.NonEsporre);
				field.AddComponentParameter(143, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.NonEsporre = value));
				field.AddComponentParameter(144, "CheckedExpression", (Expression<Func<bool>>)(() => Model.NonEsporre));
				field.CloseComponent();
				field.OpenComponent<ValidationMessage<bool>>(146);
				field.AddComponentParameter(147, "For", (Expression<Func<bool>>)(() => Model.NonEsporre));
				field.CloseComponent();
			}));
			builder.CloseComponent();

			builder.OpenComponent<DxFormLayoutItem>(149);
			builder.AddComponentParameter(150, "CssClass", "FormItemCaption");
			builder.AddComponentParameter(151, "Field", "Maschio");
			builder.AddComponentParameter(152, "ColSpanMd", 4);
			builder.AddComponentParameter(153, "CaptionCssClass", IsEditing ? "Required" : "");
			builder.AddComponentParameter(154, "Caption", "Maschio");
			builder.AddAttribute(155, "ChildContent", (RenderFragment<object>)(context => field =>
			{
				field.OpenComponent<DxTextBox>(156);
				field.AddComponentParameter(157, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
				field.AddComponentParameter(158, "Enabled", IsEditing);
				field.AddComponentParameter(159, "InputId", "relazioneParentelaMaschio");
				field.AddComponentParameter(160, "maxlength", "50");
				field.AddComponentParameter(161, "Text", Model.Maschio);
				field.AddComponentParameter(162, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Maschio = value));
				field.AddComponentParameter(163, "TextExpression", (Expression<Func<string>>)(() => Model.Maschio));
				field.CloseComponent();
				field.OpenComponent<ValidationMessage<string>>(165);
				field.AddComponentParameter(166, "For", (Expression<Func<string>>)(() => Model.Maschio));
				field.CloseComponent();
			}));
			builder.CloseComponent();

			builder.OpenComponent<DxFormLayoutItem>(168);
			builder.AddComponentParameter(169, "CssClass", "FormItemCaption");
			builder.AddComponentParameter(170, "Field", "AbbreviazioneMaschio");
			builder.AddComponentParameter(171, "ColSpanMd", 2);
			builder.AddComponentParameter(172, "CaptionCssClass", IsEditing ? "Required" : "");
			builder.AddComponentParameter(173, "Caption", "Abbrev. Maschio");
			builder.AddAttribute(174, "ChildContent", (RenderFragment<object>)(context => field =>
			{
				field.OpenComponent<DxTextBox>(175);
				field.AddComponentParameter(176, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
				field.AddComponentParameter(177, "Enabled", IsEditing);
				field.AddComponentParameter(178, "InputId", "relazioneParentelaAbbreviazioneMaschio");
				field.AddComponentParameter(179, "Text", Model.AbbreviazioneMaschio);
				field.AddComponentParameter(180, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.AbbreviazioneMaschio = value));
				field.AddComponentParameter(181, "TextExpression", (Expression<Func<string>>)(() => Model.AbbreviazioneMaschio));
				field.CloseComponent();
				field.OpenComponent<ValidationMessage<string>>(183);
				field.AddComponentParameter(184, "For", (Expression<Func<string>>)(() => Model.AbbreviazioneMaschio));
				field.CloseComponent();
			}));
			builder.CloseComponent();

			builder.OpenComponent<DxFormLayoutItem>(186);
			// BeginRow starts Femmina on a new row, so Femmina and its abbreviation line up under
			// Maschio and its abbreviation, both 4 + 2 columns wide.
			builder.AddComponentParameter(187, "BeginRow", true);
			builder.AddComponentParameter(188, "CssClass", "FormItemCaption");
			builder.AddComponentParameter(189, "Field", "Femmina");
			builder.AddComponentParameter(190, "ColSpanMd", 4);
			builder.AddComponentParameter(191, "CaptionCssClass", IsEditing ? "Required" : "");
			builder.AddComponentParameter(192, "Caption", "Femmina");
			builder.AddAttribute(193, "ChildContent", (RenderFragment<object>)(context => field =>
			{
				field.OpenComponent<DxTextBox>(194);
				field.AddComponentParameter(195, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
				field.AddComponentParameter(196, "Enabled", IsEditing);
				field.AddComponentParameter(197, "InputId", "relazioneParentelaFemmina");
				field.AddComponentParameter(198, "maxlength", "50");
				field.AddComponentParameter(199, "Text", Model.Femmina);
				field.AddComponentParameter(200, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Femmina = value));
				field.AddComponentParameter(201, "TextExpression", (Expression<Func<string>>)(() => Model.Femmina));
				field.CloseComponent();
				field.OpenComponent<ValidationMessage<string>>(203);
				field.AddComponentParameter(204, "For", (Expression<Func<string>>)(() => Model.Femmina));
				field.CloseComponent();
			}));
			builder.CloseComponent();

			builder.OpenComponent<DxFormLayoutItem>(206);
			builder.AddComponentParameter(207, "CssClass", "FormItemCaption");
			builder.AddComponentParameter(208, "Field", "AbbreviazioneFemmina");
			builder.AddComponentParameter(209, "ColSpanMd", 2);
			builder.AddComponentParameter(210, "CaptionCssClass", IsEditing ? "Required" : "");
			builder.AddComponentParameter(211, "Caption", "Abbrev. Femmina");
			builder.AddAttribute(212, "ChildContent", (RenderFragment<object>)(context => field =>
			{
				field.OpenComponent<DxTextBox>(213);
				field.AddComponentParameter(214, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
				field.AddComponentParameter(215, "Enabled", IsEditing);
				field.AddComponentParameter(216, "InputId", "relazioneParentelaAbbreviazioneFemmina");
				field.AddComponentParameter(217, "Text", Model.AbbreviazioneFemmina);
				field.AddComponentParameter(218, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.AbbreviazioneFemmina = value));
				field.AddComponentParameter(219, "TextExpression", (Expression<Func<string>>)(() => Model.AbbreviazioneFemmina));
				field.CloseComponent();
				field.OpenComponent<ValidationMessage<string>>(221);
				field.AddComponentParameter(222, "For", (Expression<Func<string>>)(() => Model.AbbreviazioneFemmina));
				field.CloseComponent();
			}));
			builder.CloseComponent();

			builder.OpenComponent<DxFormLayoutItem>(224);
			// A second BeginRow places Cod. Istat, Ordinamento, Codice LAC and Tipologia together
			// on one row, 2 columns each.
			builder.AddComponentParameter(225, "BeginRow", true);
			builder.AddComponentParameter(226, "CssClass", "FormItemCaption");
			builder.AddComponentParameter(227, "Field", "CodiceISTAT");
			builder.AddComponentParameter(228, "ColSpanMd", 2);
			builder.AddComponentParameter(229, "CaptionCssClass", IsEditing ? "Required" : "");
			builder.AddComponentParameter(230, "Caption", "Cod. Istat");
			builder.AddAttribute(231, "ChildContent", (RenderFragment<object>)(context => field =>
			{
				field.OpenComponent<DxTextBox>(232);
				field.AddComponentParameter(233, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
				field.AddComponentParameter(234, "Enabled", IsEditing);
				field.AddComponentParameter(235, "InputId", "relazioneParentelaCodiceIstat");
				field.AddComponentParameter(236, "Text", Model.CodiceISTAT);
				field.AddComponentParameter(237, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.CodiceISTAT = value));
				field.AddComponentParameter(238, "TextExpression", (Expression<Func<string>>)(() => Model.CodiceISTAT));
				field.CloseComponent();
				field.OpenComponent<ValidationMessage<string>>(240);
				field.AddComponentParameter(241, "For", (Expression<Func<string>>)(() => Model.CodiceISTAT));
				field.CloseComponent();
			}));
			builder.CloseComponent();

			builder.OpenComponent<DxFormLayoutItem>(243);
			builder.AddComponentParameter(244, "CssClass", "FormItemCaption");
			builder.AddComponentParameter(245, "Field", "Ordinamento");
			builder.AddComponentParameter(246, "ColSpanMd", 2);
			builder.AddComponentParameter(247, "CaptionCssClass", IsEditing ? "Required" : "");
			builder.AddComponentParameter(248, "Caption", "Ordinamento");
			builder.AddAttribute(249, "ChildContent", (RenderFragment<object>)(context => field =>
			{
				field.OpenComponent<DxMaskedInput<short>>(250);
				field.AddComponentParameter(251, "NullText", "");
				// Numeric mask mode for the short Ordinamento value, unlike the disabled Codice
				// input, which sets no mask mode.
				field.AddComponentParameter(252, "MaskMode", MaskMode.Numeric);
				field.AddComponentParameter(253, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
				field.AddComponentParameter(254, "Enabled", IsEditing);
				field.AddComponentParameter(255, "InputId", "relazioneParentelaOrdinamento");
				field.AddComponentParameter(256, "Value", Model.Ordinamento);
				field.AddComponentParameter(257, "ValueChanged", EventCallback.Factory.Create<short>(this, value => Model.Ordinamento = value));
				field.AddComponentParameter(258, "ValueExpression", (Expression<Func<short>>)(() => Model.Ordinamento));
				field.CloseComponent();
				field.OpenComponent<ValidationMessage<short>>(260);
				field.AddComponentParameter(261, "For", (Expression<Func<short>>)(() => Model.Ordinamento));
				field.CloseComponent();
			}));
			builder.CloseComponent();

			builder.OpenComponent<DxFormLayoutItem>(263);
			builder.AddComponentParameter(264, "CssClass", "FormItemCaption");
			builder.AddComponentParameter(265, "Field", "LAC");
			builder.AddComponentParameter(266, "ColSpanMd", 2);
			builder.AddComponentParameter(267, "CaptionCssClass", IsEditing ? "Required" : "");
			builder.AddComponentParameter(268, "Caption", "Codice LAC");
			builder.AddAttribute(269, "ChildContent", (RenderFragment<object>)(context => field =>
			{
				field.OpenComponent<DxTextBox>(270);
				field.AddComponentParameter(271, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
				field.AddComponentParameter(272, "Enabled", IsEditing);
				field.AddComponentParameter(273, "InputId", "relazioneParentelaLAC");
				field.AddComponentParameter(274, "Text", Model.LAC);
				field.AddComponentParameter(275, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.LAC = value));
				field.AddComponentParameter(276, "TextExpression", (Expression<Func<string>>)(() => Model.LAC));
				field.CloseComponent();
				field.OpenComponent<ValidationMessage<string>>(278);
				field.AddComponentParameter(279, "For", (Expression<Func<string>>)(() => Model.LAC));
				field.CloseComponent();
			}));
			builder.CloseComponent();

			builder.OpenComponent<DxFormLayoutItem>(281);
			builder.AddComponentParameter(282, "CaptionPosition", CaptionPosition.Horizontal);
			builder.AddComponentParameter(283, "CssClass", "FormItemCaption");
			builder.AddComponentParameter(284, "Field", "Tipologia");
			builder.AddComponentParameter(285, "ColSpanMd", 2);
			builder.AddComponentParameter(286, "Caption", "Tipologia");
			builder.AddAttribute(287, "ChildContent", (RenderFragment<object>)(context => field =>
			{
				// The Tipologia items come from CustomUtils.GetEnumsDataForComboBox. The combo
				// shows DisplayName and binds Value to Model.Tipologia, and AllowUserInput false
				// limits the choice to the list. Unlike the other fields, it has no
				// ValidationMessage and no Required caption class.
				field.OpenComponent<DxComboBox<EnumMapper<TipiRelazioneParentela>, TipiRelazioneParentela>>(288);
				field.AddComponentParameter(289, "Data", CustomUtils.GetEnumsDataForComboBox<TipiRelazioneParentela>());
				field.AddComponentParameter(290, "TextFieldName", "DisplayName");
				field.AddComponentParameter(291, "ValueFieldName", "Value");
				field.AddComponentParameter(292, "AllowUserInput", false);
				field.AddComponentParameter(293, "NullText", "Scegli Tipologia");
				field.AddComponentParameter(294, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
				field.AddComponentParameter(295, "InputId", "certificabilitàRettificaVecchioDato");
				field.AddComponentParameter(296, "Enabled", IsEditing);
				field.AddComponentParameter(297, "Value", Model.Tipologia);
				field.AddComponentParameter(298, "ValueChanged", EventCallback.Factory.Create<TipiRelazioneParentela>(this, value => Model.Tipologia = value));
				field.AddComponentParameter(299, "ValueExpression", (Expression<Func<TipiRelazioneParentela>>)(() => Model.Tipologia));
				field.CloseComponent();
			}));
			builder.CloseComponent();

			builder.OpenComponent<Generics.CancelConfirmButtons>(301);
			builder.AddComponentParameter(302, "SubmitOnClick", true);
			// With a null dictionary AddMultipleAttributes adds nothing. A new entry, with
			// Model.Codice 0, therefore keeps the button component's own confirm text, while an
			// existing entry gets "Salva Modifiche".
			builder.AddMultipleAttributes(303, Model.Codice == 0
				? null
				: new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
			// Both buttons appear only in edit mode. Cancel routes to HandleEdit, which restores
			// an existing entry or closes a new one.
			builder.AddComponentParameter(304, "FirstButtonVisible", IsEditing);
			builder.AddComponentParameter(305, "SecondButtonVisible", IsEditing);
			builder.AddComponentParameter(306, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
			builder.CloseComponent();
		}

		#endregion
	}
}
