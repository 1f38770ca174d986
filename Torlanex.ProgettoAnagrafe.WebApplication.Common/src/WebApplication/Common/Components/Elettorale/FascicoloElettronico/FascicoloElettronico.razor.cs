/*
 * Shows a citizen's electoral file (fascicolo) as a read-only detail view inside a full-width
 * DevExpress window, with a tab area below it that hosts child components. On initialization it
 * may drop tab 2 and selects the first tab, then loads a FascicoloDTO from one of two REST routes,
 * fetches the citizen's description and turns the file's Stato into status labels. The markup is
 * built by hand with RenderTreeBuilder: the window holds a three-row grid (header, detail form,
 * tabs), and small static helpers emit rows, columns, grid items, form items and form groups. The
 * tab area renders a DynamicComponent whose type and parameters follow SelectedTab, and nothing is
 * shown there while IsLoading is true. Closing is handed to the parent through the Close callback.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;
using DetailViewHeaderComponent = Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader.DetailViewHeader;
using LoaderComponent = Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader.Loader;
using TabsViewContentComponent = Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.TabsViewContent.TabsViewContent;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.FascicoloElettronico;
/// <summary>
/// Inherits ComponentBase directly and overrides BuildRenderTree, so each sequence number below
/// must stay fixed across renders for the diff to match frames correctly.
/// </summary>
public class FascicoloElettronico : ComponentBase
{
	#region Parameters
	[Parameter] public bool IsVisible { get; set; }
	[Parameter] public int IdCittadino { get; set; }
	/// <summary>
	/// Used as a segment of the API route and passed on to the tab components as "Id" or "ID".
	/// </summary>
	[Parameter] public int ID { get; set; }
	/// <summary>
	/// Chooses the route: false loads from FascicoliConVerificaFormazione, true from
	/// FascicoliByIDRevisioneFormazione, both with ID then IdCittadino.
	/// </summary>
	[Parameter] public bool ByIDRevisioneFormazione { get; set; }
	/// <summary>
	/// When true, tab key 2 is removed during initialization, so only two tabs are offered.
	/// </summary>
	[Parameter] public bool IsRevisioneSemestrale { get; set; }
	[Parameter] public EventCallback Close { get; set; }
	#endregion

	#region Services
	[Inject] private RestAPI Apis { get; set; }
	#endregion

	#region Properties
	/// <summary>
	/// Starts as an empty DTO so that a render happening before the API call returns has an object
	/// to bind the form to.
	/// </summary>
	protected FascicoloDTO Model { get; set; } = new FascicoloDTO();
	private bool IsLoading { get; set; }
	private bool IsEditing { get; set; }
	private bool CanEdit { get; set; }
	private bool IsTableExpanded { get; set; }
	/// <summary>
	/// Stays empty unless Stato is InFormazione, Formato or Chiuso, in which case initialization
	/// sets it.
	/// </summary>
	private string StatusText { get; set; } = "";
	/// <summary>
	/// Set only in the InFormazione case during initialization.
	/// </summary>
	private string ApertoText { get; set; }  = "";
	protected CittadinoAnagrafeSimpleRowDTO SelectedCittadino { get; set; } = new();
	/// <summary>
	/// The keys here must match the cases in SelectedTabShow and GetParameters. The dictionary
	/// belongs to each instance, so the removal in OnInitializedAsync affects only this component.
	/// </summary>
	public Dictionary<int, string> TabsDictionary { get; set; } = new Dictionary<int, string>
	{
		{ 0, "Modelli 3D" },
		{ 1, "Allegati" },
		{ 2, "Archivio Documentale" }
	};
	/// <summary>
	/// Holds the default pair (key 0, null text) until OnInitializedAsync assigns it.
	/// </summary>
	public KeyValuePair<int, string> SelectedTab { get; set; }
	#endregion


	#region Initialization

	protected override async Task OnInitializedAsync()
	{
		if(IsRevisioneSemestrale)
		{
			// Removal happens before First() so the removed tab can't become the selection.
			TabsDictionary.Remove(2);
		}
		// First() takes the entry enumerated first. With IsRevisioneSemestrale true the remaining
		// keys are 0 and 1, and the selection is 0, "Modelli 3D".
		SelectedTab = TabsDictionary.First();

		// Sets IsLoading while the calls run and fetches the DTO. Only when Model.IDCittadino is
		// non-zero does it load the citizen description and map Stato to StatusText. A zero id
		// leaves both the citizen and the status blank. It then clears IsLoading and calls
		// StateHasChanged.
		await InitializeComponent();
	}

	/// <summary>
	/// Inizializza il componente.
	/// </summary>
	private async Task InitializeComponent()
	{
		IsLoading = true;
		if(!ByIDRevisioneFormazione)
			Model = await Apis.Get<FascicoloDTO>($"api/Elettorali/FascicoliConVerificaFormazione/{ID}/{IdCittadino}");
		else
			Model = await Apis.Get<FascicoloDTO>($"api/Elettorali/FascicoliByIDRevisioneFormazione/{ID}/{IdCittadino}");

		if(Model.IDCittadino != 0)
		{
			string cittadino = await Apis.GetString($"/api/CittadiniAnagrafe/Descrizione/{Model.IDCittadino}");
			SelectedCittadino = new CittadinoAnagrafeSimpleRowDTO
			{
				Codice = Model.IDCittadino,
				Descrizione = cittadino
			};

			switch(Model.Stato)
			{
				case StatusFascicolo.InFormazione:
					StatusText = "In Corso di Formazione";
					ApertoText = "In Corso di Formazione con";
					break;
				case StatusFascicolo.Formato:
					StatusText = "Formato";
					break;
				case StatusFascicolo.Chiuso:
					StatusText = "Chiuso";
					break;
				default:
					break;
			}
		}

		IsLoading = false;
		StateHasChanged();
	}
	#endregion


	#region Methods

	/// <summary>
	/// When true, BuildWindowItems leaves out the detail row and the header is drawn disabled. This
	/// method does not call StateHasChanged itself.
	/// </summary>
	protected void HandleTableExpanded(bool isExpanded)
	{
		IsTableExpanded = isExpanded;
	}

	protected void HandleSelectedTab(KeyValuePair<int, string> selected)
	{
		SelectedTab = selected;
		// Forces a re-render so BuildTabs asks SelectedTabShow and GetParameters again for the
		// newly selected key.
		StateHasChanged();
	}

	/// <summary>
	/// Definisce il componente da mostrare nelle tabs.
	/// </summary>
	/// <returns>Componente da mostrare.</returns>
	private Type SelectedTabShow()
	{
		// Type.GetType with a name but no assembly searches only the calling assembly and the core
		// library, so the tab components must live in this assembly under this namespace.
		string baseTypeName = "Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.FascicoloElettronico.TableView";

		switch(SelectedTab.Key)
		{
			case 0:
				return Type.GetType($"{baseTypeName}.Modelli3D");
			case 1:
				return Type.GetType($"{baseTypeName}.Allegati");
			case 2:
				return Type.GetType($"{baseTypeName}.ArchivioDocumentale");
			default:
				// Any key other than 1 or 2 falls back to the Modelli3D component, the same as key
				// 0.
				return Type.GetType($"{baseTypeName}.Modelli3D");
		}
	}

	/// <summary>
	/// Definisce i Parametri del componente da mostrare nella tab.
	/// </summary>
	/// <returns>Parametri del componente da mostrare.</returns>
	private IDictionary<string, object> GetParameters()
	{
		// DynamicComponent passes these as parameters by name, so each key must match a
		// [Parameter] of the component picked for the same tab key in SelectedTabShow.
		switch(SelectedTab.Key)
		{
			case 0:
				// Passes "Id" and "IdCittadino" for the Modelli3D component.
				return new Dictionary<string, object>() { { "Id", ID }, { "IdCittadino", IdCittadino } };
			case 1:
				// Passes "ID", spelled this way, for the Allegati component.
				return new Dictionary<string, object>() { { "ID", ID } };
			case 2:
				// The ArchivioDocumentale tab receives no parameters.
				return new Dictionary<string, object>() { };
			default:
				return new Dictionary<string, object>() { { "Id", ID }, { "IdCittadino", IdCittadino } };
		}
	}

	/// <summary>
	/// Chiude il modal
	/// </summary>
	public async Task CloseModal()
	{
		// Lets the parent decide how to hide the window. If no delegate is bound, InvokeAsync
		// simply completes.
		await Close.InvokeAsync();
	}

	#endregion


	#region Rendering

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		// Opens the DevExpress window that holds the whole view, with header and footer turned off
		// so the content provides its own back button and title.
		builder.OpenComponent<DxWindow>(0);
		builder.AddAttribute(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
		builder.AddAttribute(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
		builder.AddAttribute(3, "Width", "100vw");
		builder.AddAttribute(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
		builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
		builder.AddAttribute(6, "CssClass", "ModuleBaseWindow");
		builder.AddAttribute(7, "ShowFooter", false);
		builder.AddAttribute(8, "ShowHeader", false);
		// Visible is read from the IsVisible parameter on every render.
		builder.AddAttribute(9, "Visible", IsVisible);
		// Writes the window's visibility back into the local IsVisible only. The parent's value is
		// not changed, and the parent's next render sets the parameter again.
		builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
		// The method group is cast to RenderFragment so that the window calls it to build its
		// content.
		builder.AddAttribute(11, "ChildContent", (RenderFragment)BuildWindowContent);
		builder.CloseComponent();
	}

	/// <summary>
	/// Layout principale della finestra.
	/// </summary>
	private void BuildWindowContent(RenderTreeBuilder builder)
	{
		builder.OpenComponent<DxGridLayout>(0);
		builder.AddAttribute(1, "CssClass", "DetailView");
		builder.AddAttribute(2, "RowSpacing", "20px");
		// Grid rows: the header and detail sizes come from their content, and the third row (tabs)
		// takes the remaining height. The minmax(0, 1fr) lets it shrink instead of overflowing.
		builder.AddAttribute(3, "Rows", (RenderFragment)(rows =>
		{
			AddGridRow(rows, "auto");
			AddGridRow(rows, "auto");
			AddGridRow(rows, "minmax(0, 1fr)");
		}));
		builder.AddAttribute(4, "Items", (RenderFragment)BuildWindowItems);
		builder.CloseComponent();
	}

	private void BuildWindowItems(RenderTreeBuilder builder)
	{
		builder.OpenComponent<DxGridLayoutItem>(0);
		builder.AddAttribute(1, "Row", 0);
		builder.AddAttribute(2, "Template", (RenderFragment)BuildHeader);
		builder.CloseComponent();

		// When the table is expanded, the detail item is not emitted and only the header and tabs
		// remain.
		if(!IsTableExpanded)
		{
			// The sequence numbers 3–5 differ from those of the tabs item (6–10), so the diff
			// still matches the tabs item when this block appears or disappears.
			builder.OpenComponent<DxGridLayoutItem>(3);
			builder.AddAttribute(4, "Row", 1);
			builder.AddAttribute(5, "Template", (RenderFragment)BuildDetail);
			builder.CloseComponent();
		}

		builder.OpenComponent<DxGridLayoutItem>(6);
		builder.AddAttribute(7, "Row", 2);
		builder.AddAttribute(8, "Area", "footer");
		builder.AddAttribute(9, "CssClass", "TablesDetailViewContent");
		builder.AddAttribute(10, "Template", (RenderFragment)BuildTabs);
		builder.CloseComponent();
	}

	/// <summary>
	/// Intestazione con loader, pulsante indietro e titolo.
	/// </summary>
	private void BuildHeader(RenderTreeBuilder builder)
	{
		builder.OpenComponent<LoaderComponent>(0);
		// The loader shows while InitializeComponent is fetching data.
		builder.AddAttribute(1, "IsLoading", IsLoading);
		builder.CloseComponent();

		builder.OpenComponent<DxButton>(2);
		builder.AddAttribute(3, "RenderStyle", ButtonRenderStyle.Secondary);
		builder.AddAttribute(4, "CssClass", "back-button");
		// The back button closes the view through CloseModal.
		builder.AddAttribute(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
		builder.CloseComponent();

		builder.OpenComponent<DetailViewHeaderComponent>(6);
		builder.AddAttribute(7, "Tooltip", "Dettaglio");
		builder.AddAttribute(8, "IconCss", "galvitra-button edit");
		builder.AddAttribute(9, "Title", "Dettaglio Fascicolo Elettronico");
		builder.AddAttribute(10, "IsNew", true);
		// The header is disabled while the table is expanded.
		builder.AddAttribute(11, "IsDisabled", IsTableExpanded);
		builder.CloseComponent();
	}

	/// <summary>
	/// Dettaglio del fascicolo con le colonne di navigazione.
	/// </summary>
	private void BuildDetail(RenderTreeBuilder builder)
	{
		builder.OpenComponent<DxGridLayout>(0);
		builder.AddAttribute(1, "Rows", (RenderFragment)(rows => AddGridRow(rows, "minmax(0, 1fr)")));
		// Three columns: 150px side strips and a flexible middle that holds the form.
		builder.AddAttribute(2, "Columns", (RenderFragment)(columns =>
		{
			AddGridColumn(columns, "150px");
			AddGridColumn(columns, "minmax(0,1fr)");
			AddGridColumn(columns, "150px");
		}));
		builder.AddAttribute(3, "Items", (RenderFragment)(items =>
		{
			// The side cells use EmptyTemplate, so they only reserve space.
			AddGridItem(items, 0, 0, "DetailViewNavigation", EmptyTemplate);
			AddGridItem(items, 0, 1, "DetailViewModelContent", BuildModelContent);
			AddGridItem(items, 0, 3, "DetailViewNavigation", EmptyTemplate);
		}));
		builder.CloseComponent();
	}

	private void BuildModelContent(RenderTreeBuilder builder)
	{
		builder.OpenElement(0, "div");
		// The backdrop and the container switch their CSS classes on IsEditing.
		builder.AddAttribute(1, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
		builder.CloseElement();

		builder.OpenElement(2, "div");
		builder.AddAttribute(3, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
		builder.OpenComponent<DxGridLayout>(4);
		builder.AddAttribute(5, "CssClass", "DetailViewDataColumns");
		builder.AddAttribute(6, "ColumnSpacing", "4%");
		builder.AddAttribute(7, "Rows", (RenderFragment)(rows =>
		{
			AddGridRow(rows, "min-content");
			AddGridRow(rows, "50px");
		}));
		builder.AddAttribute(8, "Items", (RenderFragment)(items =>
		{
			AddGridItem(items, 0, 0, null, BuildForm);
			// A null column means AddGridItem adds no Column attribute, so the layout places the
			// item by row alone.
			AddGridItem(items, 1, null, "column-attachment d-flex justify-content-center", EmptyTemplate);
		}));
		builder.CloseComponent();
		builder.CloseElement();
	}

	private void BuildForm(RenderTreeBuilder builder)
	{
		builder.OpenComponent<EditForm>(0);
		// EditForm builds its EditContext from Model. The ChildContent lambda ignores that context
		// and binds DxFormLayout to the same Model.
		builder.AddAttribute(1, "Model", Model);
		builder.AddAttribute(2, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
		{
			form.OpenComponent<DxFormLayout>(0);
			form.AddAttribute(1, "CaptionPosition", CaptionPosition.Horizontal);
			// Data lets the Field names given in AddFormItem refer to properties of Model.
			form.AddAttribute(2, "Data", Model);
			form.AddAttribute(3, "ChildContent", (RenderFragment)BuildFormItems);
			form.CloseComponent();
		}));
		builder.CloseComponent();
	}

	/// <summary>
	/// Campi del fascicolo.
	/// </summary>
	private void BuildFormItems(RenderTreeBuilder builder)
	{
		AddFormItem(builder, "IDCittadino", 4, CustomUtils.GetDisplayName<FascicoloDTO>("IDCittadino") + " ",
			context => BuildCittadinoField);
		AddFormItem(builder, "NumeroFascicolo", 2, CustomUtils.GetDisplayName<FascicoloDTO>("NumeroFascicolo") ?? "",
			WholeNumberInput("nrFascicolo", Model.NumeroFascicolo, value => Model.NumeroFascicolo = value, () => Model.NumeroFascicolo));
		// Passing a null field means this item is not bound to the DTO. It shows StatusText, which
		// was computed during initialization.
		AddFormItem(builder, null, 4, "Status",
			ReadOnlyText("status", StatusText, value => StatusText = value, () => StatusText));
		AddFormItem(builder, "FascicoloPrecedente", 2, "Già Fascicolo",
			WholeNumberInput("fascicoloPrecedente", Model.FascicoloPrecedente, value => Model.FascicoloPrecedente = value, () => Model.FascicoloPrecedente));

		// The formation group spans 6 of the 12 columns when the file is Chiuso, so the closure
		// group fits beside it (6 + 6 = 12). In any other state it spans all 12.
		AddFormGroup(builder, "Formato con", Model.Stato == StatusFascicolo.Chiuso ? 6 : 12, BuildFormazioneGroup);

		if(Model.Stato == StatusFascicolo.Chiuso)
		{
			AddFormGroup(builder, "Chiuso con", 6, BuildChiusuraGroup);
		}
	}

	private void BuildCittadinoField(RenderTreeBuilder builder)
	{
		// Shows the citizen loaded in InitializeComponent in a disabled combo box, which only
		// displays its text and code.
		builder.OpenComponent<CittadinoAnagrafeComboBox>(0);
		builder.AddAttribute(1, "BindedText", SelectedCittadino.Descrizione);
		builder.AddAttribute(2, "BindedValue", (int?)SelectedCittadino.Codice);
		builder.AddAttribute(3, "IsEnabled", false);
		builder.CloseComponent();
	}

	private void BuildFormazioneGroup(RenderTreeBuilder builder)
	{
		AddFormItem(builder, "RevisioneFormazione", 4, CustomUtils.GetDisplayName<FascicoloDTO>("RevisioneFormazione") ?? "",
			ReadOnlyText("revisioneFormazione", Model.RevisioneFormazione, value => Model.RevisioneFormazione = value, () => Model.RevisioneFormazione));

		// The verbale number and date are shown only once the file is no longer InFormazione, that
		// is, when it is Formato or Chiuso.
		if(Model.Stato != StatusFascicolo.InFormazione)
		{
			AddFormItem(builder, "FormazioneVerbaleNr", 4, CustomUtils.GetDisplayName<FascicoloDTO>("FormazioneVerbaleNr") ?? "",
				WholeNumberInput("formazioneVerbaleNR", Model.FormazioneVerbaleNr, value => Model.FormazioneVerbaleNr = value, () => Model.FormazioneVerbaleNr));
			AddFormItem(builder, "FormazioneVerbaleData", 4, CustomUtils.GetDisplayName<FascicoloDTO>("FormazioneVerbaleData") ?? "",
				DateInput("formazioneVerbaleData", Model.FormazioneVerbaleData, value => Model.FormazioneVerbaleData = value, () => Model.FormazioneVerbaleData),
				"FormItemCaption");
		}

		AddFormItem(builder, "MotivoFormazione", 12, CustomUtils.GetDisplayName<FascicoloDTO>("MotivoFormazione") ?? "",
			ReadOnlyText("motivoFormazione", Model.MotivoFormazione, value => Model.MotivoFormazione = value, () => Model.MotivoFormazione));
	}

	/// <summary>
	/// Built only when Stato is Chiuso, because BuildFormItems adds this group only in that case.
	/// </summary>
	private void BuildChiusuraGroup(RenderTreeBuilder builder)
	{
		AddFormItem(builder, "RevisioneChiusura", 4, CustomUtils.GetDisplayName<FascicoloDTO>("RevisioneChiusura") ?? "",
			ReadOnlyText("revisioneChiusura", Model.RevisioneChiusura, value => Model.RevisioneChiusura = value, () => Model.RevisioneChiusura));
		AddFormItem(builder, "ChiusuraVerbaleNr", 4, CustomUtils.GetDisplayName<FascicoloDTO>("ChiusuraVerbaleNr") ?? "",
			WholeNumberInput("chiusuraVerbaleNr", Model.ChiusuraVerbaleNr, value => Model.ChiusuraVerbaleNr = value, () => Model.ChiusuraVerbaleNr));
		AddFormItem(builder, "ChiusuraVerbaleData", 4, CustomUtils.GetDisplayName<FascicoloDTO>("ChiusuraVerbaleData") ?? "",
			DateInput("chiusuraVerbaleData", Model.ChiusuraVerbaleData, value => Model.ChiusuraVerbaleData = value, () => Model.ChiusuraVerbaleData),
			"FormItemCaption");
		AddFormItem(builder, "MotivoChiusura", 12, CustomUtils.GetDisplayName<FascicoloDTO>("MotivoChiusura") ?? "",
			ReadOnlyText("motivoChiusura", Model.MotivoChiusura, value => Model.MotivoChiusura = value, () => Model.MotivoChiusura));
	}

	/// <summary>
	/// Tabs con il componente selezionato.
	/// </summary>
	private void BuildTabs(RenderTreeBuilder builder)
	{
		builder.OpenComponent<TabsViewContentComponent>(0);
		// The tab headers come from TabsDictionary, so a tab removed during initialization never
		// appears.
		builder.AddAttribute(1, "TabsCollection", TabsDictionary);
		builder.AddAttribute(2, "HandleChangeSelect", EventCallback.Factory.Create<KeyValuePair<int, string>>(this, HandleSelectedTab));
		builder.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
		{
			// The child component is held back until loading ends, so tab components are created
			// only after the fascicolo has been fetched.
			if(!IsLoading)
			{
				content.OpenComponent<DynamicComponent>(0);
				// Type and parameters are computed again on every render from the current
				// SelectedTab.
				content.AddAttribute(1, "Type", SelectedTabShow());
				content.AddAttribute(2, "Parameters", GetParameters());
				content.CloseComponent();
			}
		}));
		builder.CloseComponent();
	}

	/// <summary>
	/// An empty fragment used to fill grid cells that must exist but show nothing.
	/// </summary>
	private static void EmptyTemplate(RenderTreeBuilder builder)
	{
	}

	private static void AddGridRow(RenderTreeBuilder builder, string height)
	{
		builder.OpenComponent<DxGridLayoutRow>(0);
		builder.AddAttribute(1, "Height", height);
		builder.CloseComponent();
	}

	private static void AddGridColumn(RenderTreeBuilder builder, string width)
	{
		builder.OpenComponent<DxGridLayoutColumn>(0);
		builder.AddAttribute(1, "Width", width);
		builder.CloseComponent();
	}

	/// <summary>
	/// The Column and CssClass attributes are added only when the values are given, so DevExpress
	/// keeps its own defaults for the missing ones.
	/// </summary>
	private static void AddGridItem(RenderTreeBuilder builder, int row, int? column, string cssClass, RenderFragment template)
	{
		builder.OpenComponent<DxGridLayoutItem>(0);
		builder.AddAttribute(1, "Row", row);
		if(column.HasValue)
			builder.AddAttribute(2, "Column", column.Value);
		if(cssClass != null)
			builder.AddAttribute(3, "CssClass", cssClass);
		builder.AddAttribute(4, "Template", template);
		builder.CloseComponent();
	}

	/// <summary>
	/// A non-null field binds the item to that Model property by name. A non-null cssClass is set
	/// on the item. Caption and ColSpanMd are always set.
	/// </summary>
	private static void AddFormItem(RenderTreeBuilder builder, string field, int colSpanMd, string caption, RenderFragment<object> content, string cssClass = null)
	{
		builder.OpenComponent<DxFormLayoutItem>(0);
		if(cssClass != null)
			builder.AddAttribute(1, "CssClass", cssClass);
		if(field != null)
			builder.AddAttribute(2, "Field", field);
		builder.AddAttribute(3, "ColSpanMd", colSpanMd);
		builder.AddAttribute(4, "Caption", caption);
		builder.AddAttribute(5, "ChildContent", content);
		builder.CloseComponent();
	}

	private static void AddFormGroup(RenderTreeBuilder builder, string caption, int colSpanMd, RenderFragment content)
	{
		// Every group uses a horizontal caption with the FormItemCaption class. Only the caption
		// text, the span and the content vary.
		builder.OpenComponent<DxFormLayoutGroup>(0);
		builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Horizontal);
		builder.AddAttribute(2, "CaptionCssClass", "FormItemCaption");
		builder.AddAttribute(3, "Caption", caption);
		builder.AddAttribute(4, "ColSpanMd", colSpanMd);
		builder.AddAttribute(5, "ChildContent", content);
		builder.CloseComponent();
	}

	/// <summary>
	/// Casella di testo disabilitata.
	/// </summary>
	private RenderFragment<object> ReadOnlyText(string inputId, string text, Action<string> textChanged, Expression<Func<string>> textExpression) => context => builder =>
	{
		// The text value is captured when the fragment is created, and each render builds the
		// fragment again with the current value. TextChanged writes edits back through the setter
		// lambda, and TextExpression identifies the bound field to the form.
		builder.OpenComponent<DxTextBox>(0);
		builder.AddAttribute(1, "Enabled", false);
		builder.AddAttribute(2, "InputId", inputId);
		builder.AddAttribute(3, "Text", text);
		builder.AddAttribute(4, "TextChanged", EventCallback.Factory.Create<string>(this, textChanged));
		builder.AddAttribute(5, "TextExpression", textExpression);
		builder.CloseComponent();
	};

	/// <summary>
	/// Campo numerico intero disabilitato.
	/// </summary>
	private RenderFragment<object> WholeNumberInput(string inputId, int value, Action<int> valueChanged, Expression<Func<int>> valueExpression) => context => builder =>
	{
		// A numeric mask that accepts whole numbers only, with an empty NullText and no clear
		// button. Enabled false keeps it read-only.
		builder.OpenComponent<DxMaskedInput<int>>(0);
		builder.AddAttribute(1, "NullText", "");
		builder.AddAttribute(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
		builder.AddAttribute(3, "Enabled", false);
		builder.AddAttribute(4, "InputId", inputId);
		builder.AddAttribute(5, "MaskMode", MaskMode.Numeric);
		builder.AddAttribute(6, "Mask", NumericMask.WholeNumber);
		builder.AddAttribute(7, "Value", value);
		builder.AddAttribute(8, "ValueChanged", EventCallback.Factory.Create<int>(this, valueChanged));
		builder.AddAttribute(9, "ValueExpression", valueExpression);
		builder.CloseComponent();
	};

	/// <summary>
	/// Campo data disabilitato.
	/// </summary>
	private RenderFragment<object> DateInput(string inputId, DateTime date, Action<DateTime> dateChanged, Expression<Func<DateTime>> dateExpression) => context => builder =>
	{
		// Enabled false is what stops input. ReadOnly is set to false separately.
		builder.OpenComponent<DxDateEdit<DateTime>>(0);
		builder.AddAttribute(1, "ReadOnly", false);
		// Calendar days are greyed out through DisableDatesBefore1800.
		builder.AddAttribute(2, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(DisableDatesBefore1800));
		builder.AddAttribute(3, "NullText", "");
		builder.AddAttribute(4, "Enabled", false);
		builder.AddAttribute(5, "InputId", inputId);
		builder.AddAttribute(6, "Date", date);
		builder.AddAttribute(7, "DateChanged", EventCallback.Factory.Create<DateTime>(this, dateChanged));
		builder.AddAttribute(8, "DateExpression", dateExpression);
		builder.CloseComponent();
	};

	private static void DisableDatesBefore1800(CalendarCustomDisabledDateEventArgs args)
	{
		// A date is disabled when its year is below 1800. For example, 31/12/1799 has year 1799,
		// so it is disabled, while 01/01/1800 stays selectable.
		args.IsDisabled = args.Date.Year < 1800;
	}

	#endregion
}
