/*
 * Shows a full-screen modal for viewing, creating or editing one numerator record, which pairs a
 * year (Anno) with a last-used number (UltimoNr). On start it either loads the record chosen by
 * the parent through the REST service, or opens a new record for the current year already in edit
 * mode. The inputs write into Model, while Element holds a separate copy of the loaded values;
 * that copy is used to restore the inputs on cancel and to tell an existing record from a new one.
 * Save sends Model with PUT or POST, then invokes SaveData and Close on the parent. The render
 * tree is built by hand from DevExpress layout components.
 */
using System.Linq.Expressions;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.NumeratoriProcedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using DevExpress.Blazor;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.ProcedureManutenzioneDati
{
	public class NumeratoreProcedimentiForm : ComponentBase
	{
		//Services
		[Inject]
		private Services.RestAPI? Apis { get; set; }

		//Parameters
		[Parameter]
		public List<NumeratoreProcedimentoDTO> OrderedData { get; set; } = new List<NumeratoreProcedimentoDTO>();

		/// <summary>
		/// Only Anno is read from this; null or Anno 0 means the form opens for a new record.
		/// </summary>
		[Parameter]
		public NumeratoreProcedimentoDTO? Selected { get; set; }

		/// <summary>
		/// Passed to the window's Visible; VisibleChanged writes back only to this local copy and
		/// does not notify the parent.
		/// </summary>
		[Parameter]
		public bool IsVisible { get; set; } = false;

		/// <summary>
		/// Invoked after a successful save and before Close, so the parent can refresh its list.
		/// </summary>
		[Parameter]
		public EventCallback SaveData { get; set; }

		[Parameter]
		public EventCallback Close { get; set; }

		//Forms
		private NumeratoreProcedimentoDTO Element { get; set; } = new NumeratoreProcedimentoDTO(); //Prop filled with selected data
		/// <summary>
		/// Bound to the form and sent to the API. After GetData it is the instance the Get call
		/// returned, separate from Element, so edits here leave Element unchanged.
		/// </summary>
		protected NumeratoreProcedimentoDTO Model = new NumeratoreProcedimentoDTO();

		//General State
		protected string Title = "Numeratore Procedimenti";

		//Buttons State
		public bool IsEditing { get; set; } = false;
		/// <summary>
		/// Drives the Loader in the header; set true around each API call and reset on every exit
		/// path of Save.
		/// </summary>
		public bool IsLoading { get; set; } = false;

		//Error State
		public bool IsPopUpVisible { get; set; } = false;
		/// <summary>
		/// Rendered by BuildPopUp only while IsPopUpVisible is true.
		/// </summary>
		public string? PopUpMessage { get; set; }

		protected override async Task OnInitializedAsync()
		{
			// An existing record is fetched and the form starts read-only; otherwise the year
			// defaults to the current one and editing starts at once.
			if (Selected != null && Selected.Anno != 0) await GetData();
			else
			{
				// The cast to short matches the short-typed input bound to Anno.
				Model.Anno = (short)DateTime.Now.Year;
				IsEditing = true;
			}
			await base.OnInitializedAsync();
		}

		private void OnItemUpdating(KeyValuePair<string, object> pair)
		{
			// Model is replaced by whatever instance the helper returns, so the form's Data and
			// the later save use that returned object.
			Model = CustomUtils.OnItemUpdating(Model, pair);
			StateHasChanged();
		}

		public void CloseModal()
		{
			// Handler for the back button: asks the parent to close without saving anything.
			Close.InvokeAsync();
		}

		public void HandleEdit()
		{
			// Acts as a toggle. The first call enters edit mode. Cancelling an existing record
			// copies Anno and UltimoNr back from Element and returns to read-only. Cancelling a
			// new record closes the window.
			if (IsEditing == false) IsEditing = true;
			else if (Selected != null && Selected.Anno != 0)
			{
				Model.Anno = Element.Anno;
				Model.UltimoNr = Element.UltimoNr;
				IsEditing = false;
			}
			else Close.InvokeAsync();
			StateHasChanged();
		}

		/// <summary>
		/// Wired to OnValidSubmit, so it runs only after validation passes. The branch keys on
		/// Element.Anno rather than Selected: an existing record is updated, and a new one is
		/// created.
		/// </summary>
		public async Task Save(EditContext context)
		{
			IsLoading = true;
			NumeratoreProcedimentoDTO salvato;
			if (Element.Anno != 0)
			{
				// Update of a loaded record; Anno cannot change here because its input is disabled
				// for existing records.
				salvato = await Apis!.Put<NumeratoreProcedimentoDTO, NumeratoreProcedimentoDTO>("/api/NumeratoriProcedimenti", Model);
			}
			else
			{
				//Check creazione Modulo
				bool notEmpty = OrderedData.Any(x => x.Anno == Model.Anno);
				// The duplicate check only looks at the parent's in-memory OrderedData. Example:
				// if that list already holds a record with Anno 5 and Model.Anno is 5, the message
				// is shown and no POST is sent.
				if (notEmpty)
				{
					PopUpMessage = "Il Numeratore è già presente in archivio";
					IsPopUpVisible = true;
					IsLoading = false;
					return;
				}
				salvato = await Apis!.Post<NumeratoreProcedimentoDTO, NumeratoreProcedimentoDTO>("/api/NumeratoriProcedimenti", Model);
			}
			// A null result from either call is read as a failed save. The form then stays
			// open with the pop-up shown, and the parent is neither notified nor closed.
			if (salvato == null)
			{
				// Reached when PUT or POST returns null; IsLoading is reset so the loader does not
				// stay on.
				PopUpMessage = "Errore non previsto in Salva";
				IsPopUpVisible = true;
				IsLoading = false;
				return;
			}
			IsLoading = false;
			// Re-renders with the loader hidden before control passes to the parent.
			StateHasChanged();
			// The parent is told to reload its list before the window is closed.
			await SaveData.InvokeAsync();

			await Close.InvokeAsync();
		}

		private async Task GetData()
		{
			IsLoading = true;
			// The record is addressed by year in the path; for Anno 5 the request goes to
			// /api/NumeratoriProcedimenti/5.
			NumeratoreProcedimentoDTO context = await Apis!.Get<NumeratoreProcedimentoDTO>($"{"/api/NumeratoriProcedimenti"}/{Selected!.Anno}");
			// A field-by-field copy, so later edits to Model cannot change the values HandleEdit
			// restores on cancel.
			Element = new NumeratoreProcedimentoDTO()
			{
				Anno = context.Anno,
				UltimoNr = context.UltimoNr
			};
			Model = context;
			Title = "Numeratore Procedimenti";
			IsLoading = false;
			StateHasChanged();
		}

		//Layout
		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// One window holding a three-row grid: header, then the detail form, then a row that
			// hosts the error pop-up.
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
			// Keeps the local flag in step when the window closes itself; the parent's value is
			// not updated.
			builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => { IsVisible = value; }));
			builder.AddAttribute(11, "ChildContent", (RenderFragment)(windowContent =>
			{
				windowContent.OpenComponent<DxGridLayout>(0);
				windowContent.AddComponentParameter(1, "CssClass", "DetailView");
				windowContent.AddComponentParameter(2, "RowSpacing", "20px");
				windowContent.AddAttribute(3, "Rows", (RenderFragment)(rows =>
				{
					// Sequence numbers are spaced by ten because AddGridRow also uses sequence +
					// 1.
					AddGridRow(rows, 0, "auto");
					AddGridRow(rows, 10, "auto");
					AddGridRow(rows, 20, "minmax(0, 1fr)");
				}));
				windowContent.AddAttribute(4, "Items", (RenderFragment)(items =>
				{
					items.OpenComponent<DxGridLayoutItem>(0);
					items.AddComponentParameter(1, "Row", 0);
					items.AddAttribute(2, "Template", (RenderFragment)BuildHeader);
					items.CloseComponent();

					// Each grid item uses its own block of sequence numbers, so the render diff
					// matches the items stably between renders.
					items.OpenComponent<DxGridLayoutItem>(10);
					items.AddComponentParameter(11, "Row", 1);
					items.AddAttribute(12, "Template", (RenderFragment)BuildDetail);
					items.CloseComponent();

					items.OpenComponent<DxGridLayoutItem>(20);
					items.AddComponentParameter(21, "Row", 2);
					items.AddComponentParameter(22, "Area", "footer");
					items.AddComponentParameter(23, "CssClass", "TablesDetailViewContent");
					items.AddAttribute(24, "Template", (RenderFragment)BuildPopUp);
					items.CloseComponent();
				}));
				windowContent.CloseComponent();
			}));
			builder.CloseComponent();
		}

		/// <summary>
		/// Uses sequence and sequence + 1, so consecutive calls need starting sequences at least
		/// two apart.
		/// </summary>
		private static void AddGridRow(RenderTreeBuilder builder, int sequence, string height)
		{
			builder.OpenComponent<DxGridLayoutRow>(sequence);
			builder.AddComponentParameter(sequence + 1, "Height", height);
			builder.CloseComponent();
		}

		private static void AddGridColumn(RenderTreeBuilder builder, int sequence, string width)
		{
			builder.OpenComponent<DxGridLayoutColumn>(sequence);
			builder.AddComponentParameter(sequence + 1, "Width", width);
			builder.CloseComponent();
		}

		/// <summary>
		/// Fills a side column with an empty template; it uses sequence through sequence + 4, hence
		/// the gap of ten between calls.
		/// </summary>
		private static void AddEmptyNavigationItem(RenderTreeBuilder builder, int sequence, int column)
		{
			builder.OpenComponent<DxGridLayoutItem>(sequence);
			builder.AddComponentParameter(sequence + 1, "Row", 0);
			builder.AddComponentParameter(sequence + 2, "Column", column);
			builder.AddComponentParameter(sequence + 3, "CssClass", "DetailViewNavigation");
			builder.AddAttribute(sequence + 4, "Template", (RenderFragment)(_ => { }));
			builder.CloseComponent();
		}

		/// <summary>
		/// Renders the loader, the back button and the shared detail header, whose edit action is
		/// HandleEdit.
		/// </summary>
		private void BuildHeader(RenderTreeBuilder builder)
		{
			builder.OpenComponent<Loader.Loader>(0);
			builder.AddComponentParameter(1, "IsLoading", IsLoading);
			builder.CloseComponent();

			builder.OpenComponent<DxButton>(2);
			builder.AddComponentParameter(3, "RenderStyle", ButtonRenderStyle.Primary);
			builder.AddComponentParameter(4, "CssClass", "back-button");
			builder.AddComponentParameter(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
			builder.AddComponentParameter(6, "Attributes", new Dictionary<string, object>() { ["title"] = "Indietro" });
			builder.CloseComponent();

			builder.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(7);
			builder.AddComponentParameter(8, "Title", Title);
			builder.AddComponentParameter(9, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
			// Derived from Element rather than Model, so a new record stays marked new even after
			// the user types a year.
			builder.AddComponentParameter(10, "IsNew", Element.Anno == 0);
			builder.CloseComponent();
		}

		private void BuildDetail(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DxGridLayout>(0);
			builder.AddAttribute(1, "Rows", (RenderFragment)(rows =>
			{
				AddGridRow(rows, 0, "minmax(0, 1fr)");
			}));
			builder.AddAttribute(2, "Columns", (RenderFragment)(columns =>
			{
				// The form sits in the flexible middle column between two fixed 150px filler
				// columns.
				AddGridColumn(columns, 0, "150px");
				AddGridColumn(columns, 10, "minmax(0,1fr)");
				AddGridColumn(columns, 20, "150px");
			}));
			builder.AddAttribute(3, "Items", (RenderFragment)(items =>
			{
				AddEmptyNavigationItem(items, 0, 0);

				items.OpenComponent<DxGridLayoutItem>(10);
				items.AddComponentParameter(11, "Row", 0);
				items.AddComponentParameter(12, "Column", 1);
				items.AddComponentParameter(13, "CssClass", "DetailViewModelContent");
				items.AddAttribute(14, "Template", (RenderFragment)BuildForm);
				items.CloseComponent();

				AddEmptyNavigationItem(items, 20, 2);
			}));
			builder.CloseComponent();
		}

		private void BuildForm(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			// The backdrop and container classes switch with IsEditing to overlay the form while
			// it is being edited.
			builder.AddAttribute(1, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
			builder.CloseElement();

			builder.OpenElement(2, "div");
			builder.AddAttribute(3, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
			builder.OpenComponent<EditForm>(4);
			// Save receives the EditContext but works only on Model.
			builder.AddComponentParameter(5, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
			builder.AddComponentParameter(6, "Model", Model);
			builder.AddAttribute(7, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
			{
				// The validator is added only in edit mode, so validation messages appear only
				// while editing.
				if (IsEditing)
				{
					form.OpenComponent<DataAnnotationsValidator>(0);
					form.CloseComponent();
				}
				form.OpenComponent<DxFormLayout>(1);
				form.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Horizontal);
				form.AddComponentParameter(3, "CssClass", "w-100");
				form.AddComponentParameter(4, "Data", Model);
				// Changes the layout reports are routed through OnItemUpdating, which reassigns
				// Model and re-renders.
				form.AddComponentParameter(5, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
				form.AddAttribute(6, "ChildContent", (RenderFragment)BuildFormItems);
				form.CloseComponent();
			}));
			builder.CloseComponent();
			builder.CloseElement();
		}

		private void BuildFormItems(RenderTreeBuilder builder)
		{
			builder.OpenComponent<DxFormLayoutItem>(0);
			builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
			builder.AddComponentParameter(2, "Field", "Anno");
			builder.AddComponentParameter(3, "ColSpanMd", 6);
			builder.AddComponentParameter(4, "CaptionCssClass", IsEditing ? "Required" : "");
			builder.AddComponentParameter(5, "Caption", "Anno " + (IsEditing ? "*" : ""));
			builder.AddAttribute(6, "ChildContent", (RenderFragment<object>)(context => input =>
			{
				input.OpenComponent<DxMaskedInput<short>>(0);
				input.AddComponentParameter(1, "CssClass", "");
				// The year is the record's key, so it can be typed only for a new record while
				// editing; it stays locked for a loaded record.
				input.AddComponentParameter(2, "Enabled", Element.Anno == 0 && IsEditing);
				input.AddComponentParameter(3, "InputId", "numeratoreAnno");
				input.AddComponentParameter(4, "MaskMode", MaskMode.Numeric);
				input.AddComponentParameter(5, "Mask", NumericMask.WholeNumber);
				input.AddComponentParameter(6, "Value", Model.Anno);
				input.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<short>(this, value => { Model.Anno = value; }));
				input.AddComponentParameter(8, "ValueExpression", (Expression<Func<short>>)(() => Model.Anno));
				input.CloseComponent();
			}));
			builder.CloseComponent();

			builder.OpenComponent<DxFormLayoutItem>(10);
			builder.AddComponentParameter(11, "CssClass", "FormItemCaption");
			builder.AddComponentParameter(12, "Field", "UltimoNr");
			builder.AddComponentParameter(13, "ColSpanMd", 6);
			builder.AddComponentParameter(14, "CaptionCssClass", IsEditing ? "Required" : "");
			builder.AddComponentParameter(15, "Caption", "Ultimo Nr. " + (IsEditing ? "*" : ""));
			builder.AddAttribute(16, "ChildContent", (RenderFragment<object>)(context => input =>
			{
				input.OpenComponent<DxMaskedInput<int>>(0);
				input.AddComponentParameter(1, "CssClass", "");
				// Unlike Anno, the last number can be changed whenever the form is in edit mode.
				input.AddComponentParameter(2, "Enabled", IsEditing);
				input.AddComponentParameter(3, "InputId", "numeratoreUltimoNr");
				input.AddComponentParameter(4, "MaskMode", MaskMode.Numeric);
				input.AddComponentParameter(5, "Mask", NumericMask.WholeNumber);
				input.AddComponentParameter(6, "Value", Model.UltimoNr);
				input.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<int>(this, value => { Model.UltimoNr = value; }));
				input.AddComponentParameter(8, "ValueExpression", (Expression<Func<int>>)(() => Model.UltimoNr));
				input.CloseComponent();
			}));
			builder.CloseComponent();

			builder.OpenComponent<Generics.CancelConfirmButtons>(20);
			builder.AddComponentParameter(21, "SubmitOnClick", true);
			Dictionary<string, object>? extraAttributes = null;
			// Only an existing record gets the custom confirm text; for a new record the
			// dictionary stays null and no extra attributes are added.
			if (Element.Anno != 0)
			{
				extraAttributes = new Dictionary<string, object>();
				extraAttributes["ConfirmButtonText"] = "Salva Modifiche";
			}
			builder.AddMultipleAttributes(22, extraAttributes);
			// Both buttons are shown only in edit mode; the cancel action routes through
			// HandleEdit, so it restores or closes as described there.
			builder.AddComponentParameter(23, "FirstButtonVisible", IsEditing);
			builder.AddComponentParameter(24, "SecondButtonVisible", IsEditing);
			builder.AddComponentParameter(25, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
			builder.CloseComponent();
		}

		private void BuildPopUp(RenderTreeBuilder builder)
		{
			// The pop-up is absent from the tree unless an error set the flag; confirming it
			// clears the flag and removes it on the next render.
			if (IsPopUpVisible)
			{
				builder.OpenComponent<Popups.InfoPopUp>(0);
				builder.AddComponentParameter(1, "PopupVisible", IsPopUpVisible);
				builder.AddComponentParameter(2, "Text", PopUpMessage);
				builder.AddComponentParameter(3, "Confirm", EventCallback.Factory.Create(this, () => { IsPopUpVisible = false; }));
				builder.CloseComponent();
			}
		}
	}
}
