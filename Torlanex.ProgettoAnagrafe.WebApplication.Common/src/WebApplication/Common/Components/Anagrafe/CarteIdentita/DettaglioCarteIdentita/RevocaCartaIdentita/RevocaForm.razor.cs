/*
 * Builds a full-width DevExpress window that shows an identity card read-only, looked up by the
 * Numero parameter, next to the editable fields of a revocation request. OnInitializedAsync loads
 * the card from the REST API and, when the card names a citizen, also loads that citizen's
 * description. It then reserves a procedure number for the current year and stamps the request
 * dates. BuildRenderTree reads the shared state (Model, CartaIdentita, StatoCarta,
 * SelectedCittadino, Title, IsLoading) on every render and binds each editor back to it through
 * change callbacks. The back button only raises the Close callback and leaves visibility to the
 * parent.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.CarteIdentita.DettaglioCarteIdentita.RevocaCartaIdentita;

/// <summary>
/// Derives from ComponentBase and overrides BuildRenderTree directly, so all of its markup is built
/// in this class and no separate template is involved.
/// </summary>
public class RevocaForm : ComponentBase
{
	#region Properties

	/// <summary>
	/// REST client for the three GET calls in OnInitializedAsync. Blazor sets injected properties
	/// before initialization runs, so it can be used there without a null check.
	/// </summary>
	[Inject] private RestAPI Apis { get; set; }
	/// <summary>
	/// Passed straight to the window's Visible. The window's VisibleChanged writes a new value back
	/// here, but the parent's next parameter update replaces it again.
	/// </summary>
	[Parameter] public bool IsVisible { get; set; } = false;
	/// <summary>
	/// Raised by CloseModal when the back button is clicked. Nothing on that path changes IsVisible
	/// here, so hiding the window depends on what the parent does with the callback.
	/// </summary>
	[Parameter] public EventCallback Close { get; set; }
	/// <summary>
	/// Number of the card being revoked. It is read only in OnInitializedAsync, so changing this
	/// parameter after the first initialization does not reload the card.
	/// </summary>
	[Parameter] public string Numero { get; set; }
	/// <summary>
	/// True while OnInitializedAsync awaits its requests. The header's Loader receives the current
	/// value on each render.
	/// </summary>
	public bool IsLoading { get; set; }
	/// <summary>
	/// Starts as the fixed caption. When a citizen is found, OnInitializedAsync appends " - " and
	/// the citizen description, so a description D gives "Revoca Carta d'Identità - D".
	/// </summary>
	public string Title { get; set; } = "Revoca Carta d'Identità";
	/// <summary>
	/// Revocation request bound both to the EditForm and to the form layout. Numero and both dates
	/// are filled during initialization, while Note, Motivo and DataComunicazione can be edited by
	/// the user.
	/// </summary>
	public CarteIdentitaRevocaRequestDTO Model { get; set; } = new CarteIdentitaRevocaRequestDTO();
	/// <summary>
	/// Card shown read-only. It is kept as one instance whose fields are copied from the response;
	/// IDCittadino is filled separately by HandleSelectedCittadino.
	/// </summary>
	protected DatiCartaIdentitaDTO CartaIdentita { get; set; } = new DatiCartaIdentitaDTO();
	/// <summary>
	/// Text form of the card state, shown in a disabled text box. It stays null when the card
	/// lookup returns null.
	/// </summary>
	protected string StatoCarta { get; set; }

	/// <summary>
	/// Citizen shown in the combo box. It starts as an empty row so the renderer can read Codice
	/// and Descrizione before loading has finished.
	/// </summary>
	protected CittadinoAnagrafeSimpleRowDTO SelectedCittadino { get; set; } = new CittadinoAnagrafeSimpleRowDTO();

	#endregion Properties

	#region Methods

	/// <summary>
	/// Runs once when the component is first initialized. Blazor renders after the first incomplete
	/// await, so the Loader shows IsLoading as true while the requests are pending, and it renders
	/// again after this method completes.
	/// </summary>
	protected override async Task OnInitializedAsync()
	{
		IsLoading = true;

		// A null result skips the whole block below. CartaIdentita then keeps its defaults and
		// StatoCarta stays null, but the number reservation further down still runs.
		var WsCI = await Apis.Get<DatiCartaIdentitaDTO>($"/api/CittadiniAnagrafe/CartaIdentita/{Numero}");
		if (WsCI != null)
		{
			// Fields are copied one by one onto the existing CartaIdentita instead of replacing
			// it. IDCittadino is not copied here and is set through HandleSelectedCittadino below.
			CartaIdentita.ValidaEspatrio = WsCI.ValidaEspatrio;
			CartaIdentita.CIE = WsCI.CIE;
			CartaIdentita.DataEmissione = WsCI.DataEmissione;
			CartaIdentita.DataScadenza = WsCI.DataScadenza;
			CartaIdentita.Numero = WsCI.Numero;
			StatoCarta = WsCI.Stato.ToString();
			// An ID of zero or below counts as no linked citizen. In that case no description is
			// fetched, the combo box keeps its empty row and the title keeps its fixed text.
			if (WsCI.IDCittadino > 0)
			{
				var DescCittadino = await Apis.GetString($"/api/CittadiniAnagrafe/Descrizione/{WsCI.IDCittadino}");
				// Builds the selection from the card's own citizen ID and the fetched description,
				// then routes it through HandleSelectedCittadino, the same handler the combo box
				// uses, so CartaIdentita.IDCittadino gets set.
				SelectedCittadino = new CittadinoAnagrafeSimpleRowDTO() { Codice = WsCI.IDCittadino, Descrizione = DescCittadino };
				HandleSelectedCittadino(SelectedCittadino);
				Title = $"{Title} - {DescCittadino}";
			}
		}

		// Asks the numbering endpoint for the next available procedure number of the current
		// calendar year, read from the local clock. The int result is stored as text, so 57
		// becomes "57".
		var numero = await Apis.GetValueType<int>($"/api/NumeratoriProcedimenti/NumeroDisponibile/{DateTime.Now.Year}");
		Model.Numero = numero.ToString();
		// Both dates start at the current local date and time. The start-date editor is disabled,
		// so only the communication date can be changed afterwards.
		Model.DataInizio = DateTime.Now;
		Model.DataComunicazione = DateTime.Now;

		// Cleared before the base call, so the render that follows completion shows the filled
		// form without the loader.
		IsLoading = false;

		await base.OnInitializedAsync();
	}

	public async Task Save()
	{ }

	/// <summary>
	/// Records a citizen choice, both during initialization and from the combo box's HandleSelect
	/// callback. A null argument leaves the previous selection and the card's citizen ID untouched.
	/// Otherwise CartaIdentita.IDCittadino takes the chosen Codice.
	/// </summary>
	public void HandleSelectedCittadino(CittadinoAnagrafeSimpleRowDTO cittadino)
	{
		IsLoading = true;

		if (cittadino != null)
		{
			SelectedCittadino = cittadino;
			CartaIdentita.IDCittadino = SelectedCittadino.Codice;
		}

		IsLoading = false;
	}

	/// <summary>
	/// Handles the form layout's ItemUpdating event. It ignores the key and value pair and only
	/// requests a re-render, so every editor re-reads Model.
	/// </summary>
	private void OnItemUpdating(global::System.Collections.Generic.KeyValuePair<string, object> pair)
	{
		StateHasChanged();
	}

	/// <summary>
	/// Only forwards to the parent's Close callback. This component never sets IsVisible on this
	/// path.
	/// </summary>
	private void CloseModal()
	{
		Close.InvokeAsync();
	}

	/// <summary>
	/// Each builder call carries a sequence number that identifies its source position for Blazor's
	/// diffing. These must stay hard-coded constants that rise in source order, so any new call
	/// needs its own unused number instead of shifting the existing ones.
	/// </summary>
	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		// Pins the window to the top centre and makes it span the full viewport width. Its height
		// subtracts the margin held in the CSS variable --page-popup-height-margin. Header and
		// footer are off, so the grid inside supplies both.
		builder.OpenComponent<DxWindow>(0);
		builder.AddAttribute(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
		builder.AddAttribute(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
		builder.AddAttribute(3, "Width", "100vw");
		builder.AddAttribute(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
		builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
		builder.AddAttribute(6, "CssClass", "ModuleBaseWindow");
		builder.AddAttribute(7, "ShowFooter", false);
		builder.AddAttribute(8, "ShowHeader", false);
		builder.AddAttribute(9, "Visible", IsVisible);
		// Keeps the local IsVisible in step when the window changes its own visibility.
		builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
		builder.AddAttribute(11, "ChildContent", (RenderFragment)(window =>
		{
			window.OpenComponent<DxGridLayout>(12);
			window.AddAttribute(13, "CssClass", "DetailView");
			window.AddAttribute(14, "RowSpacing", "20px");
			// Defines three rows: header and content size to their content, and the footer row
			// takes whatever height remains. minmax(0, 1fr) lets that row shrink to zero instead
			// of forcing overflow.
			window.AddAttribute(15, "Rows", (RenderFragment)(rows =>
			{
				rows.OpenComponent<DxGridLayoutRow>(16);
				rows.AddAttribute(17, "Height", "auto");
				rows.CloseComponent();
				rows.OpenComponent<DxGridLayoutRow>(19);
				rows.AddAttribute(20, "Height", "auto");
				rows.CloseComponent();
				rows.OpenComponent<DxGridLayoutRow>(22);
				rows.AddAttribute(23, "Height", "minmax(0, 1fr)");
				rows.CloseComponent();
			}));
			window.AddAttribute(24, "Items", (RenderFragment)(items =>
			{
				// Header
				items.OpenComponent<DxGridLayoutItem>(25);
				items.AddAttribute(26, "Row", 0);
				items.AddAttribute(27, "Template", (RenderFragment)(header =>
				{
					// The loader sits in the header and follows IsLoading on each render of this
					// template.
					header.OpenComponent<Loader.Loader>(28);
					header.AddAttribute(29, "IsLoading", IsLoading);
					header.CloseComponent();

					// Back button wired to CloseModal. The title attribute gives it the tooltip
					// text Indietro.
					header.OpenComponent<DxButton>(31);
					header.AddAttribute(32, "RenderStyle", ButtonRenderStyle.Primary);
					header.AddAttribute(33, "CssClass", "back-button");
					header.AddAttribute(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
					header.AddAttribute(35, "Attributes", new Dictionary<string, object>() { ["title"] = "Indietro" });
					header.CloseComponent();

					// Shows Title, which includes the citizen description once initialization has
					// appended it.
					header.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(37);
					header.AddAttribute(38, "Title", Title);
					header.AddAttribute(39, "IsNew", true);
					header.CloseComponent();
				}));
				items.CloseComponent();

				// Content
				items.OpenComponent<DxGridLayoutItem>(41);
				items.AddAttribute(42, "Row", 1);
				items.AddAttribute(43, "Template", (RenderFragment)(content =>
				{
					// Nested grid of one row and three columns. Two fixed 150px side columns with
					// empty navigation templates frame a flexible middle column that holds the
					// form.
					content.OpenComponent<DxGridLayout>(44);
					content.AddAttribute(45, "Rows", (RenderFragment)(contentRows =>
					{
						contentRows.OpenComponent<DxGridLayoutRow>(46);
						contentRows.AddAttribute(47, "Height", "minmax(0, 1fr)");
						contentRows.CloseComponent();
					}));
					content.AddAttribute(48, "Columns", (RenderFragment)(columns =>
					{
						columns.OpenComponent<DxGridLayoutColumn>(49);
						columns.AddAttribute(50, "Width", "150px");
						columns.CloseComponent();
						columns.OpenComponent<DxGridLayoutColumn>(52);
						columns.AddAttribute(53, "Width", "minmax(0,1fr)");
						columns.CloseComponent();
						columns.OpenComponent<DxGridLayoutColumn>(55);
						columns.AddAttribute(56, "Width", "150px");
						columns.CloseComponent();
					}));
					content.AddAttribute(57, "Items", (RenderFragment)(contentItems =>
					{
						contentItems.OpenComponent<DxGridLayoutItem>(58);
						contentItems.AddAttribute(59, "Row", 0);
						contentItems.AddAttribute(60, "Column", 0);
						contentItems.AddAttribute(61, "CssClass", "DetailViewNavigation");
						contentItems.AddAttribute(62, "Template", (RenderFragment)(navigation => { }));
						contentItems.CloseComponent();

						contentItems.OpenComponent<DxGridLayoutItem>(64);
						contentItems.AddAttribute(65, "Row", 0);
						contentItems.AddAttribute(66, "Column", 1);
						contentItems.AddAttribute(67, "CssClass", "DetailViewModelContent");
						contentItems.AddAttribute(68, "Template", (RenderFragment)(modelContent =>
						{
							// EditForm wraps Model in an EditContext. OnValidSubmit is invoked
							// only when that context's validation passes, and it is bound to Save.
							modelContent.OpenComponent<EditForm>(69);
							modelContent.AddAttribute(70, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
							modelContent.AddAttribute(71, "Model", Model);
							modelContent.AddAttribute(72, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
							{
								// The layout works on a 12-column grid set through ColSpanMd. In
								// the Istruttoria group, 1 + 3 + 3 = 7 columns leave 5, so the
								// 6-column Note item moves to a second row.
								form.OpenComponent<DxFormLayout>(73);
								form.AddAttribute(74, "CaptionPosition", CaptionPosition.Horizontal);
								form.AddAttribute(75, "CssClass", "w-100");
								form.AddAttribute(76, "Data", Model);
								form.AddAttribute(77, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
								form.AddAttribute(78, "ChildContent", (RenderFragment)(groups =>
								{
									// Istruttoria
									groups.OpenComponent<DxFormLayoutGroup>(79);
									groups.AddAttribute(80, "ColSpanMd", 12);
									groups.AddAttribute(81, "Caption", "Istruttoria");
									groups.AddAttribute(82, "CssClass", "FormItemCaption");
									groups.AddAttribute(83, "ChildContent", (RenderFragment)(istruttoria =>
									{
										istruttoria.OpenComponent<DxFormLayoutItem>(84);
										istruttoria.AddAttribute(85, "CssClass", "FormItemCaption");
										istruttoria.AddAttribute(86, "Field", "Numero");
										istruttoria.AddAttribute(87, "ColSpanMd", 1);
										istruttoria.AddAttribute(88, "Caption", "Nr *");
										// Shows the procedure number reserved in
										// OnInitializedAsync. The text box is disabled, and
										// TextExpression names Model.Numero so the editor is tied
										// to that field of the EditContext.
										istruttoria.AddAttribute(89, "ChildContent", (RenderFragment<object>)(context => editor =>
										{
											editor.OpenComponent<DxTextBox>(90);
											editor.AddAttribute(91, "NullText", "");
											editor.AddAttribute(92, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
											editor.AddAttribute(93, "Enabled", false);
											editor.AddAttribute(94, "InputId", "numeroCartaIdentita");
											editor.AddAttribute(95, "Text", Model.Numero);
											editor.AddAttribute(96, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Numero = value));
											editor.AddAttribute(97, "TextExpression", (Expression<Func<string>>)(() => Model.Numero));
											editor.CloseComponent();
										}));
										istruttoria.CloseComponent();

										istruttoria.OpenComponent<DxFormLayoutItem>(99);
										istruttoria.AddAttribute(100, "CssClass", "FormItemCaption");
										istruttoria.AddAttribute(101, "ColSpanMd", 3);
										// A null display name still yields a caption here, because
										// concatenating null with " *" gives " *". The captions
										// that use ?? "" have no suffix to append.
										istruttoria.AddAttribute(102, "Caption", CustomUtils.GetDisplayName<CarteIdentitaRevocaRequestDTO>("DataInizio") + " *");
										istruttoria.AddAttribute(103, "ChildContent", (RenderFragment<object>)(context => editor =>
										{
											editor.OpenComponent<DxDateEdit<DateTime>>(104);
											editor.AddAttribute(105, "ReadOnly", false);
											// Disables every day whose year is below 1800 in the
											// calendar, so a day in 1799 is blocked and the first
											// day of 1800 is selectable.
											editor.AddAttribute(106, "CustomDisabledDate", (Action<CalendarCustomDisabledDateEventArgs>)(args => args.IsDisabled = args.Date.Year < 1800));
											editor.AddAttribute(107, "Mask", DateTimeMask.ShortDate);
											editor.AddAttribute(108, "NullText", "");
											// Disabled, so the start date keeps the value set
											// during initialization.
											editor.AddAttribute(109, "Enabled", false);
											editor.AddAttribute(110, "InputId", "dataInizio");
											editor.AddAttribute(111, "Date", Model.DataInizio);
											editor.AddAttribute(112, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => Model.DataInizio = value));
											editor.AddAttribute(113, "DateExpression", (Expression<Func<DateTime>>)(() => Model.DataInizio));
											editor.CloseComponent();
										}));
										istruttoria.CloseComponent();

										istruttoria.OpenComponent<DxFormLayoutItem>(115);
										istruttoria.AddAttribute(116, "CssClass", "FormItemCaption");
										istruttoria.AddAttribute(117, "ColSpanMd", 3);
										istruttoria.AddAttribute(118, "Caption", CustomUtils.GetDisplayName<CarteIdentitaRevocaRequestDTO>("DataComunicazione") + " *");
										istruttoria.AddAttribute(119, "ChildContent", (RenderFragment<object>)(context => editor =>
										{
											editor.OpenComponent<DxDateEdit<DateTime>>(120);
											editor.AddAttribute(121, "ReadOnly", false);
											editor.AddAttribute(122, "CustomDisabledDate", (Action<CalendarCustomDisabledDateEventArgs>)(args => args.IsDisabled = args.Date.Year < 1800));
											editor.AddAttribute(123, "Mask", DateTimeMask.ShortDate);
											editor.AddAttribute(124, "NullText", "");
											// The only enabled date editor in the form. User
											// changes flow back into Model.DataComunicazione
											// through DateChanged.
											editor.AddAttribute(125, "Enabled", true);
											editor.AddAttribute(126, "InputId", "dataComunicazione");
											editor.AddAttribute(127, "Date", Model.DataComunicazione);
											editor.AddAttribute(128, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => Model.DataComunicazione = value));
											editor.AddAttribute(129, "DateExpression", (Expression<Func<DateTime>>)(() => Model.DataComunicazione));
											editor.CloseComponent();
										}));
										istruttoria.CloseComponent();

										istruttoria.OpenComponent<DxFormLayoutItem>(131);
										istruttoria.AddAttribute(132, "CssClass", "FormItemCaption");
										istruttoria.AddAttribute(133, "Field", "Note");
										istruttoria.AddAttribute(134, "ColSpanMd", 6);
										istruttoria.AddAttribute(135, "Caption", "Note");
										istruttoria.AddAttribute(136, "ChildContent", (RenderFragment<object>)(context => editor =>
										{
											// Five-row multi-line editor for the free-text note,
											// the last item of the Istruttoria group, with changes
											// written back to Model.Note.
											editor.OpenComponent<DxMemo>(137);
											editor.AddAttribute(138, "Enabled", true);
											editor.AddAttribute(139, "NullText", "");
											editor.AddAttribute(140, "Rows", 5);
											editor.AddAttribute(141, "InputId", "allegatoNote");
											editor.AddAttribute(142, "Text", Model.Note);
											editor.AddAttribute(143, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Note = value));
											editor.AddAttribute(144, "TextExpression", (Expression<Func<string>>)(() => Model.Note));
											editor.CloseComponent();
										}));
										istruttoria.CloseComponent();
									}));
									groups.CloseComponent();

									// Dati Carta Identità
									groups.OpenComponent<DxFormLayoutGroup>(146);
									groups.AddAttribute(147, "ColSpanMd", 12);
									groups.AddAttribute(148, "Caption", "Dati Carta Identità");
									groups.AddAttribute(149, "CssClass", "FormItemCaption");
									groups.AddAttribute(150, "ChildContent", (RenderFragment)(carta =>
									{
										carta.OpenComponent<DxFormLayoutItem>(151);
										carta.AddAttribute(152, "CssClass", "FormItemCaption");
										carta.AddAttribute(153, "ColSpanMd", 3);
										carta.AddAttribute(154, "Caption", "Numero *");
										carta.AddAttribute(155, "ChildContent", (RenderFragment<object>)(context => editor =>
										{
											editor.OpenComponent<DxTextBox>(156);
											editor.AddAttribute(157, "NullText", "");
											editor.AddAttribute(158, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
											editor.AddAttribute(159, "Enabled", false);
											editor.AddAttribute(160, "InputId", "numeroCartaIdentita");
											// Shows the number copied from the API response, not
											// the Numero parameter. It stays blank when the lookup
											// returned null, since NullText is empty.
											editor.AddAttribute(161, "Text", CartaIdentita.Numero);
											editor.AddAttribute(162, "TextChanged", EventCallback.Factory.Create<string>(this, value => CartaIdentita.Numero = value));
											editor.AddAttribute(163, "TextExpression", (Expression<Func<string>>)(() => CartaIdentita.Numero));
											editor.CloseComponent();
										}));
										carta.CloseComponent();

										carta.OpenComponent<DxFormLayoutItem>(165);
										carta.AddAttribute(166, "CssClass", "FormItemCaption");
										carta.AddAttribute(167, "ColSpanMd", 5);
										carta.AddAttribute(168, "Caption", "Stato");
										carta.AddAttribute(169, "ChildContent", (RenderFragment<object>)(context => editor =>
										{
											editor.OpenComponent<DxTextBox>(170);
											editor.AddAttribute(171, "NullText", "");
											editor.AddAttribute(172, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
											editor.AddAttribute(173, "Enabled", false);
											editor.AddAttribute(174, "InputId", "numeroCartaIdentita");
											// Shows StatoCarta, the text form of the response
											// state, and stays blank while that is null.
											editor.AddAttribute(175, "Text", StatoCarta);
											editor.AddAttribute(176, "TextChanged", EventCallback.Factory.Create<string>(this, value => StatoCarta = value));
											editor.AddAttribute(177, "TextExpression", (Expression<Func<string>>)(() => StatoCarta));
											editor.CloseComponent();
										}));
										carta.CloseComponent();

										// An undecorated inner group stacks the two read-only
										// flags. Each flag spans all 12 of its columns with the
										// caption above the box.
										carta.OpenComponent<DxFormLayoutGroup>(179);
										carta.AddAttribute(180, "ColSpanMd", 4);
										carta.AddAttribute(181, "Decoration", FormLayoutGroupDecoration.None);
										carta.AddAttribute(182, "CssClass", "FormItemCaption");
										carta.AddAttribute(183, "ChildContent", (RenderFragment)(flags =>
										{
											flags.OpenComponent<DxFormLayoutItem>(184);
											flags.AddAttribute(185, "CssClass", "FormItemCaption");
											flags.AddAttribute(186, "CaptionPosition", CaptionPosition.Vertical);
											flags.AddAttribute(187, "ColSpanMd", 12);
											flags.AddAttribute(188, "Caption", CustomUtils.GetDisplayName<DatiCartaIdentitaDTO>("CIE") ?? "");
											flags.AddAttribute(189, "ChildContent", (RenderFragment<object>)(context => editor =>
											{
												editor.OpenComponent<DxCheckBox<bool>>(190);
												editor.AddAttribute(191, "Enabled", false);
												editor.AddAttribute(192, "InputId", "CartaDIdentitaCie");
												// Shows the CIE and ValidaEspatrio flags copied from
												// the response. Both boxes are disabled, so they are
												// display-only in this form.
												editor.AddAttribute(193, "Checked", CartaIdentita.CIE);
												editor.AddAttribute(194, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => CartaIdentita.CIE = value));
												editor.AddAttribute(195, "CheckedExpression", (Expression<Func<bool>>)(() => CartaIdentita.CIE));
												editor.CloseComponent();
											}));
											flags.CloseComponent();

											flags.OpenComponent<DxFormLayoutItem>(197);
											flags.AddAttribute(198, "CssClass", "FormItemCaption");
											flags.AddAttribute(199, "CaptionPosition", CaptionPosition.Vertical);
											flags.AddAttribute(200, "ColSpanMd", 12);
											flags.AddAttribute(201, "Caption", CustomUtils.GetDisplayName<DatiCartaIdentitaDTO>("ValidaEspatrio") ?? "");
											flags.AddAttribute(202, "ChildContent", (RenderFragment<object>)(context => editor =>
											{
												editor.OpenComponent<DxCheckBox<bool>>(203);
												editor.AddAttribute(204, "Enabled", false);
												editor.AddAttribute(205, "InputId", "CartaDIdentitaValidaEspatrio");
												editor.AddAttribute(206, "Checked", CartaIdentita.ValidaEspatrio);
												editor.AddAttribute(207, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => CartaIdentita.ValidaEspatrio = value));
												editor.AddAttribute(208, "CheckedExpression", (Expression<Func<bool>>)(() => CartaIdentita.ValidaEspatrio));
												editor.CloseComponent();
											}));
											flags.CloseComponent();
										}));
										carta.CloseComponent();

										carta.OpenComponent<DxFormLayoutItem>(210);
										carta.AddAttribute(211, "CssClass", "FormItemCaption");
										carta.AddAttribute(212, "ColSpanMd", 7);
										carta.AddAttribute(213, "Caption", "Cittadino");
										carta.AddAttribute(214, "ChildContent", (RenderFragment<object>)(context => editor =>
										{
											editor.OpenComponent<Inputs.CittadinoAnagrafeComboBox>(215);
											// Codice is cast to int? for BindedValue. The combo
											// box is disabled, so the citizen shown is the one set
											// during initialization, and its HandleSelect still
											// routes to HandleSelectedCittadino.
											editor.AddAttribute(216, "BindedValue", (int?)SelectedCittadino.Codice);
											editor.AddAttribute(217, "BindedText", SelectedCittadino.Descrizione);
											editor.AddAttribute(218, "InputId", "CartaIdentitaCittadinodettaglio");
											editor.AddAttribute(219, "HandleSelect", EventCallback.Factory.Create<CittadinoAnagrafeSimpleRowDTO>(this, HandleSelectedCittadino));
											editor.AddAttribute(220, "IsEnabled", false);
											editor.CloseComponent();
										}));
										carta.CloseComponent();

										carta.OpenComponent<DxFormLayoutItem>(222);
										carta.AddAttribute(223, "CssClass", "FormItemCaption");
										carta.AddAttribute(224, "ColSpanMd", 2);
										carta.AddAttribute(225, "Caption", CustomUtils.GetDisplayName<DatiCartaIdentitaDTO>("DataEmissione") ?? "");
										carta.AddAttribute(226, "ChildContent", (RenderFragment<object>)(context => editor =>
										{
											editor.OpenComponent<DxDateEdit<DateTime>>(227);
											editor.AddAttribute(228, "ReadOnly", false);
											editor.AddAttribute(229, "CustomDisabledDate", (Action<CalendarCustomDisabledDateEventArgs>)(args => args.IsDisabled = args.Date.Year < 1800));
											editor.AddAttribute(230, "Mask", DateTimeMask.ShortDate);
											editor.AddAttribute(231, "NullText", "");
											editor.AddAttribute(232, "Enabled", false);
											editor.AddAttribute(233, "InputId", "dataEmissione");
											editor.AddAttribute(234, "Date", CartaIdentita.DataEmissione);
											editor.AddAttribute(235, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => CartaIdentita.DataEmissione = value));
											editor.AddAttribute(236, "DateExpression", (Expression<Func<DateTime>>)(() => CartaIdentita.DataEmissione));
											editor.CloseComponent();
										}));
										carta.CloseComponent();

										carta.OpenComponent<DxFormLayoutItem>(238);
										carta.AddAttribute(239, "CssClass", "FormItemCaption");
										carta.AddAttribute(240, "ColSpanMd", 2);
										carta.AddAttribute(241, "Caption", CustomUtils.GetDisplayName<DatiCartaIdentitaDTO>("DataScadenza") ?? "");
										carta.AddAttribute(242, "ChildContent", (RenderFragment<object>)(context => editor =>
										{
											editor.OpenComponent<DxDateEdit<DateTime>>(243);
											editor.AddAttribute(244, "ReadOnly", false);
											editor.AddAttribute(245, "CustomDisabledDate", (Action<CalendarCustomDisabledDateEventArgs>)(args => args.IsDisabled = args.Date.Year < 1800));
											editor.AddAttribute(246, "Mask", DateTimeMask.ShortDate);
											editor.AddAttribute(247, "NullText", "");
											editor.AddAttribute(248, "Enabled", false);
											editor.AddAttribute(249, "InputId", "DataScadenza");
											editor.AddAttribute(250, "Date", CartaIdentita.DataScadenza);
											editor.AddAttribute(251, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => CartaIdentita.DataScadenza = value));
											editor.AddAttribute(252, "DateExpression", (Expression<Func<DateTime>>)(() => CartaIdentita.DataScadenza));
											editor.CloseComponent();
										}));
										carta.CloseComponent();

										carta.OpenComponent<DxFormLayoutItem>(254);
										carta.AddAttribute(255, "BeginRow", true);
										carta.AddAttribute(256, "CssClass", "FormItemCaption");
										carta.AddAttribute(257, "Field", "Motivo");
										carta.AddAttribute(258, "ColSpanMd", 6);
										carta.AddAttribute(259, "Caption", CustomUtils.GetDisplayName<CarteIdentitaRevocaRequestDTO>("Motivo") + " *");
										carta.AddAttribute(260, "ChildContent", (RenderFragment<object>)(context => editor =>
										{
											// Choices come from the MotiviRevocaManuale enum
											// through CustomUtils.GetEnumsDataForComboBox. Items
											// display DisplayName and store Value, so the chosen
											// enum member lands in Model.Motivo, and typing free
											// text is not allowed.
											editor.OpenComponent<DxComboBox<EnumMapper<MotiviRevocaManuale>, MotiviRevocaManuale>>(261);
											editor.AddAttribute(262, "Data", CustomUtils.GetEnumsDataForComboBox<MotiviRevocaManuale>());
											editor.AddAttribute(263, "ReadOnly", false);
											editor.AddAttribute(264, "TextFieldName", "DisplayName");
											editor.AddAttribute(265, "ValueFieldName", "Value");
											editor.AddAttribute(266, "AllowUserInput", false);
											editor.AddAttribute(267, "InputId", "motivoRevocaManuale");
											editor.AddAttribute(268, "Value", Model.Motivo);
											editor.AddAttribute(269, "ValueChanged", EventCallback.Factory.Create<MotiviRevocaManuale>(this, value => Model.Motivo = value));
											editor.AddAttribute(270, "ValueExpression", (Expression<Func<MotiviRevocaManuale>>)(() => Model.Motivo));
											editor.CloseComponent();
										}));
										carta.CloseComponent();

										carta.OpenComponent<DxFormLayoutItem>(272);
										carta.AddAttribute(273, "CssClass", "FormItemCaption");
										carta.AddAttribute(274, "CaptionPosition", CaptionPosition.Vertical);
										carta.AddAttribute(275, "Field", "RipresaCarico");
										carta.AddAttribute(276, "ColSpanMd", 6);
										carta.AddAttribute(277, "Caption", CustomUtils.GetDisplayName<CarteIdentitaRevocaRequestDTO>("RipresaCarico") ?? "");
										carta.AddAttribute(278, "ChildContent", (RenderFragment<object>)(context => editor =>
										{
											editor.OpenComponent<DxCheckBox<bool>>(279);
											// Disabled, so RipresaCarico keeps whatever value the
											// request model starts with.
											editor.AddAttribute(280, "Enabled", false);
											editor.AddAttribute(281, "InputId", "CartaDIdentitaValidaEspatrio");
											editor.AddAttribute(282, "Checked", Model.RipresaCarico);
											editor.AddAttribute(283, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.RipresaCarico = value));
											editor.AddAttribute(284, "CheckedExpression", (Expression<Func<bool>>)(() => Model.RipresaCarico));
											editor.CloseComponent();
										}));
										carta.CloseComponent();
									}));
									groups.CloseComponent();
								}));
								form.CloseComponent();
							}));
							modelContent.CloseComponent();
						}));
						contentItems.CloseComponent();

						// Right side column, empty like the left one, so the form stays between
						// two equal 150px margins.
						contentItems.OpenComponent<DxGridLayoutItem>(286);
						contentItems.AddAttribute(287, "Row", 0);
						contentItems.AddAttribute(288, "Column", 2);
						contentItems.AddAttribute(289, "CssClass", "DetailViewNavigation");
						contentItems.AddAttribute(290, "Template", (RenderFragment)(navigation => { }));
						contentItems.CloseComponent();
					}));
					content.CloseComponent();
				}));
				items.CloseComponent();

				// Footer
				items.OpenComponent<DxGridLayoutItem>(292);
				items.AddAttribute(293, "Row", 2);
				items.AddAttribute(294, "Area", "footer");
				items.AddAttribute(295, "CssClass", "TablesDetailViewContent");
				items.AddAttribute(296, "Template", (RenderFragment)(footer => { }));
				items.CloseComponent();
			}));
			window.CloseComponent();
		}));
		builder.CloseComponent();
	}

	#endregion Methods
}
